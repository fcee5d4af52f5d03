/*
 * Same shape as RespST030: codes, names and study path are strings, frequentante is a bool, and
 * annoCorso and esitoFrequenza are ints, so unset values read false and 0 rather than null.
 */
namespace GalmeNo
{
    using System;

    using Newtonsoft.Json;

    using GalmeNo.ANIST;

    /// <summary>
    /// Class that rappresent RespST031 (Verifica Frequenza scolastica ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    public class RespST031
    {
       
        public Boolean frequentante { get; set; }

        public String codiceIstitutoPrincipale { get; set; }

      
        public String denoIstitutoPrincipale { get; set; }

      
        public String denominazionePlesso { get; set; }

      
        public String codiceMeccanografico { get; set; }

       
        public int annoCorso { get; set; }

       
        public String percorsoStudi { get; set; }

      
        public int esitoFrequenza { get; set; }
    }
}
