// Stand-in for Autodesk.Revit.DB failure processing: IFailuresPreprocessor, FailuresAccessor (the
// messages of a transaction and the resolutions already attempted per message), FailureMessageAccessor,
// FailureDefinitionId and BuiltInFailures.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    /// <summary>
    /// Only two of Revit's processing results exist here.
    /// </summary>
    public enum FailureProcessingResult
    {
        Continue = 0,
        ProceedWithRollBack = 1,
    }

    public enum FailureResolutionType
    {
        Default = 0,
        DeleteElements = 1,
        UnlockConstraints = 2,
        DetachElements = 3,
    }

    public partial class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }

        public Guid Guid { get; }

        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a, b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !Equals(a, b);
    }

    public static partial class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("1d8c3f6e-5b0a-4c69-9d53-2f0b7e4a8c11"));
        }
    }

    public partial class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        /// <summary>
        /// Public here so tests can build a message for any failure id; Revit has no such
        /// constructor.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId id) { _id = id; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;

        public FailureResolutionType CurrentResolutionType { get; private set; } = FailureResolutionType.Default;

        public void SetCurrentResolutionType(FailureResolutionType type) => CurrentResolutionType = type;

        internal List<FailureResolutionType> Attempted { get; } = new List<FailureResolutionType>();
    }

    public partial class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;

        /// <summary>
        /// Revit hands this accessor to the preprocessor and has no public constructor; here it
        /// wraps any list of messages.
        /// </summary>
        public FailuresAccessor(IEnumerable<FailureMessageAccessor> messages)
        {
            _messages = new List<FailureMessageAccessor>(messages);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.AsReadOnly();

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            message.Attempted.AsReadOnly();

        /// <summary>
        /// Records the message's current resolution type as attempted.
        /// </summary>
        public void ResolveFailure(FailureMessageAccessor message) =>
            message.Attempted.Add(message.CurrentResolutionType);
    }
}
