// Stand-in for the Revit API (Autodesk.Revit.DB): the failures a transaction posts, as a plain list.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
        ProceedWithCommit,
        WaitForUserInput
    }

    public enum FailureResolutionType
    {
        Invalid = -1,
        Default = 0,
        CreateElements,
        DeleteElements,
        SkipElements,
        MoveElements,
        FixElements,
        DetachElements,
        QuitEditMode,
        UnlockConstraints,
        SetValue,
        SaveDocument,
        ShowElements,
        Others
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId first, FailureDefinitionId second)
        {
            return Equals(first, second);
        }

        public static bool operator !=(FailureDefinitionId first, FailureDefinitionId second)
        {
            return !Equals(first, second);
        }

        public override bool Equals(object obj)
        {
            return obj is FailureDefinitionId other && other.Guid == Guid;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("5e3c2b4a-1f57-4a8e-9c0d-7d2b6f1a3e90"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId)
        {
            _definitionId = definitionId;
        }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return _definitionId;
        }
    }

    public class FailuresAccessor
    {
        private readonly Dictionary<FailureMessageAccessor, List<FailureResolutionType>> _failures = new Dictionary<FailureMessageAccessor, List<FailureResolutionType>>();

        public void PostFailure(FailureMessageAccessor message, params FailureResolutionType[] attemptedResolutions)
        {
            _failures[message] = new List<FailureResolutionType>(attemptedResolutions);
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return new List<FailureMessageAccessor>(_failures.Keys);
        }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        {
            return new List<FailureResolutionType>(_failures[failure]);
        }
    }
}
