namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Creates a subcategory.
    /// </summary>
    public class cCreateSubCategory
    {
    }
}
