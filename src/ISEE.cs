namespace GalmeNo.ISEE
{
    /// <summary>
    /// One member of the family unit, an element of RespST013.OrdinarioNucleoFamiliareComponente.
    /// </summary>
    public class ComponenteNucleoFamiliare
    {
    }

    /// <summary>
    /// One minor of the family unit, an element of
    /// RespST013.OrdinarioISEEMinorenneComponenteMinorenne.
    /// </summary>
    public class ComponenteMinorenne
    {
    }

    /// <summary>
    /// One university student, an element of RespST013.OrdinarioISEEUniversitarioStudenteUniversitario.
    /// </summary>
    public class ComponenteStudenteUniversitario
    {
    }

    /// <summary>
    /// One member in residential social and health care, an element of
    /// RespST013.OrdinarioISEESocioSanitarioResidenzialeComponenteSocioSanitarieResidenziale.
    /// </summary>
    public class ComponenteSocioSanitarieResidenziale
    {
    }

    /// <summary>
    /// One reduced indicator, an element of RespST013.Ridotto.
    /// </summary>
    public class Ridotto
    {
    }

    /// <summary>
    /// One discrepancy or dispute of a variation, an element of
    /// RespST013.VariazioneDiscordanzeContestazione.
    /// </summary>
    public class DiscordanzeContestazione
    {
    }

    /// <summary>
    /// One omission or difference found, an element of RespST013.OmissioneDifformita.
    /// </summary>
    public class OmissioneDifformita
    {
    }
}
