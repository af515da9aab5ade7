namespace BrateRo.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// Constructed by the preloader to load the help window library; it has nothing else to do.
/// </summary>
public class HelpItem
{
}
