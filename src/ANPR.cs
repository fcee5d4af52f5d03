namespace GalmeNo.ANPR
{
    /// <summary>
    /// Details of the house number, bound from RespST037.residenzaNumeroCivicoDettaglio.
    /// </summary>
    public class NumeroCivico
    {
    }

    /// <summary>
    /// One tax code with its registry id, an element of RespST038.soggetti.
    /// </summary>
    public class CodiceFiscaleIdANPR
    {
    }
}
