/*
 * Code-behind for a WPF user control; the constructor loads the paired XAML, and no other
 * behaviour lives here.
 */
using System.Windows.Controls;


namespace BrateRo.SmartBrowser.UI.Views.OptionsView.LibrarySynchronization
{
    /// <summary>
    /// Interaction logic for SynchronizationView.xaml
    /// </summary>
    public partial class SynchronizationView : UserControl
    {
        public SynchronizationView()
        {
            InitializeComponent();
        }
    }
}
