using System.Windows;
using BrateRo.SmartBrowser.Common.Cloud.Clients;
using BrateRo.SmartBrowser.Models.BrowserSettings;
using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;

/// <summary>
/// State of the option window's buttons for the library chosen in the library tree.
/// </summary>
public class OptionsMainViewModel : ViewModelBase
{
    private LibraryLocation? _activeLibraryLocation;
    private bool _enableOptionButton;
    private bool _enableInformationButton;
    private bool _ifNullEnableOptionButton;
    private bool _enableOptionButtonIfNotCloud;
    private bool _enabledQuickUpdateButton;
    private bool _enabledManageButton;
    private Visibility _removeLocalFromListVisibility = Visibility.Hidden;
    private Visibility _removeShareCloudVisibility = Visibility.Hidden;

    public LibraryLocation? ActiveLibraryLocation
    {
        get => _activeLibraryLocation;
        set
        {
            if (SetProperty(ref _activeLibraryLocation, value))
                RaisePropertyChanged(nameof(IsCloud));
        }
    }

    /// <summary>
    /// Whether the active library is stored in the cloud.
    /// </summary>
    public bool IsCloud => ActiveLibraryLocation?.StorageType == LibraryStorageType.Cloud;

    /// <summary>
    /// Whether a user is logged in to the cloud service.
    /// </summary>
    public bool IsLoggedIn => ApiClient.GetInstance().CurrentUser != null;

    public bool EnableOptionButton { get => _enableOptionButton; set => SetProperty(ref _enableOptionButton, value); }

    public bool EnableInformationButton { get => _enableInformationButton; set => SetProperty(ref _enableInformationButton, value); }

    public bool IfNullEnableOptionButton { get => _ifNullEnableOptionButton; set => SetProperty(ref _ifNullEnableOptionButton, value); }

    public bool EnableOptionButtonIfNotCloud { get => _enableOptionButtonIfNotCloud; set => SetProperty(ref _enableOptionButtonIfNotCloud, value); }

    public bool EnabledQuickUpdateButton { get => _enabledQuickUpdateButton; set => SetProperty(ref _enabledQuickUpdateButton, value); }

    public bool EnabledManageButton { get => _enabledManageButton; set => SetProperty(ref _enabledManageButton, value); }

    public Visibility RemoveLocalFromListVisibility { get => _removeLocalFromListVisibility; set => SetProperty(ref _removeLocalFromListVisibility, value); }

    public Visibility RemoveShareCloudVisibility { get => _removeShareCloudVisibility; set => SetProperty(ref _removeShareCloudVisibility, value); }

    /// <summary>
    /// A library is chosen, and a cloud one only while a user is logged in.
    /// </summary>
    public bool CanManageLibrary()
    {
        return ActiveLibraryLocation != null && (!IsCloud || IsLoggedIn);
    }
}
