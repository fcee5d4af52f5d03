namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Class that rappresent RespST029 (Domicili digitali INAD).
    /// </summary>
    public class RespST029
    {
        public String idRichiesta { get; set; }

        /// <summary>
        /// Stays null when the response carries no soggetti key.
        /// </summary>
        public RespSoggettoINAD[] soggetti { get; set; }

      
     
    }
}
