/*
 * Pairs RespBase with a RespST032 payload in response; parseDate maps yyyy-MM-dd text such as
 * "2021-09-01" to that day at midnight, local kind, and anything else to MinValue.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// Classe Inner di RespST032 (Verifica titoli ANAGRAFE NAZIONALE ISTRUZIONE).
    /// </summary>
    internal class RespST032Inner : RespBase
    {
        public RespST032 response { get; set; }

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
