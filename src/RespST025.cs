/*
 * RespST025 carries an array of Impresa records from GalmeNo.UC. RespST025Inner extends RespBase
 * and holds it in response.
 */
using Newtonsoft.Json;
using GalmeNo.UC;
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST025
    {
        public Impresa[] imprese { get; set; }
    }

    internal class RespST025Inner : RespBase
    {
        public RespST025 response { get; set; }

        /// <summary>
        /// Falls back to DateTime.MinValue when the text is not exactly yyyy-MM-dd.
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
}
