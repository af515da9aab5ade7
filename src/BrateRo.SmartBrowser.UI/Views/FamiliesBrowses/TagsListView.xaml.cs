/*
 * WPF user control code-behind whose whole layout comes from its XAML.
 */
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.FamiliesBrowses;

public partial class TagsListView : UserControl
{
    public TagsListView()
    {
        InitializeComponent();
    }
}
