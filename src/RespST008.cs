/*
 * Holds one result record as plain string properties: the searched subject's identity and birth
 * data, civil status, a spouse, a marriage, the marriage record, and any ending or annulment with
 * its ruling and record. Dates stay as the received text and become DateTime only when an AsDate
 * method is called, and every such method goes through the one private parseDate. RespST008Inner
 * places a RespST008 under its response property alongside what it inherits from RespBase. No
 * property validates its value or has a default, so anything never assigned stays null.
 */
using System;

namespace GalmeNo
{
    public class RespST008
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
        /// <summary>
        /// The two partial-date properties have no AsDate method and can only be read as text;
        /// parseDate accepts nothing but a full yyyy-MM-dd value, so it could not read them.
        /// </summary>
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
        public String cittadinanzaStatoConiuge { get; set; }
        public String cittadinanzaIstatConiuge { get; set; }
        public String cittadinanzaNoteConiuge { get; set; }
        public String cittadinanzaDataValiditaConiuge { get; set; }
        public String ordineMatrimonio { get; set; }
        //Dati stato civile soggetto ricercato - Dati Matrimonio
        public String matrimonioData { get; set; }
        public String matrimonioDataSenzaGiorno { get; set; }
        public String matrimonioDataSenzaGiornoMese { get; set; }
        public String matrimonioLuogoEccezionale { get; set; }
        public String matrimonioComuneItaliano { get; set; }
        public String matrimonioComuneItalianoCodiceIstat { get; set; }
        public String matrimonioProvinciaItaliana { get; set; }
        public String matrimonioComuneItalianoLocalita { get; set; }
        public String matrimonioComuneEstero { get; set; }
        public String matrimonioStatoEstero { get; set; }
        public String matrimonioStatoEsteroCodiceIstat { get; set; }
        public String matrimonioProvinciaEstera { get; set; }
        //Dati stato civile soggetto ricercato - Dati Atto di Matrimonio
        public String attoMatrimonioComuneItaliano { get; set; }
        public String attoMatrimonioComuneItalianoCodiceIstat { get; set; }
        public String attoMatrimonioProvinciaItaliana { get; set; }
        public String attoMatrimonioComuneItalianoLocalita { get; set; }
        public String attoMatrimonioUfficio { get; set; }
        public String attoMatrimonioAnno { get; set; }
        public String attoMatrimonioParte { get; set; }
        public String attoMatrimonioSerie { get; set; }
        public String attoMatrimonioNumero { get; set; }
        public String attoMatrimonioVolume { get; set; }
        public String attoMatrimonioData { get; set; }
        public String attoMatrimonioTrascritto { get; set; }
        //Dati stato civile soggetto ricercato - Dati Atto di Matrimonio - Cessazione/Annullamento
        public String tipoCessazioneAnnullamentoMatrimonio { get; set; }
        public String cessazioneAnnullamentoMatrimonioDescr { get; set; }
        //Dati stato civile soggetto ricercato - Dati Atto di Matrimonio - Cessazione/Annullamento - Sentenza di Cessazione/Annullamento
        public String dataSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String numeroSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr { get; set; }
        public String autoritaSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        public String dataValiditaSentenzaCessazioneAnnullamentoMatrimonio { get; set; }
        //Dati stato civile soggetto ricercato - Dati Atto di Matrimonio - Cessazione/Annullamento - Atto Cessazione/Annullamento
        public String attoCessazioneAnnullamentoMatrimonioComuneItaliano { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioProvinciaItaliana { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioUfficio { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioAnno { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioParte { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioSerie { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioNumero { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioVolume { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioData { get; set; }
        public String attoCessazioneAnnullamentoMatrimonioTrascritto { get; set; }

        /// <summary>
        /// Reads a full yyyy-MM-dd date with the invariant culture, so the machine's regional
        /// settings cannot change the result. For example, "1975-04-30" gives 30 April 1975 at
        /// midnight, taken as local time because of AssumeLocal. The Boolean from TryParseExact is
        /// discarded. On null, empty, a trailing time part or any other layout, result keeps its
        /// default of DateTime.MinValue and that is what gets returned.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            DateTime.TryParseExact(
                date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out result);

            // A failed parse and a genuine date cannot be told apart by type, so callers should
            // treat DateTime.MinValue as missing or go back to the string property.
            return result;
        }

        /// <summary>
        /// Each AsDate method reads its property at call time, so it reflects later changes to the
        /// string; none of them throws for bad or absent text, because each one returns what
        /// parseDate returns.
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
        /// <summary>
        /// These spouse conversions give DateTime.MinValue whenever the spouse section is absent,
        /// since the underlying properties are then null.
        /// </summary>
        public DateTime codiceFiscaleValiditaConiugeAsDate()
        {
            return parseDate(codiceFiscaleValiditaConiuge);
        }
        public DateTime nascitaDataConiugeAsDate()
        {
            return parseDate(nascitaDataConiuge);
        }
        public DateTime cittadinanzaDataValiditaConiugeAsDate()
        {
            return parseDate(cittadinanzaDataValiditaConiuge);
        }
        public DateTime matrimonioDataAsDate()
        {
            return parseDate(matrimonioData);

        }
        public DateTime attoMatrimonioDataAsDate()
        {
            return parseDate(attoMatrimonioData);
        }
        /// <summary>
        /// The ruling dates, the validity date and the ending record date are parsed separately, so
        /// one bad value does not affect the others.
        /// </summary>
        public DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate()
        {
            return parseDate(dataSentenzaCessazioneAnnullamentoMatrimonio);
        }
        public DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate()
        {
            return parseDate(dataValiditaSentenzaCessazioneAnnullamentoMatrimonio);
        }
        public DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate()
        {
            return parseDate(attoCessazioneAnnullamentoMatrimonioData);
        }
    }

    /// <summary>
    /// Internal wrapper that adds a response property to what RespBase provides; only RespST008
    /// itself is public, so code outside the assembly never sees this type.
    /// </summary>
    internal class RespST008Inner
            : RespBase
    {
        /// <summary>
        /// Stays null until something assigns it, so it must be checked before reading fields or
        /// calling AsDate methods on it.
        /// </summary>
        public RespST008 response { get; set; }
    }

}
