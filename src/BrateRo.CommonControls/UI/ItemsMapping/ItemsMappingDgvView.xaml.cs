/*
 * WPF user control whose code-behind does nothing beyond building the element tree declared in its
 * paired XAML markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace BrateRo.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvView.xaml
    /// </summary>
    public partial class ItemsMappingDgvView : UserControl
    {
        public ItemsMappingDgvView()
        {
            InitializeComponent();
        }
    }

}
