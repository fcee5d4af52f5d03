/*
 * RespST022 carries two arrays of records from GalmeNo.MIT, one of Veicolo and one of
 * UnitaDaDiporto. RespST022Inner extends RespBase and wraps the payload in response. Both classes
 * keep a private parser that turns yyyy-MM-dd text into a DateTime, or DateTime.MinValue on
 * failure.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using GalmeNo.MIT;

namespace GalmeNo
{
    public class RespST022
    {
        /// <summary>
        /// Either array may be null when not assigned, independently of the other.
        /// </summary>
        public Veicolo[] veicoli { get; set; }
        public UnitaDaDiporto[] unitaDaDiporto { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    internal class RespST022Inner : RespBase
    {
        public RespST022 response { get; set; }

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
