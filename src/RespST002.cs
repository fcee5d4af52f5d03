/*
 * Holds one response record as plain string properties, keeping each value as the text it was
 * given. The three date-bearing values (codiceFiscaleValidita, nascitaData, dataDecesso) are
 * converted to DateTime on demand through a shared private parser. That parser accepts only the
 * exact yyyy-MM-dd form and returns DateTime.MinValue for any other text, including null or empty,
 * instead of throwing. RespST002Inner extends RespBase and carries a single RespST002 in its
 * response property.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST002
    {
        public string codiceFiscale { get; set; }
        public string codiceFiscaleValidita { get; set; }
        public string cognome { get; set; }
        public string nome { get; set; }
        public string sesso { get; set; }
        public string soggettoAIRE { get; set; }
        /// <summary>
        /// Stored as text; nascitaDataAsDate converts it, so 1975-06-30 becomes 30 June 1975 and
        /// anything else becomes DateTime.MinValue.
        /// </summary>
        public string nascitaData { get; set; }
        public string nascitaComuneItaliano { get; set; }
        public string nascitaComuneEstero { get; set; }
        public string nascitaProvinciaItaliana { get; set; }
        public string nascitaProvinciaEstera { get; set; }
        public string nascitaStatoEstero { get; set; }
        public string nascitaLuogoEccezionale { get; set; }
        public string dataDecesso { get; set; }
        public string idANPR { get; set; }
        public string idSchedaSoggetto { get; set; }
        public string idOperazioneANPR { get; set; }
        public string annoEspatrio { get; set; }
        public string codiceFiscaleValiditaFlag { get; set; }
        public string codiceFiscaleValiditaFlagDescrizione { get; set; }
        public string senzaNomeFlag { get; set; }
        public string senzaCognomeFlag { get; set; }
        public string nascitaDataSenzaGiorno { get; set; }
        public string nascitaDataSenzaGiornoMese { get; set; }
        public string nascitaComuneItalianoLocalita { get; set; }
        public string nascitaComuneItalianoCodiceIstat { get; set; }
        public string nascitaStatoEsteroCodiceIstat { get; set; }
        public string idSchedaSoggettoComune { get; set; }
        public string idSchedaSoggettoComuneIstat { get; set; }
        public string statoCivile { get; set; }
        public string statoCivileDescr { get; set; }
        public string noteStatoCivile { get; set; }
        public string statoCivileNonDisponibile { get; set; }

        /// <summary>
        /// Parsing uses the invariant culture, so the result does not depend on the machine's
        /// regional settings. The format must match exactly: 2001-3-7 and 2001-03-07T00:00 fail,
        /// and surrounding whitespace is not allowed. AssumeLocal gives a successful result
        /// DateTimeKind.Local.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                // Null, empty and impossible dates such as 2001-02-29 all reach this sentinel, so
                // callers cannot tell a missing value from a malformed one.
                result = DateTime.MinValue;
            }
            return result;
        }
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return this.parseDate(this.codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return this.parseDate(this.nascitaData);
        }
        public DateTime dataDecessoAsDate()
        {
            return this.parseDate(this.dataDecesso);
        }
    }

    class RespST002Inner : RespBase
    {
        public RespST002 response { get; set; }

        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out DateTime result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }
    }
}
