namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Shows the About window.
    /// </summary>
    public class cAbout
    {
    }
}
