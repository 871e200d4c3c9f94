using System;
using PostSharp.Extensibility;

namespace MeldaTra.Utilities.Parameters
{
    // Aspects of the evaluation objects. PostSharp weaves nothing in this build, so they only mark
    // the members and carry the values their uses set.

    /// <summary>
    /// Reads the marked getter inside the current parameter transaction.
    /// </summary>
    public sealed class TransactionParameterAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Reports the marked setter as a parameter change.
    /// </summary>
    public sealed class ChangedParamAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Kind of a cross reference between classes.
    /// </summary>
    public enum ECrossReferenceType
    {
        Drawing
    }

    /// <summary>
    /// Names the class the marked class refers to, the kind of the reference and its number.
    /// </summary>
    public sealed class ClassCrossReferenceInfoAttribute : MulticastAttribute
    {
        public ClassCrossReferenceInfoAttribute(Type referencedType, ECrossReferenceType referenceType, int number)
        {
            ReferencedType = referencedType;
            ReferenceType = referenceType;
            Number = number;
        }

        public Type ReferencedType { get; private set; }

        public ECrossReferenceType ReferenceType { get; private set; }

        public int Number { get; private set; }
    }
}
