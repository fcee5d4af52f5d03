namespace GalmeNo.ANNCSU
{
    /// <summary>
    /// One address record, an element of RespST027.Dati.
    /// </summary>
    public class Dati
    {
    }
}
