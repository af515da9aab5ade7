/*
 * Code-behind for a WPF user control that only loads its XAML markup in the constructor.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    /// <summary>
    /// Interaction logic for UpdateLibraryView.xaml
    /// </summary>
    public partial class UpdateLibraryView : UserControl
    {
        public UpdateLibraryView()
        {
            InitializeComponent();
        }
    }
}
