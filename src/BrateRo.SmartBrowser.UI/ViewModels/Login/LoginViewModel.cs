using BrateRo.SmartBrowser.Common.Cloud.Clients;
using BrateRo.SmartBrowser.Mui;
using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.Login;

/// <summary>
/// Logs the user in through the cloud client and closes the login window once it succeeds.
/// </summary>
public class LoginViewModel : ViewModelBase
{
    private string? _email;
    private string? _errorMessage;

    public string? Email { get => _email; set => SetProperty(ref _email, value); }

    public string? ErrorMessage { get => _errorMessage; set => SetProperty(ref _errorMessage, value); }

    public void Login(string password)
    {
        if (ApiClient.GetInstance().Login(Email, password) == null)
        {
            ErrorMessage = SmartBrowserMui.GetString("messageLoginFailed", "Login failed.");
            return;
        }
        ErrorMessage = null;
        RaiseClose(true);
    }
}
