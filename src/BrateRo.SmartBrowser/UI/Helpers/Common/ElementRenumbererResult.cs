namespace BrateRo.SmartBrowser.UI.Helpers.Common
{
    /// <summary>
    /// The elements with the numbers calculated for them.
    /// </summary>
    public class ElementRenumbererResult<T>
    {
    }
}
