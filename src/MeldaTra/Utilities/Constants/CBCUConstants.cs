/*
 * Holds compile-time string constants: several character sets, each written out as one string of
 * the characters it contains, and a one-character placeholder.
 */
namespace MeldaTra.Utilities.Constants
{
    public class CBCUConstants
    {
        #region ALLOWED_CHARS
        public const string ALLOWED_CHARS_NUMERIC = "0123456789";
        public const string ALLOWED_CHARS_ALL = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^";

        /// <summary>
        /// Unlike ALLOWED_CHARS_ALL, this set leaves out backslash, slash, colon, asterisk,
        /// question mark, angle brackets and the vertical bar, but keeps the space.
        /// </summary>
        public const string ALLOWED_CHARS_FILE = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^'; ";

        public const string ALLOWED_CHARS_PWD_9307 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
        public const string ALLOWED_CHARS_DEVICE_9307 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";

        public const string ALLOWED_CHARS_PWD_9311 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
        public const string ALLOWED_CHARS_DEVICE_9311 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";

        public const string ALLOWED_CHARS_PWD_9310 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
        /// <summary>
        /// Matches the 9307 and 9311 device sets except for a trailing space, so only this device
        /// set contains a space; the three PWD sets are identical.
        /// </summary>
        public const string ALLOWED_CHARS_DEVICE_9310 = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~ ";
        #endregion

        public const string FILE_INDEX_PLACEHOLDER = "*";
    }
}
