/*
 * Holds one result record as string properties: the searched subject's identity and birth data,
 * followed by the same kind of data for the mother under Madre-suffixed names. Five AsDate methods
 * convert selected date strings through this class's own private parseDate and return
 * DateTime.MinValue when the text is absent or badly formed. RespST011Inner places a RespST011
 * under its response property together with what it inherits from RespBase.
 */
using System;

namespace GalmeNo
{
    public class RespST011
    {
        //Dati soggetto ricercato
        public String codiceFiscale { get; set; }
        public String codiceFiscaleValidita { get; set; }
        public String cognome { get; set; }
        public String nome { get; set; }
        public String sesso { get; set; }
        public String soggettoAIRE { get; set; }
        public String nascitaData { get; set; }
        public String nascitaComuneItaliano { get; set; }
        public String nascitaComuneEstero { get; set; }
        public String nascitaProvinciaItaliana { get; set; }
        public String nascitaProvinciaEstera { get; set; }
        public String nascitaStatoEstero { get; set; }
        public String nascitaLuogoEccezionale { get; set; }
        public String dataDecesso { get; set; }
        public String idANPR { get; set; }
        public String idSchedaSoggetto { get; set; }
        public String idOperazioneANPR { get; set; }
        public String annoEspatrio { get; set; }
        public String codiceFiscaleValiditaFlag { get; set; }
        public String codiceFiscaleValiditaFlagDescrizione { get; set; }
        public String senzaNomeFlag { get; set; }
        public String senzaCognomeFlag { get; set; }
        public String nascitaDataSenzaGiorno { get; set; }
        public String nascitaDataSenzaGiornoMese { get; set; }
        public String nascitaComuneItalianoLocalita { get; set; }
        public String nascitaComuneItalianoCodiceIstat { get; set; }
        public String nascitaStatoEsteroCodiceIstat { get; set; }
        public String idSchedaSoggettoComune { get; set; }
        public String idSchedaSoggettoComuneIstat { get; set; }
        //Dati la madre
        public String codiceFiscaleMadre { get; set; }
        public String codiceFiscaleValiditaFlagMadre { get; set; }
        public String codiceFiscaleValiditaFlagDescrizioneMadre { get; set; }
        public String codiceFiscaleValiditaMadre { get; set; }
        public String cognomeMadre { get; set; }
        public String senzaCognomeFlagMadre { get; set; }
        public String nomeMadre { get; set; }
        public String senzaNomeFlagMadre { get; set; }
        public String sessoMadre { get; set; }
        public String nascitaDataMadre { get; set; }
        public String nascitaDataSenzaGiornoMadre { get; set; }
        public String nascitaDataSenzaGiornoMeseMadre { get; set; }
        public String nascitaLuogoEccezionaleMadre { get; set; }
        public String nascitaComuneItalianoMadre { get; set; }
        public String nascitaComuneItalianoCodiceIstatMadre { get; set; }
        public String nascitaProvinciaItalianaMadre { get; set; }
        public String nascitaComuneItalianoLocalitaMadre { get; set; }
        public String nascitaComuneEsteroMadre { get; set; }
        public String nascitaStatoEsteroMadre { get; set; }
        public String nascitaStatoEsteroCodiceIstatMadre { get; set; }
        public String nascitaProvinciaEsteraMadre { get; set; }
        public String soggettoAIREMadre { get; set; }
        public String annoEspatrioMadre { get; set; }
        public String idSchedaSoggettoComuneIstatMadre { get; set; }
        public String idSchedaSoggettoComuneMadre { get; set; }
        public String idSchedaSoggettoMadre { get; set; }

        /// <summary>
        /// Parses an exact yyyy-MM-dd date with the invariant culture and treats it as local
        /// midnight, so "1962-01-20" becomes 20 January 1962 at 00:00. The Boolean from
        /// TryParseExact is dropped, so null, empty, a time suffix or any other layout returns
        /// DateTime.MinValue rather than throwing, and callers should read that value as no date.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            DateTime.TryParseExact(
                date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out result);

            return result;
        }

        public DateTime codiceFiscaleValiditaAsDate()
        {
            return parseDate(codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(nascitaData);
        }
        public DateTime dataDecessoAsDate()
        {
            return parseDate(dataDecesso);
        }
        /// <summary>
        /// Mother dates return DateTime.MinValue when the mother block is absent, since the
        /// properties are then null and the parse fails quietly.
        /// </summary>
        public DateTime codiceFiscaleValiditaMadreAsDate()
        {
            return parseDate(codiceFiscaleValiditaMadre);
        }
        public DateTime nascitaDataMadreAsDate()
        {
            return parseDate(nascitaDataMadre);
        }
    }

    /// <summary>
    /// Internal wrapper that adds a response property to the RespBase members; only RespST011 is
    /// public.
    /// </summary>
    internal class RespST011Inner
            : RespBase
    {
        /// <summary>
        /// Null until assigned, so check it before use.
        /// </summary>
        public RespST011 response { get; set; }
      
    }
}
