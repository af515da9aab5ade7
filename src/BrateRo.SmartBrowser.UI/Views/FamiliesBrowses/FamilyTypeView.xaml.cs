using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
/// Interaction logic for FamilyTypeView.xaml
/// </summary>
public partial class FamilyTypeView : UserControl
{
    public FamilyTypeView()
    {
        // Assigns cbFamilyType and UnselectedText1 from the XAML; both are null before this call.
        InitializeComponent();
    }
}
