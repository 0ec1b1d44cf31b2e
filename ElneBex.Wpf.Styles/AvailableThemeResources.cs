/*
 * Gathers theme resources into one shared common set plus one set per theme type, with light and
 * dark filled in on construction.
 */
namespace ElneBex.Wpf.Styles;

using System.Collections.Generic;

class AvailableThemeResources {
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources() {
        this.CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type gets one set.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
