namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Opens the help.
    /// </summary>
    public class cEHelpWeb
    {
    }
}
