/*
 * Holds a company-register response as flat settable properties whose underscore-separated names
 * follow the nesting of the received sections: identification, activity, shareholders, quota
 * transfers, statute, governance and capital. Dates, amounts, counts and flags are all kept as the
 * raw strings received, and repeated sections are arrays that stay null until assigned. Each
 * ...AsDate method passes one date string to the private parseDate, which reads day/month/year and
 * returns DateTime.MinValue when the text is missing or does not match. Nothing changes state, so
 * properties may be set in any order before the helpers are called.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    using GalmeNo.UC;

    /// <summary>
    /// Class that rappresent RespST026 (Visura Ordinaria Impresa).
    /// </summary>
    public class RespST026
    {
        /// <summary>
        /// Identification block: source, subject type and company type each come as a code plus a
        /// description, and the status values are plain strings stored exactly as set.
        /// </summary>
        public String DatiIdentificativi_CodiceFonte { get; set; }
        public String DatiIdentificativi_Fonte { get; set; }
        public String DatiIdentificativi_TipoSoggetto { get; set; }
        public String DatiIdentificativi_DescrizioneTipoSoggetto { get; set; }
        public String DatiIdentificativi_TipoImpresa { get; set; }
        public String DatiIdentificativi_DescrizioneTipoImpresa { get; set; }
        public String DatiIdentificativi_StatoImpresa { get; set; }
        public String DatiIdentificativi_StatoDitta { get; set; }
        /// <summary>
        /// Each of these six date strings has a matching ...AsDate method below; reading the
        /// property directly gives the unparsed dd/MM/yyyy text.
        /// </summary>
        public String DatiIdentificativi_DataIscrizioneRi { get; set; }
        public String DatiIdentificativi_DataIscrizioneRea { get; set; }
        public String DatiIdentificativi_DataAttoCostituzione { get; set; }
        public String DatiIdentificativi_DataCostituzione { get; set; }
        public String DatiIdentificativi_DataCancellazione { get; set; }
        public String DatiIdentificativi_DataCessazione { get; set; }
        public String DatiIdentificativi_CodiceCausaleCessazione { get; set; }
        public String DatiIdentificativi_CausaleCessazione { get; set; }
        public String DatiIdentificativi_Denominazione { get; set; }
        /// <summary>
        /// Fiscal code, VAT number and register numbers are strings, so any leading zeros in the
        /// received text are kept.
        /// </summary>
        public String DatiIdentificativi_CodiceFiscale { get; set; }
        public String DatiIdentificativi_PartitaIva { get; set; }
        public String DatiIdentificativi_Cciaa { get; set; }
        public String DatiIdentificativi_NumeroRea { get; set; }
        public String DatiIdentificativi_NumeroRd { get; set; }
        /// <summary>
        /// Null until assigned, so callers must check it before iterating.
        /// </summary>
        public TipoProceduraConcorsuale[] DatiIdentificativi_TipoProceduraConcorsuale { get; set; }
        public String DatiIdentificativi_FormaGiuridica_Descrizione { get; set; }
        public String DatiIdentificativi_FormaGiuridica_Codice { get; set; }
        /// <summary>
        /// The seat address is split into separate strings, with codes kept beside their texts;
        /// FlagSedePressoTerzi is a string too, not a bool.
        /// </summary>
        public String DatiIdentificativi_IndirizzoLocalizzazione_CodiceComune { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Comune { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Provincia { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_CodiceToponimo { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Toponimo { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Via { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_NumeroCivico { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Cap { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_CodiceStato { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Stato { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_Frazione { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_AltreIndicazioni { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_CodiceStradario { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_CodiceZona { get; set; }
        public String DatiIdentificativi_IndirizzoLocalizzazione_FlagSedePressoTerzi { get; set; }
        public String DatiIdentificativi_IndirizzoPostaCertificata { get; set; }
        /// <summary>
        /// Both activity start dates are converted by InfoAttivita_DataInizioAttivitaImpresaAsDate
        /// and InfoAttivita_DataInizioAsDate.
        /// </summary>
        public String InfoAttivita_DataInizioAttivitaImpresa { get; set; }
        public String InfoAttivita_DataInizio { get; set; }
        public String InfoAttivita_CodiceStato { get; set; }
        public String InfoAttivita_Stato { get; set; }
        public String InfoAttivita_AttivitaEsercitata { get; set; }
        public String InfoAttivita_AttivitaSecondariaEsercitata { get; set; }
        public ClassificazioniAteco[] InfoAttivita_ClassificazioniAteco { get; set; }
        public String InfoAttivita_AttivitaPrevalente_Descrizione { get; set; }
        public String InfoAttivita_AttivitaPrevalente_FlagAttivitaNonIniziata { get; set; }
        /// <summary>
        /// The RuoloRidotto, Licenza, PersonaSede and Localizzazione arrays are independent of each
        /// other and each is null until assigned.
        /// </summary>
        public RuoloRidotto[] RuoloRidotto { get; set; }
        public Licenza[] Licenza { get; set; }
        public PersonaSede[] PersonaSede { get; set; }
        public Localizzazione[] Localizzazione { get; set; }
        /// <summary>
        /// ElencoSoci_DataSociTitolariAlAsDate converts the reference date; the consortium flag
        /// stays a string.
        /// </summary>
        public String ElencoSoci_DataSociTitolariAl { get; set; }
        public String ElencoSoci_FlagConsorzio { get; set; }
        public Riquadro[] ElencoSoci_Riquadro { get; set; }
        public String TrasferimentiQuote_FlagSuccessiviUltimoElencoSoci { get; set; }
        public TrasferimentoQuote[] TrasferimentoQuote { get; set; }
        public PraticaSoggettiControllanti[] PraticaSoggettiControllanti { get; set; }
        /// <summary>
        /// Of the statute fields, only DataTermine and DataPrimoEsercizio have date helpers; the
        /// year, month and day counts below stay strings, so callers must parse them and check for
        /// empty text.
        /// </summary>
        public String InfoStatuto_DurataSocieta_DataTermine { get; set; }
        public String InfoStatuto_DurataSocieta_FlagDurataIndeterminata { get; set; }
        public String InfoStatuto_DurataSocieta_CodiceTipoProroga { get; set; }
        public String InfoStatuto_DurataSocieta_TipoProroga { get; set; }
        public String InfoStatuto_DurataSocieta_NumeroAnniProrogaTacita { get; set; }
        public String InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio { get; set; }
        public String InfoStatuto_DurataSocieta_ScadenzaEsercizi_EserciziSuccessivi { get; set; }
        public String InfoStatuto_DurataSocieta_ScadenzaEsercizi_MesiProrogaBilancio { get; set; }
        public String InfoStatuto_DurataSocieta_ScadenzaEsercizi_GiorniProrogaBilancio { get; set; }
        public String AmministrazioneControllo_SistemaAmministrazione_Descrizione { get; set; }
        public String AmministrazioneControllo_SistemaAmministrazione_Codice { get; set; }
        public String AmministrazioneControllo_SoggettoControlloContabile_Descrizione { get; set; }
        public String AmministrazioneControllo_SoggettoControlloContabile_Codice { get; set; }
        public FormaAmministrativa[] AmministrazioneControllo_FormaAmministrativa { get; set; }
        /// <summary>
        /// The auditor board sizes are strings rather than integers, so no range check happens
        /// here.
        /// </summary>
        public String AmministrazioneControllo_CollegioSindacale_NumeroEffettivi { get; set; }
        public String AmministrazioneControllo_CollegioSindacale_NumeroSupplenti { get; set; }
        public String AmministrazioneControllo_CollegioSindacale_NumeroMin { get; set; }
        public String AmministrazioneControllo_CollegioSindacale_NumeroMax { get; set; }
        /// <summary>
        /// Each money group holds a currency code, currency name, amount and euro-converted amount
        /// as strings; no numeric parsing is done, so decimal separators come through exactly as
        /// received.
        /// </summary>
        public String InfoPatrimonialiFinanziarie_CapitaleInvestito_CodiceValuta { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleInvestito_Valuta { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleInvestito_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleInvestito_AmmontareConvertitoInEuro { get; set; }
        public String InfoPatrimonialiFinanziarie_FondoConsortile_CodiceValuta { get; set; }
        public String InfoPatrimonialiFinanziarie_FondoConsortile_Valuta { get; set; }
        public String InfoPatrimonialiFinanziarie_FondoConsortile_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_FondoConsortile_AmmontareConvertitoInEuro { get; set; }
        /// <summary>
        /// This is the only string array in the class: the consortium fund description may span
        /// several entries.
        /// </summary>
        public String[] InfoPatrimonialiFinanziarie_FondoConsortile_Descrizione { get; set; }
        public String InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_CodiceValuta { get; set; }
        public String InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Valuta { get; set; }
        public String InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_AmmontareConvertitoInEuro { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_CodiceValuta { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Valuta { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Ammontare { get; set; }
        /// <summary>
        /// Share and quota counts are strings, like the deliberated, subscribed and paid amounts
        /// below, and nothing cross-checks them.
        /// </summary>
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroAzioni { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroQuote { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_AmmontareConvertitoInEuro { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_AmmontareConvertitoInEuro { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_Ammontare { get; set; }
        public String InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_AmmontareConvertitoInEuro { get; set; }
        /// <summary>
        /// This flag is kept apart from the DatiIdentificativi_TipoProceduraConcorsuale array;
        /// nothing here keeps the flag and the array consistent.
        /// </summary>
        public String ScrittaProcedureConcorsuali_FlagPresenzaProcedureConcorsuali { get; set; }

        /// <summary>
        /// Single converter behind every ...AsDate method. It uses a fixed dd/MM/yyyy pattern with
        /// the invariant culture, so the result does not depend on the machine's regional settings.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime d;
            // AssumeLocal gives a parsed value DateTimeKind.Local because the text carries no
            // zone: "15/03/2010" becomes 15 March 2010 at midnight, local kind.
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d))
            {
                // Null, empty, ISO text like "2010-03-15" and impossible dates like "31/02/2010"
                // all end up here, so MinValue stands for both missing and malformed input.
                d = DateTime.MinValue;
            }

            return d;
        }

        /// <summary>
        /// Returns DatiIdentificativi_DataIscrizioneRi through parseDate; compare the result with
        /// DateTime.MinValue to detect an absent or bad value.
        /// </summary>
        public DateTime DatiIdentificativi_DataIscrizioneRiAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataIscrizioneRi);
        }

 /// <summary>
 /// Same conversion for DatiIdentificativi_DataIscrizioneRea.
 /// </summary>
 public DateTime DatiIdentificativi_DataIscrizioneReaAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataIscrizioneRea);
        }

/// <summary>
/// Converts DatiIdentificativi_DataAttoCostituzione, returning MinValue when it is unset.
/// </summary>
public DateTime DatiIdentificativi_DataAttoCostituzioneAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataAttoCostituzione);
        }


 /// <summary>
 /// Converts DatiIdentificativi_DataCostituzione, which is kept separate from the deed date above.
 /// </summary>
 public DateTime DatiIdentificativi_DataCostituzioneAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataCostituzione);
        }


 /// <summary>
 /// Converts DatiIdentificativi_DataCancellazione, returning MinValue when the string is null or
 /// empty.
 /// </summary>
 public DateTime DatiIdentificativi_DataCancellazioneAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataCancellazione);
        }


 /// <summary>
 /// Converts DatiIdentificativi_DataCessazione; the cessation cause code and text have no helper.
 /// </summary>
 public DateTime DatiIdentificativi_DataCessazioneAsDate()
        {
            return this.parseDate(this.DatiIdentificativi_DataCessazione);
        }


 /// <summary>
 /// Converts InfoAttivita_DataInizioAttivitaImpresa with the same dd/MM/yyyy rule.
 /// </summary>
 public DateTime InfoAttivita_DataInizioAttivitaImpresaAsDate()
        {
            return this.parseDate(this.InfoAttivita_DataInizioAttivitaImpresa);
        }


 /// <summary>
 /// Converts InfoAttivita_DataInizio, independently of the company-level start date above.
 /// </summary>
 public DateTime InfoAttivita_DataInizioAsDate()
        {
            return this.parseDate(this.InfoAttivita_DataInizio);
        }
        
       


/// <summary>
/// Converts ElencoSoci_DataSociTitolariAl, returning MinValue when the list date is absent.
/// </summary>
public DateTime ElencoSoci_DataSociTitolariAlAsDate()
        {
            return this.parseDate(this.ElencoSoci_DataSociTitolariAl);
        }


/// <summary>
/// Converts InfoStatuto_DurataSocieta_DataTermine; the indefinite-duration flag is separate and is
/// not consulted here.
/// </summary>
public DateTime InfoStatuto_DurataSocieta_DataTermineAsDate()
        {
            return this.parseDate(this.InfoStatuto_DurataSocieta_DataTermine);
        }

/// <summary>
/// Converts InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio; the following
/// financial-year fields stay strings.
/// </summary>
public DateTime InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizioAsDate()
        {
            return this.parseDate(this.InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio);
        }
        
    }
}
