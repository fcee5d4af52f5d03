/*
 * Wraps a RespST027 payload in response on top of RespBase; the private parseDate here accepts
 * only yyyy-MM-dd and returns DateTime.MinValue for null, empty or other formats.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// Classe Inner di RespST027 (Richiesta Indirizzo Toponomastica ANNCSU).
    /// </summary>
    internal class RespST027Inner : RespBase
    {
        public RespST027 response { get; set; }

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
