/*
 * Builds one shared resource set plus a dictionary of per-theme sets, filled with light and dark
 * entries when constructed.
 */
namespace BrateRo.Wpf.Styles;

using System.Collections.Generic;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a duplicate key, so each theme type can map to only one set.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
