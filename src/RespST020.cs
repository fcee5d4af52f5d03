/*
 * Carries two text identifiers as the response payload. RespST020Inner, an internal subclass of
 * RespBase, holds one instance in response.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
namespace GalmeNo
{
    public class RespST020 {
        public string idANPR { get; set; }
        public string idOperazioneANPR { get; set; }

        /// <summary>
        /// Parses only yyyy-MM-dd text in the invariant culture. Null or any other form returns
        /// DateTime.MinValue, and a successful parse is marked DateTimeKind.Local.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    internal class RespST020Inner : RespBase
    {
        public RespST020 response { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }
}
