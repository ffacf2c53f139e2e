namespace PelviTia.Wpf.Styles;

public interface IThemeResources
{
}

public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark
}

/// <summary>
/// Constructed by the Preloader only to load this assembly.
/// </summary>
public class WpfStylesPreload
{
}
