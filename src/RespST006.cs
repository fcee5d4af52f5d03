/*
 * Holds a response record with the common personal fields, family or cohabitation link data, and
 * an array of related RespSoggetto entries. Dates remain strings. Five accessors convert the
 * validity, birth, death and two decorrenza dates through one private exact-format parser, which
 * maps unusable text to DateTime.MinValue. RespST006Inner, derived from RespBase, wraps the record
 * in response.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST006
    {
        public string codiceFiscale { get; set; }
        public string codiceFiscaleValidita { get; set; }
        public string cognome { get; set; }
        public string nome { get; set; }
        public string sesso { get; set; }
        public string soggettoAIRE { get; set; }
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
        public string tipoLegameSoggetto { get; set; }
        public string tipoLegameSoggettoDescr { get; set; }
        public string dataDecorrenzaFamigliaConvivenzaSoggetto { get; set; }
        public string codiceLegameSoggetto { get; set; }
        public string codiceLegameSoggettoDescr { get; set; }
        public string progressivoComponenteSoggetto { get; set; }
        public string dataDecorrenzaLegameSoggetto { get; set; }
        /// <summary>
        /// This auto-property has no initializer, so it is null until assigned; code that iterates
        /// it must check for null first.
        /// </summary>
        public RespSoggetto[] soggetto { get; set; }

        /// <summary>
        /// Requires the exact yyyy-MM-dd layout under the invariant culture and returns a
        /// Local-kind DateTime. Null, empty or differently formatted text gives DateTime.MinValue
        /// instead of an exception.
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
        /// <summary>
        /// Returns DateTime.MinValue when the text is absent or malformed; for example, 2015-13-01
        /// has no month 13 and fails.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate()
        {
            return this.parseDate(this.dataDecorrenzaFamigliaConvivenzaSoggetto);
        }
        /// <summary>
        /// Parsed independently of the family/cohabitation date, so either one can be MinValue
        /// while the other holds a real date.
        /// </summary>
        public DateTime dataDecorrenzaLegameSoggettoAsDate()
        {
            return this.parseDate(this.dataDecorrenzaLegameSoggetto);
        }
    }

    /// <summary>
    /// RespBase subclass whose response property carries one RespST006, including its soggetto
    /// array.
    /// </summary>
    class RespST006Inner : RespBase
    {
        public RespST006 response { get; set; }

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
