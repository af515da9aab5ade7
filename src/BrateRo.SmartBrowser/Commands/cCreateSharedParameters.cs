namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Creates shared parameters.
    /// </summary>
    public class cCreateSharedParameters
    {
    }
}
