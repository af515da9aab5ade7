/*
 * Contract for writing calculated mark numbers back to elements; implementers expose the grid and
 * progress service they report through and return a NumberingResult.
 */
using BrateRo.CommonControls.UI.Progress;
using BrateRo.SmartBrowser.Models.FamilyLibrary;
using BrateRo.SmartBrowser.UI.Helpers.Common;
using BrateRo.Utilities;
using System.Windows.Forms;

namespace BrateRo.SmartBrowser.BusinessLogic.FamiliesRenumbering
{
    public interface IMarkSetter
    {
        //Services
        DataGridView DataGridView { get; set; }
        IProgressReportService ProgressDialogService { get; set; }
        NumberingResult WriteCalculatedMarks(ParameterData markParameter, ElementRenumbererResult<ElementAndCalculatedNumber<oType>> calculatedMarksResult);
    }
}
