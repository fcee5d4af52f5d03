/*
 * Holds the result as an array of Dati, null until assigned; the private parseDate reads
 * dd/MM/yyyy with the invariant culture and returns DateTime.MinValue for null, empty or
 * non-matching text.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    using GalmeNo.ANNCSU;

    /// <summary>
    /// Class that rappresent RespST027 (Richiesta Indirizzo Toponomastica ANNCSU).
    /// </summary>
    public class RespST027
    {
        public Dati[] Dati { get; set; }

        private DateTime parseDate(String date)
        {
            DateTime d;
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }

            return d;
        }
    }
}
