namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Transfers units.
    /// </summary>
    public class cTransferUnits
    {
    }
}
