namespace GalmeNo.ANIST
{
    /// <summary>
    /// One school qualification, an element of RespST032.listaTitoli.
    /// </summary>
    public class TitoloStudenteDettaglio
    {
    }

    /// <summary>
    /// One school qualification with its school, an element of RespST033.listaTitoli.
    /// </summary>
    public class TitoloStudenteDettaglioIstituto
    {
    }

    /// <summary>
    /// One person of a bulk reply on missing attendance, an element of RespST034.risposteMassive.
    /// </summary>
    public class RispostaMassivaFrequenzaMancataSoggetto
    {
    }

    /// <summary>
    /// One person of a bulk reply on the current year's attendance, an element of
    /// RespST035.risposteMassive.
    /// </summary>
    public class RispostaMassivaFrequenzaAnnoCorrenteSoggetto
    {
    }

    /// <summary>
    /// One person of a bulk reply on the previous year's attendance, an element of
    /// RespST036.risposteMassive.
    /// </summary>
    public class RispostaMassivaFrequenzaAnnoPrecedenteSoggetto
    {
    }
}
