/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses
{
    /// <summary>
    /// Interaction logic for TopFamiliesBySizeView.xaml
    /// </summary>
    public partial class TopFamiliesBySizeView : UserControl
    {
        public TopFamiliesBySizeView()
        {
            // Builds the XAML-declared element tree.
            InitializeComponent();
        }
    }
}
