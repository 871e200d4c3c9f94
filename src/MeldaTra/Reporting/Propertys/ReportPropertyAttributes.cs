using System;

namespace MeldaTra.Reporting.Propertys
{
    /// <summary>
    /// Description of a measurement value for the report.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DescriptionBUAttribute : Attribute
    {
        public DescriptionBUAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }

    /// <summary>
    /// Marks a measurement value that is shown read-only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ReadOnlyBUAttribute : Attribute
    {
        public ReadOnlyBUAttribute(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
        }

        public bool IsReadOnly { get; private set; }
    }
}
