using System;

namespace MeldaTra.Persistence.Attributes
{
    /// <summary>
    /// How the parser treats a property of a persistable object.
    /// </summary>
    public enum EBCParserObjectType
    {
        eIsSaveable
    }

    /// <summary>
    /// Marks a property that belongs to the persisted state of its object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ParserObjectSaveAttribute : Attribute
    {
        public ParserObjectSaveAttribute(EBCParserObjectType objectType)
        {
            ObjectType = objectType;
        }

        public EBCParserObjectType ObjectType { get; private set; }
    }

    /// <summary>
    /// Marks a property that belongs to the persisted data, with its position in the stored data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PersistenceDataAttribute : Attribute
    {
        public PersistenceDataAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }
}
