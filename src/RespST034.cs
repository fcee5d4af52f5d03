namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST034 (Verifica Frequenza Scolastica da IdRichiesta ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST034
    {
        public String idRichiesta { get; set; }

        /// <summary>
        /// Stays null when the key is absent, even if idRichiesta is set.
        /// </summary>
        public RispostaMassivaFrequenzaMancataSoggetto[] risposteMassive { get; set; }

    }
}
