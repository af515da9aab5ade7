/*
 * Code-behind for a WPF user control whose layout is defined in its XAML; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.CompanyLibraryRepository
{
    /// <summary>
    /// Interaction logic for CompanyStorageLocationView.xaml
    /// </summary>
    public partial class CompanyStorageLocationView : UserControl
    {
        public CompanyStorageLocationView()
        {
            InitializeComponent();
        }
    }
}
