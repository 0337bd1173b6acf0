namespace MelneVex.Wpf.Styles; 

public interface IThemeResources {
}

public enum ThemeType {
    Light,
    Dark
}

public class CommonTheme : IThemeResources {
}

public class LightTheme : IThemeResources {
}

public class DarkTheme : IThemeResources {
}

/// <summary>
/// Constructed by the preloader only to load this library.
/// </summary>
public class WpfStylesPreload {
}
