namespace BrateRo.Wpf.Controls;

/// <summary>
/// Constructed by the preloader only to load this library.
/// </summary>
public class Preload
{
}
