namespace BrateRo.SmartBrowser.Commands
{
    /// <summary>
    /// Menu command: Updates the project's families from the library.
    /// </summary>
    public class cUpdateFamiliesFromLibrary
    {
    }
}
