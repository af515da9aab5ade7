namespace BrateRo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// A family type of a library.
    /// </summary>
    public class oType
    {
        public string Name { get; set; }

        public oFamily Family { get; set; }
    }
}
