namespace MeldaTra.Utilities.Extemsions
{
    /// <summary>
    /// Class for boolean Extension methods
    /// </summary>
    public static class BooleanExtensions
    {
        /// <summary>
        /// Toggles the specified value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool Toggle(this bool value)
        {
            return !value;
        }
    }
}
