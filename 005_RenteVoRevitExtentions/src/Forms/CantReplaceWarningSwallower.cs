/*
 * Checks each pending Revit failure message and rolls the transaction back when one has had three
 * or more resolutions attempted or is the CannotMakeTypeCB family failure; otherwise processing
 * continues.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RenteVo.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        IList<FailureMessageAccessor> fmas = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor fma in fmas)
        {
            // The first message that matches either test decides the result, and later messages
            // are not checked.
            if (failuresAccessor.GetAttemptedResolutionTypes(fma).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }
            else if (fma.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }
}
