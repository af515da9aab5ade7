using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;

/// <summary>
/// A storage location node of the library tree, above its libraries.
/// </summary>
public class StorageLocationViewModel : ViewModelBase
{
}
