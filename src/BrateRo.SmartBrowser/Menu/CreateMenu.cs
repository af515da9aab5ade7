using System;
using System.Reflection;
using Autodesk.Revit.UI;
using BrateRo.SmartBrowser.Commands;
using BrateRo.SmartBrowser.Mui;

namespace BrateRo.SmartBrowser.Menu
{
    /// <summary>
    /// Builds the SmartBrowser ribbon panel with the family browser toggle.
    /// </summary>
    public class CreateMenu
    {
        private IServiceProvider _serviceProvider;

        /// <summary>
        /// The panel of the last Create call.
        /// </summary>
        public static RibbonPanel SmartBrowserPanel { get; private set; }

        public bool InitializedFromRevitStartUp { get; private set; }

        public static CreateMenu CreateInstance()
        {
            return new CreateMenu();
        }

        public CreateMenu SetInitializedFromRevitStartUp(bool initializedFromRevitStartUp)
        {
            InitializedFromRevitStartUp = initializedFromRevitStartUp;
            return this;
        }

        public CreateMenu SetServiceProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            return this;
        }

        /// <summary>
        /// Builds the panel in the application registered in the service provider.
        /// </summary>
        public void Create()
        {
            Create((UIControlledApplication)_serviceProvider.GetService(typeof(UIControlledApplication)));
        }

        public void Create(UIControlledApplication application)
        {
            RibbonPanel panel = application.CreateRibbonPanel(SmartBrowserMui.GetString("panelSmartBrowser", "SmartBrowser"));
            panel.AddItem(new PushButtonData(typeof(cSmartBrowserVisibilityToggle).FullName,
                SmartBrowserMui.GetString("commandInternalFamilyBrowser", ""),
                Assembly.GetExecutingAssembly().Location, typeof(cSmartBrowserVisibilityToggle).FullName));
            SmartBrowserPanel = panel;
        }
    }
}
