namespace BrateRo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // InitializeComponent creates cbSearchBy, cbFilterCriterias and tbSearch; use them
            // only afterwards.
            InitializeComponent();
        }
    }
}
