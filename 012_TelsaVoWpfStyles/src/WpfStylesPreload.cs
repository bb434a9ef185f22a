namespace TelsaVo.Wpf.Styles;

/// <summary>
/// Creating one loads this library (see TelsaVo.Wpf.Preload.Preloader).
/// </summary>
public class WpfStylesPreload
{
}
