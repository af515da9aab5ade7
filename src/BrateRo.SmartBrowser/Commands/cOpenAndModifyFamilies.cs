namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Opens families and modifies them.
    /// </summary>
    public class cOpenAndModifyFamilies
    {
    }
}
