/*
 * Code-behind for a WPF user control; the constructor loads the paired XAML, and no other
 * behaviour lives here.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.LibraryReaderRepository
{
    /// <summary>
    /// Interaction logic for FamilyCreationView.xaml
    /// </summary>
    public partial class FamilyCreationView : UserControl
    {

        public FamilyCreationView()
        {
            InitializeComponent();
        }
    }
}
