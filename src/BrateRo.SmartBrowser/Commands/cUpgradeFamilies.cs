namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Upgrades families.
    /// </summary>
    public class cUpgradeFamilies
    {
    }
}
