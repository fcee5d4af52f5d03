/*
 * Holds one response payload as text fields and arrays of nested component records, and converts
 * selected fields to numbers or dates when asked. Each AsNumber method passes its string field to
 * parseDouble, and each AsDate method passes its field to parseDate. The conversion runs again on
 * every call and never writes back to the stored text. Missing or unparseable values come back as
 * 0 or DateTime.MinValue instead of throwing an exception. RespST013Inner extends RespBase and
 * carries one instance of the public class in its response property.
 */
using Newtonsoft.Json;
using GalmeNo.ISEE;
using System;
using System.Globalization;
using System.Linq;

namespace GalmeNo
{
    public class RespST013
    {
        /// <summary>
        /// Array properties stay null until something assigns them, so code that iterates them must
        /// check for null first.
        /// </summary>
        public ComponenteNucleoFamiliare[] OrdinarioNucleoFamiliareComponente { get; set; }
        /// <summary>
        /// Numeric values are stored as text. Read them through the matching AsNumber method below
        /// to get a double, which is 0 when the text cannot be parsed.
        /// </summary>
        public string OrdinarioISEEOrdinarioValoriISE { get; set; }
        public string OrdinarioISEEOrdinarioValoriScalaEquivalenza { get; set; }
        public string OrdinarioISEEOrdinarioValoriISEE { get; set; }
        public string OrdinarioISEEOrdinarioValoriISR { get; set; }
        public string OrdinarioISEEOrdinarioValoriISP { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISR { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISP { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISE { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni { get; set; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Kept as text. OrdinarioISEEOrdinarioDataRilascioAsDate parses it and expects the exact
        /// yyyy-MM-dd form.
        /// </summary>
        public string OrdinarioISEEOrdinarioDataRilascio { get; set; }
        public ComponenteMinorenne[] OrdinarioISEEMinorenneComponenteMinorenne { get; set; }
        public ComponenteStudenteUniversitario[] OrdinarioISEEUniversitarioStudenteUniversitario { get; set; }
        public ComponenteSocioSanitarieResidenziale[] OrdinarioISEESocioSanitarioResidenzialeComponenteSocioSanitarieResidenziale { get; set; }
        /// <summary>
        /// OrdinarioCorrente and OrdinarioProtocolloDSUModuloSostitutivo have no typed accessor in
        /// this class, so callers read the raw text.
        /// </summary>
        public string OrdinarioCorrente { get; set; }
        public string OrdinarioDataPresentazioneModuloSostitutivo { get; set; }
        public string OrdinarioProtocolloDSUModuloSostitutivo { get; set; }
        public ISEE.Ridotto[] Ridotto { get; set; }
        public DiscordanzeContestazione[] VariazioneDiscordanzeContestazione { get; set; }
        /// <summary>
        /// Of the Variazione text fields, only VariazioneDataPresentazioneDSUVariata has a typed
        /// accessor, and it returns a DateTime.
        /// </summary>
        public string VariazioneTipoVariazione { get; set; }
        public string VariazioneNumeroProtocolloDSUVariata { get; set; }
        public string VariazioneDataPresentazioneDSUVariata { get; set; }
        public string VariazioneNumeroProtocolloMittenteDSUVariata { get; set; }
        public string VariazioneNoteVariazione { get; set; }
        public OmissioneDifformita[] OmissioneDifformita { get; set; }
        public string CodiceFiscaleDichiarante { get; set; }
        public string NumeroProtocolloDSU { get; set; }
        public string DataPresentazione { get; set; }
        public string DataValidita { get; set; }
        public string ProtocolloMittente { get; set; }
        /// <summary>
        /// DataPresentazione and DataValidita have AsDate accessors, but DataScadenzaDSUCorrente
        /// has none, so it can only be read as raw text.
        /// </summary>
        public string DataScadenzaDSUCorrente { get; set; }
        /// <summary>
        /// Accepts only the exact pattern yyyy-MM-dd in the invariant culture: a four-digit year, a
        /// two-digit month and a two-digit day, with no time part. Null, empty text, a single-digit
        /// month or an added time all fail and yield DateTime.MinValue, which callers can test as
        /// the no-date marker. AssumeLocal gives a successful result DateTimeKind.Local.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                // On failure the out value is default(DateTime), which equals DateTime.MinValue;
                // this assignment sets the same fallback explicitly.
                result = DateTime.MinValue;
            }

            return result;
        }
        /// <summary>
        /// NumberStyles.Any with the invariant culture allows surrounding spaces, a sign, an
        /// exponent, parentheses for negatives, '.' as the decimal point and ',' as a group
        /// separator. So "1,234.50" gives 1234.5, "(2)" gives -2, and a comma-decimal value such as
        /// "12,5" is read as 125, not 12.5.
        /// </summary>
        private double parseDouble(string num)
        {
            if (!Double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
            {
                // 0 is returned both for a real zero and for null, empty or unparseable text, so a
                // result of 0 alone does not tell the two apart.
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Each accessor reads its backing string on every call and caches nothing, so a new value
        /// assigned to the property shows up in the next result.
        /// </summary>
        public double OrdinarioISEEOrdinarioValoriISEAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioValoriISE);
        }
        public double OrdinarioISEEOrdinarioValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioValoriScalaEquivalenza);
        }
        public double OrdinarioISEEOrdinarioValoriISEEAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioValoriISEE);
        }
        public double OrdinarioISEEOrdinarioValoriISRAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioValoriISR);
        }
        public double OrdinarioISEEOrdinarioValoriISPAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioValoriISP);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloISRAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISR);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloISPAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISP);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloISEAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloISE);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni);
        }
        public double OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza);
        }
        /// <summary>
        /// Returns DateTime.MinValue when the text is null or not exactly in yyyy-MM-dd form.
        /// </summary>
        public DateTime OrdinarioISEEOrdinarioDataRilascioAsDate()
        {
            return parseDate(OrdinarioISEEOrdinarioDataRilascio);
        }
        public DateTime OrdinarioDataPresentazioneModuloSostitutivoAsDate()
        {
            return parseDate(OrdinarioDataPresentazioneModuloSostitutivo);
        }
        public DateTime VariazioneDataPresentazioneDSUVariataAsDate()
        {
            return parseDate(VariazioneDataPresentazioneDSUVariata);
        }
        public DateTime DataPresentazioneAsDate()
        {
            return parseDate(DataPresentazione);
        }
        public DateTime DataValiditaAsDate()
        {
            return parseDate(DataValidita);
        }
    }

    /// <summary>
    /// Internal wrapper that puts the payload under response. Because it extends RespBase, whatever
    /// RespBase declares sits alongside the payload.
    /// </summary>
    internal class RespST013Inner : RespBase
    {
        /// <summary>
        /// Null until assigned, so check it before reading the payload.
        /// </summary>
        public RespST013 response { get; set; }

        /// <summary>
        /// Same yyyy-MM-dd parsing as the public class, with DateTime.MinValue on failure. Being
        /// private, it is reachable only from this class.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result))
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }
}
