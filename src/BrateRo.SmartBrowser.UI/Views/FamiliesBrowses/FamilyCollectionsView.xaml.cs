using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
/// Interaction logic for FamilyCollectionsView.xaml
/// </summary>
public partial class FamilyCollectionsView : UserControl
{
    public FamilyCollectionsView()
    {
        // Assigns cbLibraryRepository and UnselectedText1 from the XAML; both are null before this
        // call.
        InitializeComponent();
    }
}
