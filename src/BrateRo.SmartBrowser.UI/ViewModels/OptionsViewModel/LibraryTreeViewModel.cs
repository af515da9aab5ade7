using BrateRo.SmartBrowser.Models.BrowserSettings;
using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;

/// <summary>
/// The library tree of the option window; its selection drives the main view model's buttons.
/// </summary>
public class LibraryTreeViewModel : ViewModelBase
{
    public LibraryTreeViewModel(OptionsMainViewModel optionsMainVm)
    {
        OptionsMainVm = optionsMainVm;
    }

    public OptionsMainViewModel OptionsMainVm { get; }

    public void SetActiveLibraryLocation(LibraryLocation libraryLocation)
    {
        OptionsMainVm.ActiveLibraryLocation = libraryLocation;
    }
}
