/*
 * Lets values and strings call the BCORParser conversions directly, passing each call on
 * unchanged.
 */
namespace MeldaTra.Persistence.Parser
{
    /// <summary>
    /// BCORParser as extension methods: value.PersistencValueToString&lt;T&gt;() and
    /// text.InitializeValueFromString&lt;T&gt;().
    /// </summary>
    public static class BCORParserExtension
    {
        /// <summary>
        /// This extends object, so any value, boxed ones included, offers the call. T goes through
        /// to the parser as is.
        /// </summary>
        public static string PersistencValueToString<T>(this object value)
        {
            return BCORParser.PersistencValueToString<T>(value);
        }

        public static T InitializeValueFromString<T>(this string value)
        {
            return BCORParser.InitializeValueFromString<T>(value);
        }
    }
}
