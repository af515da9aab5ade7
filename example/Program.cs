// Example host: does what Revit and the dock host do for the add-in, and prints what it got.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;
using BrateRo.SmartBrowser.Applications;
using BrateRo.SmartBrowser.Menu;

namespace BrateRo.SmartBrowser.Example
{
    public static class Program
    {
        public static int Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;

            // Revit: find the add-in through its manifest and start it.
            XElement addIn = XDocument.Load(Path.Combine(folder, "BrateRo.SmartBrowser.addin")).Root.Element("AddIn");
            Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, addIn.Element("Assembly").Value));
            var application = (IExternalApplication)assembly.CreateInstance(addIn.Element("FullClassName").Value);
            Console.WriteLine($"Revit: starting {addIn.Element("Name").Value} ({application.GetType().FullName})");
            var revit = new UIControlledApplication("2025");
            try
            {
                Console.WriteLine($"OnStartup: {application.OnStartup(revit)}");
            }
            catch (Exception e)
            {
                Console.WriteLine($"Revit: the add-in failed to start: {e.GetType().Name}: {e.Message}");
            }
            PrintPanels(revit);

            // Dock host: its own start, then the menus it asks the add-in for.
            var dockHost = new UIControlledApplication("2025");
            DockStartupShutDown.OnStartup(dockHost);
            Console.WriteLine("Dock host:");
            PrintPanels(dockHost);
            IDocableMenuCreator creator = new DocableAppLauncher();
            DocableMenu menu = creator.CreateDocableAplicationMenus(new UIApplication());
            foreach (DocableMenuGroup group in menu.MenuGroups)
            {
                Console.WriteLine($"  menu group '{group.Definition.Text}'");
                foreach (DockableMenuItem item in group.MenuItems)
                    Console.WriteLine($"    '{item.Text}' runs {item.ClassName}");
            }
            DockStartupShutDown.OnShutdown(dockHost);

            Console.WriteLine($"OnShutdown: {application.OnShutdown(revit)}");
            return 0;
        }

        private static void PrintPanels(UIControlledApplication application)
        {
            foreach (RibbonPanel panel in application.GetRibbonPanels())
            {
                Console.WriteLine($"  ribbon panel '{panel.Name}', {(panel.Enabled ? "enabled" : "disabled")}");
                foreach (RibbonItem item in panel.GetItems())
                    Console.WriteLine($"    button '{item.ItemText}' runs {((PushButton)item).ClassName}");
            }
        }
    }
}
