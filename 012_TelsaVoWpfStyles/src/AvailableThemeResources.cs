/*
 * Groups theme resource sets: a shared set plus a dictionary keyed by ThemeType, which the
 * constructor fills with Light and Dark entries.
 */
using System.Collections.Generic;

namespace TelsaVo.Wpf.Styles;

class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a repeated key, so each ThemeType can be registered only once
        // here.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
