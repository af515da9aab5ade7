// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        public ControlledApplication(string versionNumber) { VersionNumber = versionNumber; }

        public string VersionNumber { get; }
    }
}
