namespace BrateRo.SmartBrowser.Models.BrowserSettings
{
    public enum LibraryStorageType
    {
        /// <summary>A folder of this computer.</summary>
        Local,
        /// <summary>A company share.</summary>
        Company,
        /// <summary>The cloud service.</summary>
        Cloud
    }
}
