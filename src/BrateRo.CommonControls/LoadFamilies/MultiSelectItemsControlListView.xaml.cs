namespace BrateRo.CommonControls.LoadFamilies
{
    using System.Windows.Controls;

    public partial class MultiSelectItemsControlListView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML; lvProvidedLibraries is null until it runs.
        /// </summary>
        public MultiSelectItemsControlListView()
        {
            InitializeComponent();
        }
    }
}
