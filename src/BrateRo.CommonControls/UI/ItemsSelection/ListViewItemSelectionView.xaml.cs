using System.Windows.Controls;

namespace BrateRo.CommonControls.UI.ItemsSelection;
/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the XAML list and its named double-click trigger; skipping it leaves the view
        // empty.
        InitializeComponent();
    }
}
