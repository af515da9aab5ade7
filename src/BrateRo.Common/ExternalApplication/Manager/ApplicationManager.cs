using System;
using Autodesk.Revit.UI;
using BrateRo.Common.Authorization.IdentityManager;
using Prism.Events;

namespace BrateRo.Common.ExternalApplication.Manager;

/// <summary>
/// Keeps the application's ribbon panel enabled only while a user is logged in: as the
/// authorization finds it, and again at each login event published later.
/// </summary>
public class ApplicationManager<TUser> : IApplicationManager<TUser> where TUser : class
{
    private static readonly ApplicationManager<TUser> Instance = new ApplicationManager<TUser>();

    private bool _isLoggedIn;

    private ApplicationManager()
    {
    }

    public RibbonPanel? ApplicationPanel { get; private set; }

    public Authorization<TUser>? Authorization { get; private set; }

    public static ApplicationManager<TUser> GetInstance()
    {
        return Instance;
    }

    /// <summary>
    /// Listens for login events on the provider's event aggregator.
    /// </summary>
    public ApplicationManager<TUser> SetServiceProvider(IServiceProvider serviceProvider)
    {
        var eventAggregator = (IEventAggregator)serviceProvider.GetService(typeof(IEventAggregator));
        eventAggregator.GetEvent<LoginEvent<TUser>>().Subscribe(user => SetLoggedIn(user != null));
        return this;
    }

    public ApplicationManager<TUser> SetApplicationPanel(RibbonPanel applicationPanel)
    {
        ApplicationPanel = applicationPanel;
        SetLoggedIn(_isLoggedIn);
        return this;
    }

    public IApplicationManager<TUser> SetAuthorization(Authorization<TUser> authorization)
    {
        Authorization = authorization;
        SetLoggedIn(authorization.IsLoggedIn);
        return this;
    }

    private void SetLoggedIn(bool isLoggedIn)
    {
        _isLoggedIn = isLoggedIn;
        if (ApplicationPanel != null)
            ApplicationPanel.Enabled = isLoggedIn;
    }
}
