using System;

namespace BrateRo.Common.Authorization.IdentityManager;

/// <summary>
/// The logged-in user of the application: refreshed from the saved login, or else asked for
/// through the login action.
/// </summary>
public class Authorization<TUser> where TUser : class
{
    private IServiceProvider? _serviceProvider;
    private Action? _loginAction;
    private IRefreshLogin<TUser>? _refreshLogin;

    private Authorization()
    {
    }

    public TUser? User { get; private set; }

    public bool IsLoggedIn => User != null;

    public static Authorization<T> CreateInstance<T>() where T : class
    {
        return new Authorization<T>();
    }

    public Authorization<TUser> SetServiceProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        return this;
    }

    public Authorization<TUser> SetLoginAction(Action loginAction)
    {
        _loginAction = loginAction;
        return this;
    }

    public Authorization<TUser> SetRefreshLogin(IRefreshLogin<TUser> refreshLogin)
    {
        _refreshLogin = refreshLogin;
        return this;
    }

    /// <summary>
    /// Refreshes the saved login; without a user, runs the login action and refreshes again.
    /// </summary>
    public Authorization<TUser> RefreshAuth()
    {
        User = _refreshLogin?.RefreshLogin();
        if (User == null && _loginAction != null)
        {
            _loginAction();
            User = _refreshLogin?.RefreshLogin();
        }
        return this;
    }
}
