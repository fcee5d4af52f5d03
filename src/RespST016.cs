/*
 * Adds a private yyyy-MM-dd date helper to the Resp type from SIUSSSinba, whose inherited members
 * make up the payload. RespST016Inner extends RespBase and holds that payload in response.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace GalmeNo
{
    public class RespST016 : SIUSSSinba.Resp
    {
        /// <summary>
        /// Returns DateTime.MinValue for null or for text that is not exactly in yyyy-MM-dd form.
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

    internal class RespST016Inner : RespBase
    {
        public RespST016 response { get; set; }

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
