/*
 * Code-behind for a WPF user control; the constructor loads the paired XAML, and no other
 * behaviour lives here.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.LibraryTypeSelection
{
    /// <summary>
    /// Interaction logic for LibraryTypeSelectionView.xaml
    /// </summary>
    public partial class LibraryTypeSelectionView : UserControl
    {
        public LibraryTypeSelectionView()
        {
            InitializeComponent();
        }
    }
}
