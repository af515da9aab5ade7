namespace BrateRo.SmartBrowser.Models
{
    /// <summary>
    /// Editions of the SmartBrowser.
    /// </summary>
    public enum SmartBrowserType
    {
        Free,
        Professional,
        EnterpriseOnPremise,
        EnterpriseCloud,
        IPD
    }
}
