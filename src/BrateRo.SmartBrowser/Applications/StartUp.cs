/*
 * Revit entry point that wires the add-in together at startup and cleans up at shutdown. OnStartup
 * closes the DWF viewer form, starts analytics, builds a dependency-injection container holding
 * the Revit application and one shared event aggregator, builds the menu with that container, and
 * then registers the application manager. The manager gets the panel read from
 * CreateMenu.SmartBrowserPanel after Create() has run, and an authorization object whose login
 * opens a modal dialog and whose refresh goes through ApiClient with the same event aggregator.
 * OnShutdown closes the DWF viewer again and deletes the copied template file if it exists.
 */
using Ac.Mui;
using BrateRo.Common.Authorization.IdentityManager;
using BrateRo.Common.ExternalApplication;
using BrateRo.Common.ExternalApplication.Manager;
using BrateRo.DataAnalytics.GoogleAnalytics;
using BrateRo.Revit.SmartBrowser;
using BrateRo.SmartBrowser.Common;
using BrateRo.SmartBrowser.Common.Cloud.Clients;
using BrateRo.SmartBrowser.Common.Cloud.Models;
using BrateRo.SmartBrowser.Menu;
using BrateRo.SmartBrowser.Mui;
using BrateRo.SmartBrowser.UI.Views.Login;
using BrateRo.Utilities;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Microsoft.Extensions.DependencyInjection;
using Prism.Events;

namespace BrateRo.SmartBrowser.Applications
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]

    public class StartUp : IManageableExternalApplication<User>, IExternalApplication
    {
        #region Interface

        /// <summary>
        /// Stays null until OnStartup assigns it; nothing else in this class sets it.
        /// </summary>
        public IApplicationManager<User> ExternalApplicationManager { get; private set; }

        #endregion

        #region Metodos

        public Result OnStartup(UIControlledApplication application)
        {
            // OnShutdown makes the same call, so the viewer form is closed at both ends of the
            // session.
            DwfxViewerUtils.DWFViewerFormShutDown();
            // Any exception thrown while setting up analytics is caught inside InitializeGA, so a
            // failure there cannot stop the menu from being built.
            InitializeGA(application);

            // Create All IoC
            ServiceProvider servicesProvider = GetServicesProvider(application);
            // The aggregator is registered as a singleton, so this instance is the same one any
            // other consumer resolves from this provider.
            IEventAggregator eventAggregator = (IEventAggregator)servicesProvider.GetService(typeof(IEventAggregator));

            // Create Base Smart Browser Menu
            CreateMenu.CreateInstance().SetInitializedFromRevitStartUp(true)
                .SetServiceProvider(servicesProvider)
                .Create();

            // Se registra la instancia del ApplicationManager y el ServiceProvider
            ExternalApplicationManager = ApplicationManager<User>.GetInstance()
                .SetServiceProvider(servicesProvider)
                .SetApplicationPanel(CreateMenu.SmartBrowserPanel)
                .SetAuthorization(
                    Authorization<User>.CreateInstance<User>()
                    .SetServiceProvider(servicesProvider)
                    .SetLoginAction(() =>
                    {
                        // ShowDialog blocks the calling thread until the login window is closed.
                        new LoginView().ShowDialog();
                    })
                    .SetRefreshLogin(ApiClient.GetInstance()
                    .SetEventAggregator(eventAggregator))
                    .RefreshAuth());

            // Succeeded is returned whenever execution gets this far; exceptions from the
            // container, menu or manager steps are not caught here.
            return Result.Succeeded;
        }



        private ServiceProvider GetServicesProvider(UIControlledApplication application)
        {
            // Configurar servicios con Microsoft.Extensions.DependencyInjection
            ServiceCollection services = new ServiceCollection();
            ConfigureServices(application, services);
            // The provider is built once from the collection, so services must be registered in
            // ConfigureServices before this call to be resolvable.
            return services.BuildServiceProvider();
        }

        private void ConfigureServices(UIControlledApplication application, ServiceCollection services)
        {
            // Register your services and ViewModels here
            services.AddSingleton(application); // Pasa la instancia de UIControlledApplication            
            // A single EventAggregator is shared across the container, which lets publishers and
            // subscribers resolved from it reach each other.
            services.AddSingleton<IEventAggregator, EventAggregator>();
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            // Cierre los eventos DWF
            DwfxViewerUtils.DWFViewerFormShutDown();

            // Borre el fichero Template que se ha usado para crear un fichero imagen
            if (InputOutputUtilities.FileExists(SBGlobalConstants.fullPathTemplateToCopy))
            {
                // The existence check keeps shutdown from calling DeleteFile on a template that
                // was never copied.
                InputOutputUtilities.DeleteFile(SBGlobalConstants.fullPathTemplateToCopy);
            }

            return Result.Succeeded;
        }

        private void InitializeGA(UIControlledApplication application)
        {
            // The empty catch swallows every failure here, including reading the Revit and package
            // versions, so analytics never blocks startup.
            try
            {
                string assemblyId = "{04FE48DD-FD7D-4E82-AB9F-261524EE041C}";
                string measurementId = "<GA4_MEASUREMENT_ID>";
                string secretValue = "<GA4_API_SECRET>";
                string revitVersion = application.ControlledApplication.VersionNumber;
                string appVersion = $"SmartBrowser{Core.SmartBrowserVersion}";
                // Only the minor part of the package version is sent as the release version.
                string appReleaseVersion = BrateRo.SmartBrowser.Common.CurrentPackage.Package.VersionMinor.ToString();

                // Configuir datos para Google Analytics y envio de .
                Ga4Helper.InitializeGA4Tracking(assemblyId, measurementId, secretValue, revitVersion, appVersion, appReleaseVersion);
            }
            catch { }
        }

        #endregion
    }
}
