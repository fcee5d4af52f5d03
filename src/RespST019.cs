/*
 * Declares two types that add no properties of their own. Each has only a private parser that
 * reads yyyy-MM-dd text in the invariant culture and returns DateTime.MinValue on failure.
 * RespST019Inner extends RespBase, so any members it exposes come from that base.
 */
using Newtonsoft.Json;
using GalmeNo.MIT;
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST019
    {
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    internal class RespST019Inner : RespBase
    {
        /// <summary>
        /// A successful parse carries DateTimeKind.Local because of AssumeLocal.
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
