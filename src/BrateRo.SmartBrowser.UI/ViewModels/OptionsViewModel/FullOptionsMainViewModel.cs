using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;

/// <summary>
/// View model of the full options window.
/// </summary>
public class FullOptionsMainViewModel : ViewModelBase
{
}
