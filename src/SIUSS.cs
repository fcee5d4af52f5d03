namespace GalmeNo.SIUSSPsPsaSina
{
    /// <summary>
    /// Base of RespST015. No file names a field of it, so it declares none.
    /// </summary>
    public class Resp
    {
    }
}

namespace GalmeNo.SIUSSSinba
{
    /// <summary>
    /// Base of RespST016. No file names a field of it, so it declares none.
    /// </summary>
    public class Resp
    {
    }
}

namespace GalmeNo.SIUSSRdcPdc
{
    /// <summary>
    /// Base of RespST017. No file names a field of it, so it declares none.
    /// </summary>
    public class Resp
    {
    }
}
