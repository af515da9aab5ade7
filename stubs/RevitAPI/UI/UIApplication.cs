// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
    }
}
