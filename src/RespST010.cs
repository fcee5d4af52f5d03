/*
 * Holds one result record as string properties: the searched subject's identity and birth data,
 * followed by the same kind of data for the father under Padre-suffixed names. Five AsDate methods
 * convert chosen date strings through this class's own private parseDate and return
 * DateTime.MinValue when the text is absent or badly formed. RespST010Inner places a RespST010
 * under its response property together with what it inherits from RespBase.
 */
using System;

namespace GalmeNo
{
    public class RespST010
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
        //Dati il padre
        public String codiceFiscalePadre { get; set; }
        public String codiceFiscaleValiditaFlagPadre { get; set; }
        public String codiceFiscaleValiditaFlagDescrizionePadre { get; set; }
        public String codiceFiscaleValiditaPadre { get; set; }
        public String cognomePadre { get; set; }
        public String senzaCognomeFlagPadre { get; set; }
        public String nomePadre { get; set; }
        public String senzaNomeFlagPadre { get; set; }
        public String sessoPadre { get; set; }
        public String nascitaDataPadre { get; set; }
        public String nascitaDataSenzaGiornoPadre { get; set; }
        public String nascitaDataSenzaGiornoMesePadre { get; set; }
        public String nascitaLuogoEccezionalePadre { get; set; }
        public String nascitaComuneItalianoPadre { get; set; }
        public String nascitaComuneItalianoCodiceIstatPadre { get; set; }
        public String nascitaProvinciaItalianaPadre { get; set; }
        public String nascitaComuneItalianoLocalitaPadre { get; set; }
        public String nascitaComuneEsteroPadre { get; set; }
        public String nascitaStatoEsteroPadre { get; set; }
        public String nascitaStatoEsteroCodiceIstatPadre { get; set; }
        public String nascitaProvinciaEsteraPadre { get; set; }
        public String soggettoAIREPadre { get; set; }
        public String annoEspatrioPadre { get; set; }
        public String idSchedaSoggettoComuneIstatPadre{ get; set; }
        public String idSchedaSoggettoComunePadre { get; set; }
        public String idSchedaSoggettoPadre { get; set; }

        /// <summary>
        /// Parses an exact yyyy-MM-dd date with the invariant culture and treats it as local
        /// midnight, so "1950-07-09" becomes 9 July 1950 at 00:00. The result of TryParseExact is
        /// ignored, so null, empty, a time suffix or any other layout gives DateTime.MinValue,
        /// which callers should read as no date.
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
        /// Father dates return DateTime.MinValue when the father block is absent, because the
        /// properties are then null and the parse fails quietly.
        /// </summary>
        public DateTime codiceFiscaleValiditaPadreAsDate()
        {
            return parseDate(codiceFiscaleValiditaPadre);
        }
        public DateTime nascitaDataPadreAsDate()
        {
            return parseDate(nascitaDataPadre);
        }
    }

    /// <summary>
    /// Internal wrapper that adds a response property to the RespBase members; only RespST010 is
    /// public.
    /// </summary>
    internal class RespST010Inner
            : RespBase
    {
        /// <summary>
        /// Null until assigned, so check it before use.
        /// </summary>
        public RespST010 response { get; set; }
    }
}
