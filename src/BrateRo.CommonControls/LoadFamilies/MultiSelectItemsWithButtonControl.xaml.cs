namespace BrateRo.CommonControls.LoadFamilies
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // InitializeComponent loads the XAML; dgPersonalLibrary stays null before this call.
            InitializeComponent();
        }
    }
}
