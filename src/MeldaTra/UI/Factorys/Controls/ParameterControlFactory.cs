/*
 * Holds string keys for parameter controls. Each constant's value spells exactly its own
 * identifier, so a rename must change both, or the text and the name stop matching.
 */
namespace MeldaTra.UI.Factorys.Controls
{
    /// <summary>
    /// Property names of ParameterDataEditControl to bind a parameter row with.
    /// </summary>
    public static class ParameterControlFactory
    {
        /// <summary>
        /// This is a static class of const strings, not an enum. The values are inlined into
        /// callers at compile time, so changing one means rebuilding those callers.
        /// </summary>
        public static class ParameterControlTypeEnum
        {
            public const string ReadOnlyText = "ReadOnlyText";
            public const string ReadWriteText = "ReadWriteText";
            public const string ReadWriteTextMaxLength = "ReadWriteTextMaxLength";
            public const string NumericValue = "NumericValue";
            public const string ComboBoxValue = "ComboBoxValue";
            public const string BooleanValue = "BooleanValue";
            public const string IpAddress = "IpAddress";
            public const string ProgramSelectionText = "ProgramSelectionText";
            public const string EditMeasDoku = "EditMeasDoku";
            public const string EnableEditMeasDoku = "EnableEditMeasDoku";
            public const string Enabled = "Enabled";
        }
    }
}
