namespace BrateRo.SmartBrowser.Models.BrowserSettings
{
    /// <summary>
    /// Where a family library is stored.
    /// </summary>
    public class LibraryLocation
    {
        public LibraryStorageType StorageType { get; set; }
    }
}
