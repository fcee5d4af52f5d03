/*
 * Holds one result record as string properties: the searched subject's identity and birth data,
 * civil status, a spouse, the place and date of the spouse's death, and the death record, plus
 * ordineMatrimonioPrecedente. Seven AsDate methods turn selected date strings into DateTime
 * through a private parseDate. That parser is a separate copy of the one in RespST008, so editing
 * either one does not change the other. RespST009Inner places a RespST009 under its response
 * property next to what it inherits from RespBase.
 */
using System;

namespace GalmeNo
{
    public class RespST009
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
        //Dati stato civile soggetto ricercato
        public String statoCivile { get; set; }
        public String statoCivileDescr { get; set; }
        public String noteStatoCivile { get; set; }
        public String statoCivileNonDisponibile { get; set; }
        //Dati stato civile soggetto ricercato - Sezione Dati sul Coniuge
        public String idANPRConiuge { get; set; }
        public String codiceFiscaleConiuge { get; set; }
        public String codiceFiscaleValiditaFlagConiuge { get; set; }
        public String codiceFiscaleValiditaFlagDescrizioneConiuge { get; set; }
        public String codiceFiscaleValiditaConiuge { get; set; }
        public String cognomeConiuge { get; set; }
        public String senzaCognomeFlagConiuge { get; set; }
        public String nomeConiuge { get; set; }
        public String senzaNomeFlagConiuge { get; set; }
        public String sessoConiuge { get; set; }
        public String nascitaDataConiuge { get; set; }
        public String nascitaDataSenzaGiornoConiuge { get; set; }
        public String nascitaDataSenzaGiornoMeseConiuge { get; set; }
        public String nascitaLuogoEccezionaleConiuge { get; set; }
        public String nascitaComuneItalianoConiuge { get; set; }
        public String nascitaComuneItalianoCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaItalianaConiuge { get; set; }
        public String nascitaComuneItalianoLocalitaConiuge { get; set; }
        public String nascitaComuneEsteroConiuge { get; set; }
        public String nascitaStatoEsteroConiuge { get; set; }
        public String nascitaStatoEsteroCodiceIstatConiuge { get; set; }
        public String nascitaProvinciaEsteraConiuge { get; set; }
        public String soggettoAIREConiuge { get; set; }
        public String annoEspatrioConiuge { get; set; }
        public String idSchedaSoggettoComuneIstatConiuge { get; set; }
        public String idSchedaSoggettoComuneConiuge { get; set; }
        public String idSchedaSoggettoConiuge { get; set; }
        /// <summary>
        /// Of the three morteConiugeData properties, only morteConiugeData has an AsDate method;
        /// the two partial forms can only be read as text.
        /// </summary>
        public String morteConiugeData { get; set; }
        public String morteConiugeDataSenzaGiorno { get; set; }
        public String morteConiugeDataSenzaGiornoMese { get; set; }
        public String morteConiugeLuogoEccezionale { get; set; }
        public String morteConiugeComuneItaliano { get; set; }
        public String morteConiugeComuneItalianoCodiceIstat { get; set; }
        public String morteConiugeProvinciaItaliana { get; set; }
        public String morteConiugeComuneItalianoLocalita { get; set; }
        public String morteConiugeComuneEstero { get; set; }
        public String morteConiugeStatoEstero { get; set; }
        public String morteConiugeStatoEsteroCodiceIstat { get; set; }
        public String morteConiugeProvinciaEstera { get; set; }
        //Dati stato civile soggetto ricercato - Sezione Dati atto di Morte del Coniuge
        public String attoMorteConiugeComuneItaliano { get; set; }
        public String attoMorteConiugeComuneItalianoCodiceIstat { get; set; }
        public String attoMorteConiugeProvinciaItaliana { get; set; }
        public String attoMorteConiugeComuneItalianoLocalita { get; set; }
        public String attoMorteConiugeUfficio { get; set; }
        public String attoMorteConiugeAnno { get; set; }
        public String attoMorteConiugeParte { get; set; }
        public String attoMorteConiugeSerie { get; set; }
        public String attoMorteConiugeNumero { get; set; }
        public String attoMorteConiugeVolume { get; set; }
        public String attoMorteConiugeData { get; set; }
        public String attoMorteConiugeTrascritto { get; set; }
        public String ordineMatrimonioPrecedente { get; set; }

        /// <summary>
        /// Accepts only a full yyyy-MM-dd date read with the invariant culture and taken as local
        /// midnight; for example, "2003-11-02" gives 2 November 2003 at 00:00. The success flag
        /// from TryParseExact is ignored, so null, empty or differently formatted text returns
        /// DateTime.MinValue instead of throwing.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            DateTime.TryParseExact(
                date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out result);

            return result;
        }

        /// <summary>
        /// Each AsDate method parses its property on every call and stores nothing, so a later
        /// change to the string shows up on the next call.
        /// </summary>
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
        public DateTime codiceFiscaleValiditaConiugeAsDate()
        {
            return parseDate(codiceFiscaleValiditaConiuge);
        }
        public DateTime nascitaDataConiugeAsDate()
        {
            return parseDate(nascitaDataConiuge);
        }
        /// <summary>
        /// morteConiugeData and attoMorteConiugeData are converted separately; when both are set
        /// they may differ, and each returns DateTime.MinValue on its own when its text is missing.
        /// </summary>
        public DateTime morteConiugeDataAsDate()
        {
            return parseDate(morteConiugeData);
        }
        public DateTime attoMorteConiugeDataAsDate()
        {
            return parseDate(attoMorteConiugeData);
        }
    }


    /// <summary>
    /// Internal wrapper that adds a response property to what RespBase provides, keeping the public
    /// RespST009 type free of that base.
    /// </summary>
    internal class RespST009Inner
            : RespBase
    {
        /// <summary>
        /// Null until assigned; check it before calling any AsDate method on it.
        /// </summary>
        public RespST009 response { get; set; }
    }
}
