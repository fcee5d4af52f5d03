/*
 * Carries a response record with the common personal fields plus cancellation and death details.
 * These cover death date pieces, the death place in Italy or abroad, and the registration data of
 * the death act. Unlike the other response types here, it has no dataDecesso; morteData and
 * attoMorteData are converted to DateTime alongside the validity and birth dates. All four
 * conversions go through one private parser that accepts only exact yyyy-MM-dd text and returns
 * DateTime.MinValue otherwise. RespST007Inner, derived from RespBase, holds the record in
 * response.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST007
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
        public string motivoCancellazione { get; set; }
        public string motivoCancellazioneDescr { get; set; }
        /// <summary>
        /// Only morteData has a conversion method; the SenzaGiorno and SenzaGiornoMese variants
        /// that follow stay as raw text.
        /// </summary>
        public string morteData { get; set; }
        public string morteDataSenzaGiorno { get; set; }
        public string morteDataSenzaGiornoMese { get; set; }
        public string morteLuogoEccezionale { get; set; }
        public string morteComuneItaliano { get; set; }
        public string morteComuneItalianoCodiceIstat { get; set; }
        public string morteProvinciaItaliana { get; set; }
        public string morteComuneItalianoLocalita { get; set; }
        public string morteComuneEstero { get; set; }
        public string morteStatoEstero { get; set; }
        public string morteStatoEsteroCodiceIstat { get; set; }
        public string morteProvinciaEstera { get; set; }
        /// <summary>
        /// The attoMorte properties are all strings, including anno and numero, so no numeric
        /// validation happens here; only attoMorteData is parsed.
        /// </summary>
        public string attoMorteComuneItaliano { get; set; }
        public string attoMorteComuneItalianoCodiceIstat { get; set; }
        public string attoMorteProvinciaItaliana { get; set; }
        public string attoMorteComuneItalianoLocalita { get; set; }
        public string attoMorteUfficio { get; set; }
        public string attoMorteAnno { get; set; }
        public string attoMorteParte { get; set; }
        public string attoMorteSerie { get; set; }
        public string attoMorteNumero { get; set; }
        public string attoMorteVolume { get; set; }
        public string attoMorteData { get; set; }
        public string attoMorteTrascritto { get; set; }

        /// <summary>
        /// The match is strict: 2010-7-4 fails because MM and dd each require two digits, and
        /// leading or trailing spaces also fail.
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
                // Every failure lands here, so an unknown death date and a garbled one look the
                // same to callers.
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
        /// Returns DateTime.MinValue when morteData is unset or malformed; check for that value
        /// before using the result in date arithmetic.
        /// </summary>
        public DateTime morteDataAsDate()
        {
            return this.parseDate(this.morteData);
        }
        /// <summary>
        /// Parses the death act's date separately from morteData, so the two can differ, or one can
        /// fail while the other succeeds.
        /// </summary>
        public DateTime attoMorteDataAsDate()
        {
            return this.parseDate(this.attoMorteData);
        }
    }

    /// <summary>
    /// RespBase subclass that wraps a single RespST007 in its response property.
    /// </summary>
    class RespST007Inner : RespBase
    {
        public RespST007 response { get; set; }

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
