// Stand-in for the failure-handling API of Revit (Autodesk.Revit.DB), which runs only inside Revit.
// Revit fills a FailuresAccessor while it commits a transaction; here the constructors are public, and
// each failure message keeps the resolutions already tried on it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
    }

    public enum FailureResolutionType
    {
    }

    public class FailureDefinitionId
    {
        private readonly Guid _guid;

        public FailureDefinitionId(Guid guid)
        {
            _guid = guid;
        }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other._guid == _guid;
        public override int GetHashCode() => _guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(Guid.NewGuid());
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _failureDefinitionId;

        public FailureMessageAccessor(FailureDefinitionId failureDefinitionId)
        {
            _failureDefinitionId = failureDefinitionId;
        }

        public List<FailureResolutionType> AttemptedResolutionTypes { get; } = new List<FailureResolutionType>();

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(IList<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = failureMessages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }
}
