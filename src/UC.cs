namespace GalmeNo.UC
{
    /// <summary>
    /// One company, an element of RespST025.imprese.
    /// </summary>
    public class Impresa
    {
    }

    /// <summary>
    /// One insolvency procedure type, an element of
    /// RespST026.DatiIdentificativi_TipoProceduraConcorsuale.
    /// </summary>
    public class TipoProceduraConcorsuale
    {
    }

    /// <summary>
    /// One ATECO activity classification, an element of RespST026.InfoAttivita_ClassificazioniAteco.
    /// </summary>
    public class ClassificazioniAteco
    {
    }

    /// <summary>
    /// One register role, an element of RespST026.RuoloRidotto.
    /// </summary>
    public class RuoloRidotto
    {
    }

    /// <summary>
    /// One licence, an element of RespST026.Licenza.
    /// </summary>
    public class Licenza
    {
    }

    /// <summary>
    /// One person of the office, an element of RespST026.PersonaSede.
    /// </summary>
    public class PersonaSede
    {
    }

    /// <summary>
    /// One local unit, an element of RespST026.Localizzazione.
    /// </summary>
    public class Localizzazione
    {
    }

    /// <summary>
    /// One box of the list of shareholders, an element of RespST026.ElencoSoci_Riquadro.
    /// </summary>
    public class Riquadro
    {
    }

    /// <summary>
    /// One transfer of shares, an element of RespST026.TrasferimentoQuote.
    /// </summary>
    public class TrasferimentoQuote
    {
    }

    /// <summary>
    /// One filing on controlling parties, an element of RespST026.PraticaSoggettiControllanti.
    /// </summary>
    public class PraticaSoggettiControllanti
    {
    }

    /// <summary>
    /// One form of administration, an element of
    /// RespST026.AmministrazioneControllo_FormaAmministrativa.
    /// </summary>
    public class FormaAmministrativa
    {
    }
}
