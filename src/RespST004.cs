/*
 * Models a response record that shares the common personal fields and adds esistenteInVita, kept
 * as text like everything else. Validity, birth and death dates are exposed as DateTime through
 * three accessors. All three delegate to a private parser that turns any text not in exact
 * yyyy-MM-dd form into DateTime.MinValue. RespST004Inner, a RespBase subclass, wraps one record in
 * response.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST004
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
        /// Kept as raw text with no conversion method, so any interpretation of its value is left
        /// to the caller.
        /// </summary>
        public string esistenteInVita { get; set; }

        /// <summary>
        /// The invariant culture fixes the Gregorian calendar and digit rules. AssumeLocal gives
        /// parsed values DateTimeKind.Local, which matters if they are later converted to UTC.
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
                // Reached for every input that TryParseExact rejects.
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
        /// <summary>
        /// Returns DateTime.MinValue when dataDecesso is null or empty, the same result as for an
        /// unparseable value like 12/05/2010.
        /// </summary>
        public DateTime dataDecessoAsDate()
        {
            return this.parseDate(this.dataDecesso);
        }
    }

    class RespST004Inner : RespBase
    {
        public RespST004 response { get; set; }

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
