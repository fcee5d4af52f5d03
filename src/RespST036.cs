namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST036 (Verifica Frequenza per Anno Precedente da IdRichiesta ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST036
    {

        public String idRichiesta { get; set; }

        /// <summary>
        /// Stays null when the key is absent, even if idRichiesta is set.
        /// </summary>
        public RispostaMassivaFrequenzaAnnoPrecedenteSoggetto[] risposteMassive { get; set; }


    }
}
