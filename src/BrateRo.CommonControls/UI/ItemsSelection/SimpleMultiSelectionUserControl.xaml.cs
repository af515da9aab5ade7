/*
 * Code-behind for a XAML user control whose only code is the constructor loading its markup.
 */
namespace BrateRo.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the elements declared in the XAML; without this call the control shows none
            // of them.
            InitializeComponent();
        }
    }
}
