namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST035 (Verifica Frequenza per Anno Corrente da IdRichiesta ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST035
    {

        public String idRichiesta { get; set; }

        /// <summary>
        /// Stays null when the key is absent, even if idRichiesta is set.
        /// </summary>
        public RispostaMassivaFrequenzaAnnoCorrenteSoggetto[] risposteMassive { get; set; }


    }
}
