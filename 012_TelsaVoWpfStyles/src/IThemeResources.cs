namespace TelsaVo.Wpf.Styles;

public interface IThemeResources
{
}
