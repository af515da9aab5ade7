/*
 * User control code-behind that builds its XAML-defined layout through InitializeComponent and
 * adds a text-change handler.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class LibraryInformationView : UserControl
{
    public LibraryInformationView()
    {
        InitializeComponent();
    }

    private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
    }
}
