/*
 * Builds a lookup of theme resources: one shared common set, plus a set for each theme type,
 * filled with Light and Dark.
 */
using System.Collections.Generic;

namespace PelviTia.Wpf.Styles;

internal class AvailableThemeResources
{
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // The dictionary initializer runs before this constructor body, so Add has a dictionary to
        // write to.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }

    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
}
