namespace GalmeNo
{
    /// <summary>
    /// Base of every RespSTnnnInner envelope. No file names a member of its own, so it declares
    /// none, and the payload stays under each envelope's "response" key.
    /// </summary>
    internal class RespBase
    {
    }

    /// <summary>
    /// One linked person of a RespST006 reply, an element of its soggetto array.
    /// </summary>
    public class RespSoggetto
    {
    }

    /// <summary>
    /// One digital address of a RespST012 reply, an element of its indirizziDigitali array.
    /// </summary>
    public class RespIndirizzoDigitale
    {
    }

    /// <summary>
    /// One person of a RespST029 reply (Domicili digitali INAD), an element of its soggetti array.
    /// </summary>
    public class RespSoggettoINAD
    {
    }
}
