/*
 * RespST021 carries an array of Patente records from GalmeNo.MIT. RespST021Inner extends RespBase
 * and holds it in response; declaring the wrapper first has no effect, since type order within a
 * namespace does not matter in C#.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using GalmeNo.MIT;

namespace GalmeNo
{
    internal class RespST021Inner : RespBase
    {
        public RespST021 response { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    public class RespST021 {
        /// <summary>
        /// Null unless assigned, so check it before iterating.
        /// </summary>
        public Patente[] patenti { get; set; }

        /// <summary>
        /// Returns DateTime.MinValue when the text is not exactly yyyy-MM-dd.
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
