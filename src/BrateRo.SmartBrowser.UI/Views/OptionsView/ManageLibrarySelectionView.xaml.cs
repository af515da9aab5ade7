/*
 * Code-behind for a WPF user control; the constructor loads the paired XAML, and no other
 * behaviour lives here.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    /// <summary>
    /// Interaction logic for ManageLibrarySelectionView.xaml
    /// </summary>
    public partial class ManageLibrarySelectionView : UserControl
    {
        public ManageLibrarySelectionView()
        {
            InitializeComponent();
        }

    }
}
