/*
 * Code-behind for a WPF user control that loads its XAML in the constructor; its combo-box
 * selection-changed handler has an empty body and does nothing.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.LibraryRepository
{
    /// <summary>
    /// Interaction logic for StorageLocationView.xaml
    /// </summary>
    public partial class StorageLocationView : UserControl
    {
        public StorageLocationView()
        {
            InitializeComponent();
        }

        private void comboBoxLibraryStorageLocation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
