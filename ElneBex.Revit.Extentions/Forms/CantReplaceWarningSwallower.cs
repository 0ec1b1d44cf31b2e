/*
 * Checks Revit failure messages before a transaction commits, rolling it back when a failure has
 * had three or more resolution types attempted (with a dialog) or is a CannotMakeTypeCB failure,
 * and otherwise continuing.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ElneBex.Revit.Extentions.Forms {
    /// <summary>
    /// 定义预处理失败的类
    /// </summary>
    public class CantReplaceWarningSwallower : IFailuresPreprocessor {

        /// <summary>
        /// 失败预处理进程
        /// 执行提交前检查
        /// </summary>
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
            var mFailures = failuresAccessor.GetFailureMessages();
            foreach(FailureMessageAccessor fma in mFailures) {
                // The first message meeting either condition decides the result, so later messages
                // are not examined.
                if(failuresAccessor.GetAttemptedResolutionTypes(fma).Count >= 3) {
                    TaskDialog.Show
                        ("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                } else if(fma.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) {
                    // This rollback shows no dialog.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached when no message matched, including when there are none; the failures are
            // left in place.
            return FailureProcessingResult.Continue;
        }
    }
}
