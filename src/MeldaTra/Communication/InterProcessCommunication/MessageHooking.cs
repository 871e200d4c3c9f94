/*
 * Passes setting changes between cooperating desktop processes as Windows messages. The sender
 * serializes a ChangedProperty with BinaryFormatter, pins the bytes and sends them as WM_COPYDATA
 * to the main window of each process whose name is in a fixed list. The receiver installs a
 * WH_CALLWNDPROC hook on its own thread through SetHook. HookWindowsMessages then deserializes
 * incoming payloads through ChangedPropertyBinder and writes the value into the current app
 * context's user settings. The hook handle and delegate are static fields shared by SetHook,
 * ResetHook and the callback, and further helpers find windows by process title or by window text
 * read with a timeout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Linq;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Utilities.Collections;

namespace MeldaTra.Communication.InterProcessCommunication
{
    public class MessageHooking
    {
        /// <summary>
        /// The field order matches the native COPYDATASTRUCT (dwData, byte count, data pointer), so
        /// the struct can be passed by ref to SendMessage and read back with PtrToStructure.
        /// </summary>
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;   /// DWORD->unsigned int
            public IntPtr lpData;  /// PVOID->void*
        }

        /// <summary>
        /// The fields are in native order (lParam, wParam, message, hwnd), which PtrToStructure
        /// relies on when the hook reads the pointer it receives.
        /// </summary>
        private struct CWPSTRUCT
        {
            public IntPtr lParam;
            public IntPtr wParam;
            public uint msg;
            public IntPtr hWnd;
        }

        // Constants
        private const int WH_CALLWNDPROC = 4;
        /// <summary>
        /// This is the only hook code the callback handles; any other code goes straight to
        /// CallNextHook.
        /// </summary>
        private const int HC_ACTION = 0;
        private const uint WM_COPYDATA = 0x004A;
        private const int WM_GETTEXT = 0x000D;
        private const int WM_GETTEXTLENGTH = 0x000E;
		
        // Hookerei
        private static IntPtr hWindowsMessagesHook = IntPtr.Zero;

        /// <summary>
        /// Holds the delegate handed to SetWindowsHookEx so it stays reachable; native code keeps
        /// only a function pointer, and a collected delegate would leave the hook calling into
        /// freed code.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        static WindowsMessagesHooking pHookWindowsMessages;

        [DllImport("user32", EntryPoint = "SetWindowsHookExA")]
        private static extern IntPtr SetWindowsHookEx(int nFilterType, Delegate hkprc, IntPtr hMod, IntPtr dwThreadId);

        [DllImport("user32", EntryPoint = "CallNextHookEx")]
        private static extern int CallNextHook(IntPtr hHook, int ncode, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentThreadId();

        [DllImport("user32", CharSet = CharSet.Ansi)]
        private static extern uint SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, ref COPYDATASTRUCT cds);

        /// <summary>
        /// Function prototype for enumerate windows
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// Find windows
        /// </summary>
        /// <param name="enumProc"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam);


        /// <summary>
        /// Function prototype for Windows messages hooking
        /// </summary>
        /// <param name="hookCode"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        delegate int WindowsMessagesHooking(int hookCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        /// <summary>
        /// lpdwResult receives the message's own result; a return of zero means the call failed or
        /// timed out.
        /// </summary>
        [DllImport("User32.dll", SetLastError = true)]
        public static extern unsafe int SendMessageTimeout(IntPtr hWnd, uint uMsg,
            uint wParam, StringBuilder lParam, uint fuFlags,
            uint uTimeout, void* lpdwResult);

        // Hook-Methoden
        public static int SetHook()
        {
            // A zero module handle together with the current thread id makes the hook
            // thread-local, so only messages sent to windows of this thread pass through
            // HookWindowsMessages.
            pHookWindowsMessages = new WindowsMessagesHooking(HookWindowsMessages);
            // The handle is stored for CallNextHook and ResetHook, and it is also returned cast to
            // int, where zero means the hook was not installed.
            return (int)(hWindowsMessagesHook = SetWindowsHookEx(WH_CALLWNDPROC, pHookWindowsMessages, IntPtr.Zero, GetCurrentThreadId()));
        }

        /// <summary>
        /// The transferred payload; the receiver uses obj only to choose a branch by its type name,
        /// not as a target.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChangedProperty
        {
            public string strPropertyName;
            public object objPropertyValue;
            public object obj;
        }

        /// <summary>
        /// Lets a received message hold only the types that SendPropertyChangedMsg sends.
        /// </summary>
        private sealed class ChangedPropertyBinder : SerializationBinder
        {
            /// <summary>
            /// BindToType compares only the full type name and ignores the assembly name. Any other
            /// type in the serialized graph throws SerializationException, which the hook's catch
            /// logs before passing the message on.
            /// </summary>
            private static readonly Type[] allowedTypes = { typeof(ChangedProperty), typeof(SpecialSettingsDictonary), typeof(System.Drawing.Rectangle),
                typeof(KeyValuePair<string, string>), EqualityComparer<string>.Default.GetType() };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in allowedTypes)
                    if (type.FullName == typeName)
                        return type;
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// Removes the hook stored by SetHook and returns the Win32 result.
        /// </summary>
        public static bool ResetHook()
        {
            return UnhookWindowsHookEx(hWindowsMessagesHook);
        }

        public static IntPtr WinGetHandle(string wName)
        {
            // Returns the first process whose main window title contains the given text (ordinal,
            // case-sensitive), so "Viewer" matches "Protocol Viewer - A"; zero if none matches.
            Process[] processCollection = Process.GetProcesses();
            foreach (Process proc in processCollection)
                if (proc.MainWindowTitle.Contains(wName))
                    return proc.MainWindowHandle;
            return IntPtr.Zero;
        }

        public static void SendPropertyChangedMsg(object obj, string strPropertyName, object objPropertyValue)
        {
            // Keys are main window handles, values are window titles; only the keys are used
            // below.
            var liTargetPrograms = new Dictionary<IntPtr, string>();

            #region Fenstertitel

            Process[] processCollection = Process.GetProcesses();

            foreach (Process proc in processCollection)
            {
                try
                {
                    if (!string.IsNullOrEmpty(proc.ProcessName))
                    {
                        // Matching is exact and case-sensitive on ProcessName, which carries no
                        // ".exe" extension.
                        if (proc.ProcessName == "Protokolle Suchen" || proc.ProcessName == "Search Protocols" || proc.ProcessName == "DigiControl" || proc.ProcessName == "Protokoll Viewer" || proc.ProcessName == "Protocol viewer")
                        {
                            liTargetPrograms.Add(proc.MainWindowHandle, proc.MainWindowTitle);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // Der Prozess wurde inzwischen beendet
                }
            }

            #endregion Fenstertitel

            foreach (KeyValuePair<IntPtr, string> kvp in liTargetPrograms)
            {
                try
                {
                    COPYDATASTRUCT cds;
                    ChangedProperty updSettProp;
                    updSettProp.strPropertyName = strPropertyName;
                    updSettProp.objPropertyValue = objPropertyValue;
                    updSettProp.obj = obj;

                    // Serializes into memory, rewinds, then copies exactly Length bytes into an
                    // array that can be pinned.
                    MemoryStream msTransfer = new MemoryStream();

                    BinaryFormatter mBF = new BinaryFormatter();

                    mBF.Serialize(msTransfer, updSettProp);
                    msTransfer.Seek(0, SeekOrigin.Begin);
                    byte[] arrbyTransfer = new byte[msTransfer.Length];
                    msTransfer.Read(arrbyTransfer, 0, (int)msTransfer.Length);

                    // Pinning keeps the address fixed while SendMessage runs. SendMessage returns
                    // only after the target has handled WM_COPYDATA, so freeing the handle
                    // afterwards does not pull the data away from the receiver.
                    GCHandle handle = GCHandle.Alloc(arrbyTransfer, GCHandleType.Pinned);
                    IntPtr adress = handle.AddrOfPinnedObject();

                    // cbData tells the receiver how many bytes to read from lpData.
                    cds.cbData = (int)msTransfer.Length;
                    cds.lpData = adress;
                    cds.dwData = (IntPtr)0;

                    IntPtr ip = kvp.Key;

                    // The receiver's return value is ignored; an exception for one window skips
                    // only that window and the loop goes on.
                    MessageHooking.SendMessage(ip, WM_COPYDATA, (IntPtr)0, ref cds);
                    handle.Free();
                }
                catch (Exception)
                {
                }
            }
        }

        private static int HookWindowsMessages(int hookCode, IntPtr wParam, IntPtr lParam)
        {
            if (hookCode == HC_ACTION)
            {
                try
                {
                    // For WH_CALLWNDPROC, lParam points to a CWPSTRUCT that describes the message
                    // being delivered.
                    CWPSTRUCT msg = (CWPSTRUCT)Marshal.PtrToStructure(lParam, typeof(CWPSTRUCT));

                    if (msg.msg == WM_COPYDATA)
                    {
                        // The message's own lParam points to a COPYDATASTRUCT whose data Windows
                        // has already made readable in this process.
                        COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(msg.lParam, typeof(COPYDATASTRUCT));

                        MemoryStream msReceive = new MemoryStream();

                        //Bytestream auf MemoryStream schreiben
                        byte[] Buffer = new byte[cds.cbData];
                        // Copies cbData bytes out of the shared block before deserializing,
                        // because the block is only valid while the message is being handled.
                        Marshal.Copy(cds.lpData, Buffer, 0, Buffer.Length);
                        msReceive.Write(Buffer, 0, cds.cbData);

                        // Position im Stream auf Anfang setzen.
                        msReceive.Seek(0, SeekOrigin.Begin);

                        // Object Rausholen
                        BinaryFormatter mBF = new BinaryFormatter { Binder = new ChangedPropertyBinder() };
                        ChangedProperty receiveUpdSettProp = (ChangedProperty)mBF.Deserialize(msReceive);
                        // Returning 1 in the branches below ends handling without calling the next
                        // hook in the chain.
                        IBCFAppContext AppContext = GlobalFactory.CurrentAppContext;

                        // Sets the property with the received name on the local UserSettings by
                        // reflection. If no such property exists, pi is null, and the resulting
                        // exception is caught, logged and the message passed on.
                        if (receiveUpdSettProp.obj.GetType().ToString().EndsWith("UserSettings"))
                        {
                            Debug.Print("pi.SetValue: " + receiveUpdSettProp.strPropertyName);
                            PropertyInfo pi = AppContext.UserSettings.GetType().GetProperty(receiveUpdSettProp.strPropertyName);
                            pi.SetValue(AppContext.UserSettings, receiveUpdSettProp.objPropertyValue, null);
                            return 1;
                        }
                        // This branch tests the suffix of obj.ToString() rather than the type
                        // name, and stores the value under the property name in SettingsDict.
                        if (receiveUpdSettProp.obj.ToString().EndsWith("SpecialSettingsDictonary"))
                        {
                            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(receiveUpdSettProp.strPropertyName, receiveUpdSettProp.objPropertyValue);
                            return 1;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // After logging, control falls through to CallNextHook so other hooks still
                    // see the message.
                    Debug.WriteLine(Ex.Message);
                }
            }

            // If there has been an error or if we do not want to read the window messages call this function
            return CallNextHook(hWindowsMessagesHook, hookCode, wParam, lParam);
        }

        /// <summary>
        /// Wrapper method for enumerating windows
        /// </summary>
        /// <param name="addWindow"></param>
        public static void FindWindows(EnumWindowsProc addWindow)
        {
            // The wrapper always returns true, so enumeration covers every top-level window
            // whatever addWindow returns.
            EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                addWindow(hWnd, lParam);
                return true;
            }, IntPtr.Zero);
        }

        /// <summary>
        /// Text auslesen
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static unsafe string GetWindowTextTimeout(IntPtr hWnd, uint timeout)
        {
            IntPtr lengthResult;

            // 0x0002 is SMTO_ABORTIFHUNG, so a hung window returns zero after the timeout instead
            // of blocking; the length is in characters, without the terminator.
            if (SendMessageTimeout(hWnd, WM_GETTEXTLENGTH, 0, null, 0x0002 | 0x0000, timeout, &lengthResult) == 0)
            {
                return null;
            }

            int capacity = (int)lengthResult;

            if (capacity == 0)
            {
                return null;
            }

            // One extra slot for the terminating null; WM_GETTEXT's wParam is the buffer size
            // including it, so a 5-character title needs capacity 6.
            StringBuilder sb = new StringBuilder(capacity + 1);

            if (SendMessageTimeout(hWnd, WM_GETTEXT, (uint)sb.Capacity, sb, 0x0002 | 0x0000, timeout, null) == 0)
            {
                return null;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Fenstertitelsuche
        /// </summary>
        /// <param name="strTitle"> Liefert Fenster mit bestimmtem Fenstertitel.</param>
        /// <returns></returns>
        public static Dictionary<IntPtr, string> EnumerateWindows(string strTitle)
        {
            Dictionary<IntPtr, string> foundWindows = new Dictionary<IntPtr, string>();

            FindWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                // A 50 ms timeout per window keeps a hung window from stalling the whole search.
                string windowText = GetWindowTextTimeout(hWnd, 50);

                // Returning false here does not stop enumeration, because FindWindows ignores this
                // result and always continues.
                if (windowText == null || windowText.Length == 0)
                    return false;

                try
                {
                    // The comparison is exact and ordinal, so "Log" does not match "Log - 1".
                    if (windowText.ToString().Equals(strTitle))
                        foundWindows.Add(hWnd, strTitle);
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            });

            // Each found handle maps to the searched title, not to text read back from the window.
            return foundWindows;
        }
    }
}
