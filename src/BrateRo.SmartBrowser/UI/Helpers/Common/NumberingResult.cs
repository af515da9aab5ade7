namespace BrateRo.SmartBrowser.UI.Helpers.Common
{
    /// <summary>
    /// The outcome of writing the marks.
    /// </summary>
    public class NumberingResult
    {
    }
}
