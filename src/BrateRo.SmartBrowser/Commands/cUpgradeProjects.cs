namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Upgrades projects.
    /// </summary>
    public class cUpgradeProjects
    {
    }
}
