namespace MeldaTra.Utilities.Extemsions
{
    /// <summary>
    /// Class for String Extensions
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Formats a string
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string FormatString(this string obj, params object[] args)
        {
            // Throws FormatException if obj has placeholders beyond args.
            return string.Format(obj, args);
        }
    }
}
