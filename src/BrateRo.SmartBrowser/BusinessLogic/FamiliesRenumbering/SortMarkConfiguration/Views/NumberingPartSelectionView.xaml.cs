/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration.Views;

public partial class NumberingPartSelectionView : UserControl
{
    public NumberingPartSelectionView()
    {
        InitializeComponent();
    }
}
