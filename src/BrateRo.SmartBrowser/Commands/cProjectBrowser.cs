namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Opens the project family browser.
    /// </summary>
    public class cProjectBrowser
    {
    }
}
