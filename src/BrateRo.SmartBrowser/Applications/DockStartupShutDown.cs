/*
 * Static startup and shutdown hooks for the dockable host: startup builds the ribbon menu from the
 * shared CreateMenu instance with the given Revit application, and shutdown does nothing.
 */
using BrateRo.SmartBrowser.Menu;
using Autodesk.Revit.UI;

namespace BrateRo.SmartBrowser.Applications
{
    public class DockStartupShutDown
    {
        public static void OnStartup(Autodesk.Revit.UI.UIControlledApplication application)
        {
            // Define the Ribbon panel
            CreateMenu.CreateInstance().Create(application);
        }

        public static void OnShutdown(Autodesk.Revit.UI.UIControlledApplication application)
        {
        }
    }
}
