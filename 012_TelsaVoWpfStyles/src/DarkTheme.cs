namespace TelsaVo.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
