/*
 * Reads and writes single INI values directly in a file through the Windows kernel32
 * profile-string functions. Write passes a value straight to WritePrivateProfileString. ReadValue
 * reads raw bytes into a per-instance buffer via ReadValueBase, decodes them as Windows-1252 and
 * converts the text to the requested type with a TypeConverter. No file content is kept between
 * calls.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace MeldaTra.Persistence.Implementations.IniApi
{
    

    public class CBCPPersistenceProviderIniApi : CBCFServiceBase, IBCPIniProvider, IBCFService, IDisposable
    {
        /// <summary>
        /// Without a CharSet these imports use the ANSI entry points, so strings travel as
        /// single-byte text. SetLastError keeps the Win32 error code available to
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        private static extern int WritePrivateProfileString(string psSection, string psKey, string psValue, string psFile);
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileSection", SetLastError = true)]
        private static extern int WritePrivateProfileSection(string psSection, string lpString, string psFile);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
        private static extern int GetPrivateProfileString(string psSection, string psKey, string psDefault, Byte[] psrReturn, int piBufferLen, string psFile);

        /// <summary>
        /// Writes a value to ini file.
        /// </summary>
        /// <param name="section">The section</param>
        /// <param name="key">The value holders key.</param>
        /// <param name="defaultValue">The value.</param>
        /// <param name="fileNameWithPath">Path to ini file.</param>
        public bool Write(string section, string key, string defaultValue, string fileNameWithPath)
        {
            int returnCode;

            // An empty value is sent as null, which makes WritePrivateProfileString delete the key
            // instead of storing an empty string.
            if (defaultValue.Length > 0)
                returnCode = (WritePrivateProfileString(section, key, defaultValue, fileNameWithPath));
            else
                returnCode = WritePrivateProfileString(section, key, null, fileNameWithPath);

            // Success is reported only for a return value of exactly 1.
            return returnCode == 1;
        }

        /// <summary>
        /// Reads the value.
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="fileNameWithPath">Path to ini file</param>
        /// <returns>returns the found value</returns>
        public T ReadValue<T>(string section, string key, string defaultValue, string fileNameWithPath)
        {
            string retCode;
            string def = defaultValue;
            if (string.IsNullOrEmpty(defaultValue))
                def = null;
            // An empty default is passed to the API, so a missing key returns length 0. In that
            // case def is what gets converted, and def is null when defaultValue is empty.
            int code = ReadValueBase(section, key, "", out retCode, fileNameWithPath);
            if (code > 0)
                def = retCode;
            TypeConverter typeConv = TypeDescriptor.GetConverter(typeof(T));
            // Conversion uses invariant culture, so a stored "1.5" reads as 1.5 for a double
            // whatever the machine's locale.
            T converted = (T)typeConv.ConvertFromInvariantString(def);
            return converted;

        }


        const int EngCodePage = 1252;
        const int BufferLen = 10000;
        
        private readonly Encoding _encoding = Encoding.GetEncoding(EngCodePage);
        /// <summary>
        /// Every read reuses this one buffer, and values longer than BufferLen come back cut short.
        /// </summary>
        private readonly byte[] _getBuffer = new byte[BufferLen];

        

        private int ReadValueBase(string section, string key, string defaultValue, out string returnString, string fileNameWithPath)
        {

            int retCode2 = GetPrivateProfileString(section, key, defaultValue, _getBuffer, BufferLen, fileNameWithPath);

            // The API result is the number of characters copied without the terminating null, so
            // only that many bytes are decoded.
            returnString = _encoding.GetString(_getBuffer, 0, retCode2);

            return retCode2;
        }

    }
}
