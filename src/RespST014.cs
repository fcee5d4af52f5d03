/*
 * Holds a flat set of indicator values as text, together with a type label, a protocol number and
 * a presentation date, and converts them on request. Each AsNumber method runs its field through
 * parseDouble, and DataPresentazioneAsDate runs DataPresentazione through parseDate; missing or
 * unparseable text gives 0 or DateTime.MinValue. RespST014Inner extends RespBase and carries one
 * instance in response.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace GalmeNo
{
    public class RespST014
    {
        public string TipoIndicatore { get; set; }
        public string ISE { get; set; }
        public string ScalaEquivalenza { get; set; }
        public string ISEE { get; set; }
        public string ISR { get; set; }
        public string ISP { get; set; }
        public string ProtocolloDSU { get; set; }
        public string DataPresentazione { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
        /// <summary>
        /// The invariant culture takes '.' as the decimal point and ',' as a group separator, so
        /// "3,5" gives 35 rather than 3.5. Null or junk text gives 0.
        /// </summary>
        private double parseDouble(string num)
        {
            if (!Double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
            {
                result = 0;
            }

            return result;
        }

        public DateTime DataPresentazioneAsDate()
        {
            return parseDate(DataPresentazione);
        }
        public double ISEAsNumber()
        {
            return parseDouble(ISE);
        }
        public double ScalaEquivalenzaAsNumber()
        {
            return parseDouble(ScalaEquivalenza);
        }
        public double ISEEAsNumber()
        {
            return parseDouble(ISEE);
        }
        public double ISRAsNumber()
        {
            return parseDouble(ISR);
        }
        public double ISPAsNumber()
        {
            return parseDouble(ISP);
        }
    }

    internal class RespST014Inner : RespBase
    {
        /// <summary>
        /// Null until assigned, so check it before use.
        /// </summary>
        public RespST014 response { get; set; }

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
