/*
 * Code-behind for a user control whose whole layout comes from its XAML.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class LibraryInformationTemplateView : UserControl
{
    public LibraryInformationTemplateView()
    {
        InitializeComponent();
    }
}
