using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;

/// <summary>
/// View model of the company library window.
/// </summary>
public class CompanyLibraryRepositoryViewModel : ViewModelBase
{
}
