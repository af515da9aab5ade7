/*
 * Code-behind for a WPF user control; its constructor loads the paired XAML markup and adds no
 * other behaviour.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.ExternalLibraryFilesRepository
{
    /// <summary>
    /// Interaction logic for FamilyFilesLocationView.xaml
    /// </summary>
    public partial class FamilyFilesLocationView : UserControl
    {
        public FamilyFilesLocationView()
        {
            InitializeComponent();
        }
    }
}
