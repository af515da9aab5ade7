namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Modifies families.
    /// </summary>
    public class cModifyFamilies
    {
    }
}
