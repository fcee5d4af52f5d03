namespace GalmeNo.MIT
{
    /// <summary>
    /// One driving licence, an element of RespST021.patenti.
    /// </summary>
    public class Patente
    {
    }

    /// <summary>
    /// One vehicle, an element of RespST022.veicoli.
    /// </summary>
    public class Veicolo
    {
    }

    /// <summary>
    /// One pleasure boat, an element of RespST022.unitaDaDiporto.
    /// </summary>
    public class UnitaDaDiporto
    {
    }
}
