namespace BrateRo.SmartBrowser.UI.Helpers.Common
{
    /// <summary>
    /// An element and the number calculated for it.
    /// </summary>
    public class ElementAndCalculatedNumber<T>
    {
    }
}
