// Stand-in for the dock host API Ac.AppApi v3.0.2, which cannot be had here: the menu data a
// dockable application hands to the host, and the interface through which the host asks for it.
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;

namespace Ac.AppApi.v3_0_2.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}
