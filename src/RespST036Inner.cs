namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// Classe Inner di RespST036 (Verifica Frequenza per Anno Precedente da IdRichiesta ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    internal class RespST036Inner : RespBase
    {
        /// <summary>
        /// The payload binds by this name and stays null when the key is absent.
        /// </summary>
        public RespST036 response { get; set; }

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
