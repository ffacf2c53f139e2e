/*
 * Revit failures preprocessor that checks each failure message in a transaction and decides
 * whether to roll it back or continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace PelviTia.Revit.Extentions.Forms
{
	public class CantReplaceWarningSwallower : IFailuresPreprocessor
	{
        public FailureProcessingResult PreprocessFailures(
           FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> fma_list
              = failuresAccessor.GetFailureMessages();

            foreach (FailureMessageAccessor fma in fma_list)
            {
                FailureDefinitionId fail_def_id
                  = fma.GetFailureDefinitionId();

                IList<FailureResolutionType> failureResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(fma);
                // Three or more resolution attempts on one message are treated as unresolvable, so
                // the user is told and the whole transaction rolls back.
                if (failureResolutionTypes.Count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }

                // A CannotMakeTypeCB failure rolls back silently, without a dialog.
                if (fail_def_id == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;

                }
            }
            // Reached only when no message forced a rollback, including when there are no
            // messages.
            return FailureProcessingResult.Continue;
        }
    }
}
