namespace TelsaVo.Common
{
    /// <summary>
    /// Creating one loads the common helpers (see Preloader).
    /// </summary>
    public class Preload
    {
    }
}
