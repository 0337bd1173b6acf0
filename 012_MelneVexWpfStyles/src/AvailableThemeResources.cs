using System.Collections.Generic;

namespace MelneVex.Wpf.Styles; 
/// <summary>
/// Stores all the information about available themes, it has IThemeResources instance for common resources.
/// </summary>
internal class AvailableThemeResources {
    /// <summary>
    /// Common styles for theme.
    /// </summary>
    public IThemeResources CommonResources { get; set; }

    /// <summary>
    /// Stores all available themes and their values.
    /// </summary>
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

    /// <summary>
    /// Instanciates available themes and populates the Key value of Dictionary.
    /// </summary>
    public AvailableThemeResources() {
        // Shared resources sit outside the dictionary and belong to no ThemeType.
        CommonResources = new CommonTheme();

        // Add throws on a duplicate key, so each ThemeType can be registered once; only Light and
        // Dark exist, so looking up another kind by indexer throws.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
