using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
/// Interaction logic for FamilyControlView.xaml
/// </summary>
public partial class FamilyControlView : UserControl
{
    public FamilyControlView()
    {
        // Loads the XAML layout, which declares no content or named elements.
        InitializeComponent();
    }
}
