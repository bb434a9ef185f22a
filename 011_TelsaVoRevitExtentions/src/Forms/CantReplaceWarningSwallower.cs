using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelsaVo.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
                    FailuresAccessor failuresAccessor)
        {

            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();

            // Returns at the first failure that meets either test, so later failures are not
            // examined. The count test runs first, so a can't-make-type failure tried three times
            // still shows the dialog.
            foreach (FailureMessageAccessor accessor in failures)
            {
                // check failure definition ids
                // against ones to dismiss:

                if (failuresAccessor.GetAttemptedResolutionTypes(accessor).Count >= 3)
                {
                    // We already tried to resolve this failure 3 times. It's time to
                    // stop hoping it will ever resolve and roll back the transaction.
                    TaskDialog.Show("Error",

                      "Cannot resolve failures - transaction will be rolled back.");

                    return FailureProcessingResult.ProceedWithRollBack;
                }
                else if (accessor.GetFailureDefinitionId()
                    == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    // Rolls back without showing a dialog.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Also reached when there are no failures; nothing is resolved or deleted here.
            return FailureProcessingResult.Continue;

        }
    }
}
