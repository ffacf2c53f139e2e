// Stand-in for the Revit API (Revit, the CAD host, can't be had here): only what the parts call.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult { Continue, ProceedWithCommit, WaitForUserInput, ProceedWithRollBack }

    public enum FailureResolutionType { Default, DeleteElements, UnlockConstraints, SetValue }

    public class FailureDefinitionId { }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId();
        }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id) { _id = id; }

        public List<FailureResolutionType> AttemptedResolutionTypes { get; } = new List<FailureResolutionType>();

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        public List<FailureMessageAccessor> Messages { get; } = new List<FailureMessageAccessor>();

        public IList<FailureMessageAccessor> GetFailureMessages() => Messages;

        /// <summary>
        /// Reads the message's own list, which starts empty and is filled only by a caller, whereas
        /// Revit reports the resolutions it has already tried.
        /// </summary>
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) => message.AttemptedResolutionTypes;
    }
}
