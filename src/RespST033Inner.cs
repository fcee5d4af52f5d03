namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// Classe Inner di RespST033 (Verifica titoli per Istituto ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    internal class RespST033Inner : RespBase
    {
        /// <summary>
        /// The payload binds by this name and stays null when the key is absent.
        /// </summary>
        public RespST033 response { get; set; }

        private DateTime parseDate(String date)
        {
            DateTime d;
            // Only "yyyy-MM-dd" parses, for example "2021-09-13". Anything else, null included,
            // becomes DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }

            return d;
        }
    }
}
