namespace TelsaVo.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark,
}
