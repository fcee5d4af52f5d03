/*
 * Derives from RespBase and adds response, which holds the RespST026 payload and is null until
 * set; its private parseDate reads yyyy-MM-dd, while the payload's own helpers read dd/MM/yyyy.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// Classe Inner di RespST026 (Visura Ordinaria Impresa).
    /// </summary>
    internal class RespST026Inner : RespBase
    {
        public RespST026 response { get; set; }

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
