namespace TelsaVo.Wpf.Controls
{
    /// <summary>
    /// Creating one loads the WPF controls (see Preloader).
    /// </summary>
    public class Preload
    {
    }
}
