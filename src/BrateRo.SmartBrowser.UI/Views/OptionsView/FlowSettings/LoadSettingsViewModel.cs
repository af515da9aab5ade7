using System.Collections.ObjectModel;
using System.Windows.Input;
using BrateRo.SmartBrowser.UI.Commands;
using BrateRo.Wpf.Extensions.Base;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView.FlowSettings;

/// <summary>
/// Settings of the cloud library form: the catalogue chosen and the name of the resource made for it.
/// </summary>
public class LoadSettingsViewModel : ViewModelBase
{
    private bool _isZ10;
    private CloudLibraryCatalogProfileDescription? _libraryCatalogProfileDescription;
    private string? _htmlName;

    public LoadSettingsViewModel()
    {
        AddTempCloudLibraryResourceCommand = new RelayCommand<CloudLibraryCatalogProfileDescription>(AddTempCloudLibraryResource);
    }

    /// <summary>
    /// Whether the catalogue of energy-efficient equipment is parsed.
    /// </summary>
    public bool IsZ10 { get => _isZ10; set => SetProperty(ref _isZ10, value); }

    public ObservableCollection<CloudLibraryCatalogProfileDescription> TempCloudLibraryCatalogProfileDescriptions { get; } = new ObservableCollection<CloudLibraryCatalogProfileDescription>();

    public CloudLibraryCatalogProfileDescription? LibraryCatalogProfileDescription
    {
        get => _libraryCatalogProfileDescription;
        set => SetProperty(ref _libraryCatalogProfileDescription, value);
    }

    /// <summary>
    /// The resources made so far, one for each catalogue.
    /// </summary>
    public ObservableCollection<CloudLibraryCatalogProfileDescription> TempCloudLibraryResources { get; } = new ObservableCollection<CloudLibraryCatalogProfileDescription>();

    public string? HtmlName { get => _htmlName; set => SetProperty(ref _htmlName, value); }

    public ICommand AddTempCloudLibraryResourceCommand { get; }

    /// <summary>
    /// Makes the resource of the catalogue unless one was made before, and names it after the catalogue.
    /// </summary>
    private void AddTempCloudLibraryResource(CloudLibraryCatalogProfileDescription description)
    {
        if (description == null)
            return;
        if (!TempCloudLibraryResources.Contains(description))
            TempCloudLibraryResources.Add(description);
        HtmlName = description.Name;
    }
}
