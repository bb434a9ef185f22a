namespace TelsaVo.Wpf.Extensions
{
    /// <summary>
    /// Creating one loads the WPF extensions (see Preloader).
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
