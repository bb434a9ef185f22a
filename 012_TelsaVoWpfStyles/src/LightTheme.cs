namespace TelsaVo.Wpf.Styles;

public class LightTheme : IThemeResources
{
}
