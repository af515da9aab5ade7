/*
 * Builds the dockable menu tree for the browser, choosing which command groups and items appear
 * from the current edition in Core.SmartBrowserVersion. Every item points at this assembly's file
 * path and uses a command type's full name as both its identifier and its class name, and all
 * labels come from SmartBrowserMui. Professional, EnterpriseOnPremise, EnterpriseCloud and IPD get
 * extra browser, configuration and create/modify entries, while EnterpriseOnPremise and IPD also
 * get the family and project upgrade, unit transfer, modify and shared-parameter commands.
 */
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using BrateRo.SmartBrowser.Applications;
using BrateRo.SmartBrowser.Commands;
using BrateRo.SmartBrowser.Mui;
using BrateRo.SmartBrowser.Properties;
using System;
using System.Reflection;
using System.Text;

namespace BrateRo.SmartBrowser.Menu
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets a caller in another AppDomain use this launcher
    /// through a proxy rather than a copy.
    /// </summary>
    [Serializable]
    public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
    {
        public DocableAppLauncher()
        { }

        /// <summary>
        /// Returns a new menu on each call; the uiApp argument is not read.
        /// </summary>
        public DocableMenu CreateDocableAplicationMenus(Autodesk.Revit.UI.UIApplication uiApp)
        {
            #region Create Docable Menus

            // Call just before defining the global menu to ensure instance is initialized
            Core.SetAppInfoAndLocalization(null);

            // Every item below reuses this path, so Revit loads each command class from the
            // assembly that contains this launcher.
            string newfileLocation = Assembly.GetExecutingAssembly().Location;
            DocableMenu App_Menus = new DocableMenu();

            // Create Docable Menus
            DockableMenuItem replaceDocableMenus_command = new DockableMenuItem(typeof(cSmartBrowserVisibilityToggle).FullName, SmartBrowserMui.GetString("commandInternalFamilyBrowser", ""), newfileLocation, typeof(cSmartBrowserVisibilityToggle).FullName);
            // This group is created for every edition and is the first entry in App_Menus.
            DocableMenuGroup replaceDocableMenus_group = new DocableMenuGroup();
            replaceDocableMenus_group.Definition.Text = SmartBrowserMui.GetString("groupFamilyBrowsers", "Family Browsers");
            replaceDocableMenus_group.MenuItems.Add(replaceDocableMenus_command);
            App_Menus.MenuGroups.Add(replaceDocableMenus_group);

            #region New V2.0 - 2025

            // The same four-edition test also guards the create/modify block below, so the
            // editions that get a configuration group also get create/modify entries.
            if (Core.SmartBrowserVersion == Models.SmartBrowserType.Professional
                || Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseOnPremise
                || Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseCloud
                || Core.SmartBrowserVersion == Models.SmartBrowserType.IPD
                )
            {
                //ProjectManager
                DockableMenuItem launchFamilyBrowser_command = new DockableMenuItem(typeof(cProjectBrowser).FullName, SmartBrowserMui.GetString("commandProjectFamilyBrowser", ""), newfileLocation, typeof(cProjectBrowser).FullName);
                // The project browser joins the Family Browsers group after the visibility toggle,
                // giving that group two items in these editions.
                replaceDocableMenus_group.MenuItems.Add(launchFamilyBrowser_command);

                //Configuracion
                DocableMenuGroup configurationSubMenu_group = new DocableMenuGroup();
                configurationSubMenu_group.Definition.Text = SmartBrowserMui.GetString("commandGeneralConfiguration", "");
                DockableMenuItem subCategoriesDataLoadConfiguration_command = new DockableMenuItem(typeof(cSubCategoriesDataLoadConfiguration).FullName, SmartBrowserMui.GetString("commandSubCategoriesDataLoadConfiguration", ""), newfileLocation, typeof(cSubCategoriesDataLoadConfiguration).FullName);
                configurationSubMenu_group.MenuItems.Add(subCategoriesDataLoadConfiguration_command);
                // The configuration group is added before the create/modify group, which fixes
                // their order in the returned menu.
                App_Menus.MenuGroups.Add(configurationSubMenu_group);
            }

            // Crear y Modifiar
            if (Core.SmartBrowserVersion == Models.SmartBrowserType.Professional
                || Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseOnPremise
                || Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseCloud
                || Core.SmartBrowserVersion == Models.SmartBrowserType.IPD
                )
            {
                // For EnterpriseOnPremise or IPD the group ends up with eight items (modify, open
                // and modify, update, transfer units, upgrade families, upgrade projects, create
                // subcategory, create shared parameters); for Professional or EnterpriseCloud it
                // holds two, update and create subcategory.
                DocableMenuGroup createModifySubMenu_group = new DocableMenuGroup();
                createModifySubMenu_group.Definition.Text = SmartBrowserMui.GetString("labelCreateModify", "Create/Modify");

                // Only EnterpriseOnPremise and IPD reach the modify and open-and-modify commands.
                if (Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseOnPremise
                    || Core.SmartBrowserVersion == Models.SmartBrowserType.IPD
                    )
                {
                    DockableMenuItem modifyFamiliesSubMenu_command = new DockableMenuItem(
                        typeof(cModifyFamilies).FullName,
                        SmartBrowserMui.GetString("CommandModifyFamilies", ""),
                        newfileLocation, typeof(cModifyFamilies).FullName);
                    createModifySubMenu_group.MenuItems.Add(modifyFamiliesSubMenu_command);

                    DockableMenuItem openAndModifyFamiliesSubMenu_command = new DockableMenuItem(typeof(cOpenAndModifyFamilies).FullName, SmartBrowserMui.GetString("CommandOpenAndModifyFamilies", ""), newfileLocation, typeof(cOpenAndModifyFamilies).FullName);
                    createModifySubMenu_group.MenuItems.Add(openAndModifyFamiliesSubMenu_command);
                }
                // Updating families from the library is offered to every edition that reaches this
                // branch, so the group always holds at least this item.
                DockableMenuItem updateFamilies_command = new DockableMenuItem(typeof(cUpdateFamiliesFromLibrary).FullName, SmartBrowserMui.GetString("CommandUpdateFamiliesFromLibrary", ""), newfileLocation, typeof(cUpdateFamiliesFromLibrary).FullName);
                createModifySubMenu_group.MenuItems.Add(updateFamilies_command);

                if (Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseOnPremise
                    || Core.SmartBrowserVersion == Models.SmartBrowserType.IPD
                    )
                {
                    DockableMenuItem CommandTransferUnits_SubMenuCommand = new DockableMenuItem(typeof(cTransferUnits).FullName, SmartBrowserMui.GetString("CommandTransferUnits", ""), newfileLocation, typeof(cTransferUnits).FullName);
                    createModifySubMenu_group.MenuItems.Add(CommandTransferUnits_SubMenuCommand);

                    DockableMenuItem UpgradeFamilies_item = new DockableMenuItem(typeof(cUpgradeFamilies).FullName, SmartBrowserMui.GetString("CommandUpgradeFamilies", ""), newfileLocation, typeof(cUpgradeFamilies).FullName);
                    createModifySubMenu_group.MenuItems.Add(UpgradeFamilies_item);

                    DockableMenuItem UpgradeProjects_item = new DockableMenuItem(typeof(cUpgradeProjects).FullName, SmartBrowserMui.GetString("CommandUpgradeProjects", ""), newfileLocation, typeof(cUpgradeProjects).FullName);
                    createModifySubMenu_group.MenuItems.Add(UpgradeProjects_item);
                }


                // Create subcategory is also shared by all four editions and comes after the
                // edition-restricted upgrade items.
                DockableMenuItem createSubCategory_item = new DockableMenuItem(typeof(cCreateSubCategory).FullName, SmartBrowserMui.GetString("commandCreateSubCategory", ""), newfileLocation, typeof(cCreateSubCategory).FullName);
                createModifySubMenu_group.MenuItems.Add(createSubCategory_item);

                if (Core.SmartBrowserVersion == Models.SmartBrowserType.EnterpriseOnPremise
                    || Core.SmartBrowserVersion == Models.SmartBrowserType.IPD
                    )
                {
                    DockableMenuItem createSharedParameters_item = new DockableMenuItem(typeof(cCreateSharedParameters).FullName, SmartBrowserMui.GetString("commandCreateSharedParameters", ""), newfileLocation, typeof(cCreateSharedParameters).FullName);
                    createModifySubMenu_group.MenuItems.Add(createSharedParameters_item);
                }

                // The group is added to the menu only when it holds at least one item.
                if(createModifySubMenu_group.MenuItems != null && createModifySubMenu_group.MenuItems.Count > 0)
                {
                    App_Menus.MenuGroups.Add(createModifySubMenu_group);
                }
                
            }

            #endregion

            // Create Other Utils App Menus
            DockableMenuItem AppHelpMenu_command = new DockableMenuItem(typeof(cEHelpWeb).FullName, SmartBrowserMui.GetString("commandHelp", ""), newfileLocation, typeof(cEHelpWeb).FullName, Resources.icon_16x16_help);
            // The help and about items carry 16x16 icons from the resources, unlike the other
            // items, which are created without an image.
            DockableMenuItem AppAboutMenu_command = new DockableMenuItem(typeof(cAbout).FullName, SmartBrowserMui.GetString("commandAbout", ""), newfileLocation, typeof(cAbout).FullName, Resources.icon_16x16_about1);

            DocableMenuGroup extraMenus_group = new DocableMenuGroup();
            extraMenus_group.Definition.Text = SmartBrowserMui.GetString("labelHelp", "Help");
            extraMenus_group.MenuItems.Add(AppHelpMenu_command);
            extraMenus_group.MenuItems.Add(AppAboutMenu_command);

            // Editions outside the four listed get a menu with the single Family Browsers group
            // holding one item.
            return App_Menus;

            #endregion
        }

    }
}
