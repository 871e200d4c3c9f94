/*
 * Converts and shortens Windows paths and wraps common file and folder operations. GetRelPath and
 * GetAbsPath turn a path into one relative to an application directory and back, and
 * GetLimitedPath shortens a long path for display by replacing leading folders with an ellipsis.
 * The other methods wrap directory creation, a folder picker, existence checks, deletion and the
 * kernel32 short and long path calls. Most of them catch exceptions and report false or an empty
 * string instead.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MeldaTra.Utilities.File
{
    public class CBCUFilePaths
    {
        /// <summary>
        /// Win32 imports that write the converted path into the StringBuilder and return its
        /// length, the buffer size needed when the buffer is too small, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)]
        string path,
            [MarshalAs(UnmanagedType.LPTStr)]
        StringBuilder shortPath, int shortPathLength);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetLongPathName(
            [MarshalAs(UnmanagedType.LPTStr)]
        string path,
            [MarshalAs(UnmanagedType.LPTStr)]
        StringBuilder longPath, int longPathLength);

        /// <summary>
        /// Gives an empty string for paths under three characters. If strAppPath occurs anywhere in
        /// strPath, the first strAppPath.Length characters are removed, and equal lengths give a
        /// single backslash; otherwise strPath comes back unchanged. The search is case-sensitive.
        /// </summary>
        public static string GetRelPath(string strPath, string strAppPath)
        {
            string strPathApp = strAppPath;
            int intPathLen = strPath.Length;
            int intPathAppLen = strPathApp.Length;
            int intCount = 0;

            //empty root if strPath is more or less empty
            if (intPathLen < 3)
            {
                return "";
            }

            intCount = strPath.LastIndexOf(strPathApp.ToString());
            if (intCount >= 0)
            {
                //empty root == equal to: strPath = C:\appdir\
                if (intPathLen == intPathAppLen)
                {
                    return "\\";
                }
                else
                {
                    // Example: strPath C:\app\data\x.txt with strAppPath C:\app gives \data\x.txt,
                    // which GetAbsPath turns back into C:\app\data\x.txt.
                    return strPath.Substring(intPathAppLen);
                }
            }
            else
            {
                return strPath;
            }
        }
        /// <summary>
        /// Paths starting with a single backslash count as relative to strAppPath where the backslash
        /// is the directory separator; UNC paths ("\\server") and rooted paths come back unchanged.
        /// </summary>
        public static string GetAbsPath(string strPath, string strAppPath)
        {
            string strPathApp = strAppPath;
            int intPathLen = strPath.Length;

            //empty root if strPath is more or less empty
            if (intPathLen < 3)
            {
                // Same three-character limit as GetRelPath, so a bare drive such as C: also gives
                // an empty string.
                return "";
            }
            //Unc path
            else if (strPath.IndexOf(@"\\", 0, 2) == 0)
            {
                return strPath;
            }
            else if (strPath.IndexOf(@"\", 0, 1) == 0 && System.IO.Path.DirectorySeparatorChar == '\\')
            {
                return strPathApp + strPath;
            }
            else
            {
                return strPath;
            }
        }
        /// <summary>
        /// Returns the path whole if it is shorter than intMaxLen. Otherwise root and file name are
        /// kept and the folders between them are dropped from the left, one per pass. Each pass
        /// rebuilds root, ...\, the remaining folders and the file name, stopping when the result
        /// is shorter than intMaxLen or no folder is left, so a long root plus file name can still
        /// exceed the limit. Example with limit 17: C:\a\bb\ccc\f.txt (17 characters) becomes
        /// C:\...\bb\ccc\f.txt (19), then C:\...\ccc\f.txt (16).
        /// </summary>
        public static string GetLimitedPath(string strLongPath, int intMaxLen)
        {
            if (strLongPath.Length < intMaxLen)
            {
                //Max nicht erreicht => es ist alles Ok
                return strLongPath;
            }
            else
            {
                string strPathRoot = System.IO.Path.GetPathRoot(strLongPath);
                string strFileName = System.IO.Path.GetFileName(strLongPath);
                int intRootLen = strPathRoot.Length;
                int intFileNameLen = strFileName.Length;
                string strPath = strLongPath.Substring(intRootLen, (strLongPath.Length - intRootLen - intFileNameLen));
                int intPathLen = strPath.Length;
                bool blnBreak = false;

                string strCalcPath = strPath;
                string strNewPath = "";
                int intLastIndex = -1;
                while (!blnBreak)
                {
                    // Each pass cuts strCalcPath after its first backslash, or empties it when
                    // none is left, so the loop always ends.
                    intLastIndex = strCalcPath.IndexOf(@"\");
                    if (intLastIndex >= 0)
                    {
                        strCalcPath = strCalcPath.Substring(intLastIndex + 1);
                    }
                    else
                    {
                        strCalcPath = "";
                    }

                    strNewPath = strPathRoot + @"...\" + strCalcPath + strFileName;
                    if ((strNewPath.Length < intMaxLen) || (strCalcPath.Length == 0))
                        blnBreak = true;
                }
                return strNewPath;
            }
        }
        public static string GetLimitedPath(string strLongPath)
        {
            //60 ist eine Faustregel
            return GetLimitedPath(strLongPath, 60);
        }

        /// <summary>
        /// Überprüfe, ob das Verzeichnis strPath vorhanden ist, wenn nicht wird es angelegt
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static bool CheckCreateDirectory(string strPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(strPath))
                {
                    string[] strParts = strPath.Split('\\');
                    for (int i = 0; i < strParts.Length; i++)
                    {
                        // Windows drops a trailing dot from a folder name, so such a name is
                        // changed to end in an underscore, leaving . and .. as they are; example:
                        // C:\data\v1.\logs becomes C:\data\v1_\logs. Only backslashes separate
                        // names here.
                        if (strParts[i].EndsWith(".") && strParts[i] != "." && strParts[i] != "..")
                            strParts[i] = strParts[i].Substring(0, strParts[i].Length - 1) + "_";
                    }
                    strPath = string.Join(@"\", strParts);
                }


                // CreateDirectory also creates any missing parent folders; a null, empty or
                // invalid path throws and yields false.
                if (!System.IO.Directory.Exists(strPath))
                {
                    System.IO.Directory.CreateDirectory(strPath);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Öffnet den Windows-Pfad-Auswahldialog
        /// und gibt bei Abheben den ausgewählten Pfad zurück.
        /// </summary>
        /// <param name="DlgDescription"></param>
        /// <param name="StartPath"></param>
        /// <returns></returns>
        public static string SelectPath(string DlgDescription, string StartPath)
        {
            FolderBrowserDialog fldrDlg = new FolderBrowserDialog();

            fldrDlg.Description = DlgDescription;
            if (StartPath != null && StartPath.Length > 0)
                fldrDlg.SelectedPath = StartPath;

            // Returns null when the dialog is cancelled; FolderBrowserDialog has to be shown from
            // an STA thread.
            if (fldrDlg.ShowDialog() == DialogResult.OK)
            {
                return fldrDlg.SelectedPath;
            }
            else
                return null;
        }

        public static bool FileExists(string strFile)
        {
            try
            {
                if (System.IO.File.Exists(strFile))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        public static bool FileDelete(string strFile)
        {
            try
            {
                System.IO.File.Delete(strFile);
                // File.Delete does not throw for a file that is already gone, so that case returns
                // true; a locked file, a missing folder or denied access throws and returns false.
                return !FileExists(strFile);

            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetFileExtension(string strFile)
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(strFile);

                // The extension includes its leading dot and is empty for names without one; a
                // path with invalid characters throws and yields an empty string.
                return fi.Extension;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// GetShortPathFileName ist ein wrapper für GetShortPathName
        /// außerdem wird noch der buffer prophylaktisch kalkuliert
        /// </summary>
        /// <param name="strPathFilename"></param>
        /// <returns></returns>
        public static string GetShortPathFileName(string strPathFilename)
        {
            StringBuilder strbResult = new StringBuilder(255);

            // GetShortPathName fails for a path that does not exist, and the result is read from
            // the 255-character buffer whatever the call returned.
            GetShortPathName(strPathFilename, strbResult, strbResult.Capacity);
            return strbResult.ToString();
        }
        public static string GetLongPathFileName(string strPathFilename)
        {
            StringBuilder strbResult = new StringBuilder(255);
            // Expands 8.3 short names back to their long form, using the same 255-character
            // buffer.
            GetLongPathName(strPathFilename, strbResult, strbResult.Capacity);
            return strbResult.ToString();
        }

    }
}
