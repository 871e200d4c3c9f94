/*
 * Opens files and folders by starting external programs chosen through the Windows registry.
 * FileExecute asks FileCheckApplicationExtension whether the file's extension has a shell open
 * command under HKEY_CLASSES_ROOT. If it has, the file is started through the shell; otherwise,
 * unless NoNotepad is set, the program registered to open .txt files is started with the path as
 * its argument. Failures while starting a process are caught and returned as false.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;

namespace MeldaTra.Utilities.File
{
    public class CBCUFileExecute
    {
        public static bool FileExecute(string FileToExecute, bool NoNotepad = false)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(FileToExecute);
            if (FileCheckApplicationExtension(fi.Extension))
            {
                //Öffnen mit Standard Programm
                try
                {
                    System.Diagnostics.Process.Start(FileToExecute);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else if (!NoNotepad)
            {
                //nur wenn NoNotepad = False, wird mit dem Standardeditor geöffnet

                try
                {
                    RegistryKey root = Registry.ClassesRoot.OpenSubKey(".txt");
                    string sHandler = (string)root.GetValue("");

                    root = Registry.ClassesRoot.OpenSubKey(sHandler + "\\shell\\open\\command");
                    string sEditorKey = (string)root.GetValue("");

                    // Quotes and the %1 placeholder are removed so the rest of the open command
                    // serves as the program path; example: "C:\Tools\edit.exe" "%1" becomes
                    // C:\Tools\edit.exe.
                    string s = sEditorKey.Replace("\"", "");
                    s = s.Replace(" %1", "");

                    ProcessStartInfo p = new ProcessStartInfo(s);
                    p.Arguments = FileToExecute;
                    Process.Start(p);

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Extension needs its leading dot, as FileInfo.Extension returns it. The result is true
        /// only when the extension key exists, names a handler, and that handler's
        /// shell\open\command key has a non-empty default value; a missing command key throws
        /// inside the try and gives false.
        /// </summary>
        public static bool FileCheckApplicationExtension(string Extension)
        {
            try
            {
                string s = string.Empty;
                RegistryKey root = Registry.ClassesRoot.OpenSubKey(Extension);
                if (root != null)
                {
                    string sHandler = (string)root.GetValue("");

                    root = Registry.ClassesRoot.OpenSubKey(sHandler + "\\shell\\open\\command");
                    string sEditorKey = (string)root.GetValue("");

                    s = sEditorKey.Replace("\"", "");
                }
                if (s != null && s.Length > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Ruft den systemeigenen Windows-Explorer mit Pfad "strPath" auf.
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static bool CallWindowsExplorer(string strPath)
        {
            try
            {
                string s = "explorer.exe";
                if (s != null && s.Length > 0)
                {
                    ProcessStartInfo p = new ProcessStartInfo(s);
                    // The /e, switch followed by the path opens Explorer at that folder; true only
                    // means the process start did not throw.
                    p.Arguments = "/e,"+ strPath;
                    Process.Start(p);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
