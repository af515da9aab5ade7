namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Shows or hides the family browser.
    /// </summary>
    public class cSmartBrowserVisibilityToggle
    {
    }
}
