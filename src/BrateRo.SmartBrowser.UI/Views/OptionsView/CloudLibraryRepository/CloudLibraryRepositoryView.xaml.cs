/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
#pragma warning disable IDE1006 // Naming Styles

using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView.CloudLibraryRepository;

/// <summary>
/// Логика взаимодействия для CloudLibraryRepositoryView.xaml
/// </summary>
public partial class CloudLibraryRepositoryView : UserControl
{
    public CloudLibraryRepositoryView()
    {
        // Loads the XAML-defined elements, so named parts exist only after this call.
        InitializeComponent();
    }
}
