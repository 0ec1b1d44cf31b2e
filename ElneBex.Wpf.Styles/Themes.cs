namespace ElneBex.Wpf.Styles;

/// <summary>
/// The resources every theme shares.
/// </summary>
class CommonTheme : IThemeResources {
}

/// <summary>
/// Holds the light theme's own resources; shared ones belong in CommonTheme.
/// </summary>
class LightTheme : IThemeResources {
}

class DarkTheme : IThemeResources {
}
