namespace BrateRo.SmartBrowser.UI.Views.OptionsView.FlowSettings;

/// <summary>
/// The description of one catalogue (price list) of a manufacturer in the cloud library.
/// </summary>
public class CloudLibraryCatalogProfileDescription
{
    public string Name { get; set; } = string.Empty;
}
