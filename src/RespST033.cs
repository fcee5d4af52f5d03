namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST033 (Verifica titoli per Istituto ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST033
    {
        public Boolean presenzaTitoli { get; set; }

        /// <summary>
        /// Stays null when the key is absent, whatever presenzaTitoli holds.
        /// </summary>
        public TitoloStudenteDettaglioIstituto[] listaTitoli { get; set; }
    }
}
