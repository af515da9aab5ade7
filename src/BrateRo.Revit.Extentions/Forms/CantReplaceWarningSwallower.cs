/*
 * Decides during Revit failure processing whether a transaction is rolled back. Messages are
 * checked in order, and the first match decides. If no message matches, processing continues.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BrateRo.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
        failuresAccessor.GetTransactionName();
        foreach (FailureMessageAccessor failureMessageAccessor in failureMessages)
        {
            // A message that has already had three or more resolution types tried makes the
            // transaction roll back, after showing a dialog.
            if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            FailureDefinitionId identifier = failureMessageAccessor.GetFailureDefinitionId();
            // This family failure rolls back silently, with no dialog.
            if (identifier == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                return FailureProcessingResult.ProceedWithRollBack;
        }
        return FailureProcessingResult.Continue;
    }
}
