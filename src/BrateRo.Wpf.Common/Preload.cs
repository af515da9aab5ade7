namespace BrateRo.Wpf.Common;

/// <summary>
/// Constructed by the preloader only to load this library.
/// </summary>
public class Preload
{
}
