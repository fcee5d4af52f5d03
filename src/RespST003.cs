/*
 * Describes a response record that repeats the common personal fields and adds two citizenship
 * slots, each with state, code, note and validity-date text. All values stay strings. Five methods
 * turn the stored validity, birth, death and citizenship-validity dates into DateTime by routing
 * them through one private exact-format parser. They reparse on every call, with no caching.
 * RespST003Inner derives from RespBase and exposes the record via response.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST003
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
        /// <summary>
        /// Citizenship data is flattened into numbered properties rather than a collection, so at
        /// most two entries can be held. The cittadinanza2 properties stay null when never
        /// assigned.
        /// </summary>
        public string cittadinanza1Stato { get; set; }
        public string cittadinanza1Istat { get; set; }
        public string cittadinanza1Note { get; set; }
        public string cittadinanza1DataValidita { get; set; }
        public string cittadinanza2Stato { get; set; }
        public string cittadinanza2Istat { get; set; }
        public string cittadinanza2Note { get; set; }
        public string cittadinanza2DataValidita { get; set; }

        /// <summary>
        /// Returns the parsed date when the text exactly matches yyyy-MM-dd under the invariant
        /// culture, and DateTime.MinValue otherwise; bad input never raises an exception.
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
        /// Converts the first citizenship's validity text. A blank or non-matching value comes back
        /// as DateTime.MinValue, so compare against that before treating the result as a real date.
        /// </summary>
        public DateTime cittadinanza1DataValiditaAsDate()
        {
            return this.parseDate(this.cittadinanza1DataValidita);
        }
        /// <summary>
        /// Same conversion for the second slot; it returns DateTime.MinValue whenever that slot was
        /// left unset.
        /// </summary>
        public DateTime cittadinanza2DataValiditaAsDate()
        {
            return this.parseDate(this.cittadinanza2DataValidita);
        }
    }

    class RespST003Inner : RespBase
    {
        public RespST003 response { get; set; }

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
