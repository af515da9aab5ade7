/*
 * Code-behind for a WPF user control that holds no logic beyond loading its XAML in the
 * constructor.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    /// <summary>
    /// Interaction logic for LibraryLoadSelectionView.xaml
    /// </summary>
    public partial class LibraryLoadSelectionView : UserControl
    {
        public LibraryLoadSelectionView()
        {
            InitializeComponent();
        }

    }
}
