namespace TelsaVo.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
