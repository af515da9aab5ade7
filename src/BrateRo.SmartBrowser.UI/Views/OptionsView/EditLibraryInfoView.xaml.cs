/*
 * User control code-behind that only runs InitializeComponent to build its layout.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class EditLibraryInfoView : UserControl
{
    public EditLibraryInfoView()
    {
        InitializeComponent();
    }
}
