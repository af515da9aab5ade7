/*
 * Code-behind for a user control that only builds its XAML-defined layout.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class AddRemoveFoldersView : UserControl
{
    public AddRemoveFoldersView()
    {
        InitializeComponent();
    }
}
