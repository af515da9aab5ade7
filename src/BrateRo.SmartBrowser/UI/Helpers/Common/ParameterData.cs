namespace BrateRo.SmartBrowser.UI.Helpers.Common
{
    /// <summary>
    /// The parameter the marks are written to.
    /// </summary>
    public class ParameterData
    {
    }
}
