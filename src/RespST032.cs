namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST032 (Verifica titoli ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST032
    {
        public Boolean presenzaTitoli { get; set; }

        /// <summary>
        /// Stays null when the key is absent, whatever presenzaTitoli holds.
        /// </summary>
        public TitoloStudenteDettaglio[] listaTitoli { get; set; }
        
    }
}
