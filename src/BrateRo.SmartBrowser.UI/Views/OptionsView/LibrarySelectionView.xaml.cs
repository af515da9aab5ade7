/*
 * Code-behind for a WPF user control that holds no logic beyond loading its XAML in the
 * constructor.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    /// <summary>
    /// Interaction logic for LibrarySelectionView.xaml
    /// </summary>
    public partial class LibrarySelectionView : UserControl
    {
        public LibrarySelectionView()
        {
            InitializeComponent();
        }

    }
}
