using System;
using System.Globalization;
namespace GalmeNo
{
    public class RespST012
    {
        public String codiceFiscale { get; set; }
        public String dataEstrazione { get; set; }
        public RespIndirizzoDigitale[] indirizziDigitali { get; set; }

        /// <summary>
        /// \T and \Z are literal characters, and the time is read as UTC. So "2021-06-01T10:30:00Z"
        /// gives 10:30 UTC. Fractional seconds or an offset return DateTime.MinValue.
        /// </summary>
        private DateTime parseISODate(String date)
        {
            DateTime result;
            DateTime.TryParseExact(
                date, @"yyyy-MM-dd\THH:mm:ss\Z", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out result);

            return result;
        }

        public DateTime dataEstrazioneAsDate()
        {
            return parseISODate(dataEstrazione);
        }
    }

    internal class RespST012Inner : RespBase
    {
        public RespST012 response { get; set; }
    }
}
