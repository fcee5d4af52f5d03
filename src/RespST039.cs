/*
 * Holds one record with the same flat string fields as RespST037, minus the NumeroCivico detail
 * object and plus rispostaANPR. Dates stay raw yyyy-MM-dd text; codiceFiscaleValiditaAsDate,
 * nascitaDataAsDate, residenzaDataDecorrenzaAsDate and dataDecessoAsDate convert them through
 * parseDate and return DateTime.MinValue when a value is missing or malformed. No member changes
 * state, so the helpers may be called at any time after the properties are filled.
 */
namespace GalmeNo
{
    using System;
    using System.Globalization;

    using Newtonsoft.Json;

    using GalmeNo.ANPR;

    /// <summary>
    /// Class that rappresent RespST039 (InterrogazioneMassivaRis ANAGRAFE NAZIONALE POPOLAZIONE RESIDENTE per Dati Anagrafici).
    /// </summary>
    public class RespST039
    {

        public String codiceFiscale { get; set; }

        /// <summary>
        /// Validity date string read by codiceFiscaleValiditaAsDate; it is independent of
        /// codiceFiscaleValiditaFlag.
        /// </summary>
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


        public String residenzaDataDecorrenza { get; set; }


        public String residenzaTipoIndirizzo { get; set; }


        public String residenzaComuneItaliano { get; set; }


        public String residenzaProvinciaItaliana { get; set; }


        public String residenzaProvinciaEstera { get; set; }


        public String residenzaComuneEstero { get; set; }


        public String residenzaStatoEstero { get; set; }


        public String residenzaStatoEsteroCodiceIstat { get; set; }


        public String residenzaToponimo { get; set; }


        /// <summary>
        /// Only the plain civic-number text exists here; unlike RespST037, there is no structured
        /// detail property.
        /// </summary>
        public String residenzaNumeroCivico { get; set; }


        public String residenzaConsolato { get; set; }


        public String residenzaConsolatoCodice { get; set; }


        public String residenzaCAPItaliano { get; set; }


        public String residenzaCAPEstero { get; set; }


        public String residenzaFrazioneItaliana { get; set; }


        public String dataDecesso { get; set; }


        public String idANPR { get; set; }


        public String idSchedaSoggetto { get; set; }


        public String idOperazioneANPR { get; set; }



        /// <summary>
        /// The year is a string, with no helper to convert it.
        /// </summary>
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


        public String residenzaComuneItalianoCodiceIstat { get; set; }


        public String residenzaPresso { get; set; }


        public String residenzaTipoIndirizzoDescrizione { get; set; }


        public String residenzaLocalitaItaliana { get; set; }


        public String idSchedaSoggettoComune { get; set; }


        public String idSchedaSoggettoComuneIstat { get; set; }

        /// <summary>
        /// The one field absent from RespST037, kept as an unparsed string.
        /// </summary>
        public String rispostaANPR { get; set; }
        
        
        /// <summary>
        /// Same rule as RespST037.parseDate: exact yyyy-MM-dd, invariant culture and Local kind on
        /// success; "2015-02-30" is not a real date and so yields MinValue.
        /// </summary>
        private DateTime parseDate(String date) {
            DateTime d;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d))
            {
                d = DateTime.MinValue;
            }

            return d;
        }

        /// <summary>
        /// Converts codiceFiscaleValidita; for this helper and the three below, MinValue signals
        /// absent or malformed text.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() {
            return this.parseDate(this.codiceFiscaleValidita);
        }

       public DateTime nascitaDataAsDate() {
            return this.parseDate(this.nascitaData);
        }

       /// <summary>
       /// Converts residenzaDataDecorrenza; day-first text like "01/06/2015" fails the ISO pattern
       /// and returns MinValue.
       /// </summary>
       public DateTime residenzaDataDecorrenzaAsDate() {
            return this.parseDate(this.residenzaDataDecorrenza);
        }

       /// <summary>
       /// A null or empty dataDecesso comes back as MinValue, so compare the result with MinValue
       /// rather than null.
       /// </summary>
       public DateTime dataDecessoAsDate() {
            return this.parseDate(this.dataDecesso);
        }
        

    }
}
