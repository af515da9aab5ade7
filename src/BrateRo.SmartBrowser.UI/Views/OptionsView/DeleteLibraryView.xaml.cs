/*
 * User control code-behind; InitializeComponent builds the layout and nothing else runs.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class DeleteLibraryView : UserControl
{
    public DeleteLibraryView()
    {
        InitializeComponent();
    }
}
