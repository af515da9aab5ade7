namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Configures which subcategory data is loaded.
    /// </summary>
    public class cSubCategoriesDataLoadConfiguration
    {
    }
}
