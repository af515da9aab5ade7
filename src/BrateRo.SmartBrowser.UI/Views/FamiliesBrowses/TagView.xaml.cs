using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses;

/// <summary>
/// Interaction logic for TagView.xaml
/// </summary>
public partial class TagView : UserControl
{
    public TagView()
    {
        // Loads the XAML layout, which declares no content or named elements.
        InitializeComponent();
    }
}
