namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    using GalmeNo.ANPR;

    /// <summary>
    /// Class that rappresent RespST038 (InterrogazioneMassiva ANAGRAFE NAZIONALE POPOLAZIONE RESIDENTE per Dati Anagrafici).
    /// </summary>
    public class RespST038
    {
      
        public String idOperazioneANPR { get; set; }


     
        /// <summary>
        /// Stays null when the key is absent. The identifier above is bound separately.
        /// </summary>
        public CodiceFiscaleIdANPR[] soggetti { get; set; }
        
        /// <summary>
        /// Accepts "yyyy-MM-dd" only. Null or any other text gives DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }

            return d;
        }

    }
}
