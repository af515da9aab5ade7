namespace BrateRo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    public partial class FilterSetUserControl : UserControl
    {
        /// <summary>
        /// Three separate controls share this file; each loads the XAML whose x:Class names it.
        /// </summary>
        public FilterSetUserControl()
        {
            InitializeComponent();
        }
    }

    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            InitializeComponent();
        }
    }

    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            InitializeComponent();
        }
    }
}
