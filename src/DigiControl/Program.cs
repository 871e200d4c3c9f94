/*
 * Starts the Windows Forms application in one of two modes, chosen by the first command-line
 * argument. With "protocol" or any argument starting with "ShortCut", it loads the settings and
 * then either writes a startup-folder shortcut or shows the archive search form as a modal dialog,
 * without the single-instance check. Otherwise a named mutex limits the program to one running
 * instance. A splash screen shows while settings, logger, users, licences and the device list
 * load, and the main form runs only if the splash dialog ends with OK. The static fields give the
 * rest of the program access to the shared app context and settings that Main fills in.
 */
using MeldaTra.Communication.InterProcessCommunication;
using MeldaTra.Factory;
using MeldaTra.Logging.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Measurement.Forms.Archiv;
using GALSAZA.DigiControl.Resources.Properties;
using DigiControl.Settings;
using DigiControl.Settings.UserMng;
using DigiControl.Splash;
using DigiControl.Steuerungskommunikation;
using DigiControlUI;
using IWshRuntimeLibrary;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace DigiControl
{
    internal static class Program
    {
        public static DigiControlAppContext AppContext;
        /// <summary>
        /// Main fills this before any form is built; protocol mode sets only the local, global and
        /// user settings, while normal startup also sets user management, licences and the device
        /// list.
        /// </summary>
        public static ProgrammSettings Settings;
        public static ComSpsController ComSpsController;
        /// <summary>
        /// Kept in a static field so the Mutex stays reachable for the whole run; if a local
        /// variable were collected, its handle could close and free the name for a second instance.
        /// </summary>
        static Mutex SingleInstanceMutex;

        #region add ShortCut

        /// <summary>
        /// Creates or opens the mutex named by the product name plus a fixed suffix and tries to
        /// take it without waiting; a failed take means another process owns it, so true is
        /// returned.
        /// </summary>
        private static bool IsAnotherInstanceRunning()
        {
            SingleInstanceMutex = new Mutex(false, Application.ProductName + "9307");
            if (SingleInstanceMutex.WaitOne(0, true))
                return false; return true;
        }

        /// <summary>
        /// Needs AppContext with CurrentStartAppPath and Name already set, which Main does before
        /// calling this. The shortcut targets the program's own exe and passes "+" as its argument.
        /// </summary>
        public static void AddShortCut(bool AllUsers)
        {
            string StartUpFolderPath = "";

            string target = AppContext.CurrentStartAppPath + "\\" + AppContext.Name + ".exe";
            string shortcutLocation = "";
            // AllUsers chooses the common startup folder, otherwise the current user's; both get
            // the same shortcut file name.
            if (AllUsers)
                StartUpFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartup);
            else
                StartUpFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            shortcutLocation = StartUpFolderPath + "\\DigiControl Messbetrieb.lnk";
            WshShell shell = new WshShell();
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutLocation);
            shortcut.TargetPath = target;
            // Main turns a first argument of "+" into AutoStartMeasurementMode, so a program
            // launched from this shortcut starts measurement mode.
            shortcut.Arguments = "+";
            shortcut.IconLocation = target;
            shortcut.WorkingDirectory = AppContext.CurrentStartAppPath;
            shortcut.Save();
        }


        #endregion

        /// <summary>
        /// Mono's bindings follow the woven PropertyChanged of these models only through
        /// BCUNotifyChangedEventsProvider (registered in Main).
        /// </summary>
        internal static readonly Type[] NotifyModels = { typeof(GALSAZA.DigiControl.Measurement.Forms.Labor.MeasLaborController), typeof(MeldaTra.UI.Forms.Search.DeviceSearchSettingsModel),
                typeof(GALSAZA.Device.DC2511.Parameter.D2511Parameter), typeof(GALSAZA.Device.DC9307.Parameter.Program.D9307ParameterProgram), typeof(GALSAZA.Device.DC9310.Parameter.Program.D9310ParameterProgram),
                typeof(GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.MeasLaborResistomatController), typeof(GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.MeasLaborBatteryController),
                typeof(MeldaTra.UI.Controls.IpAddressBox), typeof(MeldaTra.Graph.EvalObjects.CBCGEvalBase),
                typeof(GALSAZA.DigiControl.Measurement.Forms.Config.MeasModeConfigDeviceListFormController) };

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            //Ermöglicht das schicken von Windows-Message(Nachrichten) an die DigiControl-Anwendung.
            MessageHooking.SetHook();
            MeldaTra.UI.Binding.BCUNotifyChangedEventsProvider.Register(NotifyModels);

            // Both comparisons are case-sensitive. "ShortCutCU" and "ShortCutAU" only write a
            // shortcut, while any other value starting with "ShortCut" falls through to the
            // archive search form, as "protocol" does.
            if (args.Length != 0 && (args[0].Equals("protocol") || args[0].StartsWith("ShortCut")))
            {
                // This branch returns before the mutex check, so it can run while a normal
                // instance is already open.
                Application.ThreadException += GlobalExceptionHandler;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Settings = new ProgrammSettings();
                AppContext = DigiControlAppContext.GetAppContext();
                AppContext.CurrentStartAppPath = Application.StartupPath;
                GlobalFactory.CurrentAppContext = AppContext;
                Settings.AppSettingsLocal = ApplicationSettings.LoadSettings();

                //Settings aus einem anderen Verzeichnis (Service) laden:
                if (!String.IsNullOrEmpty(Settings.AppSettingsLocal.DirectorySettings))
                    Settings.AppSettingsGlobal = ApplicationSettings.LoadSettings(string.Format(@"{0}\{1}", Settings.AppSettingsLocal.DirectorySettings, ApplicationSettings.FILE_NAME));
                else Settings.AppSettingsGlobal = Settings.AppSettingsLocal;

                Settings.UserSettings = UserSettings.LoadSettings();
                AppContext.ApplicationSettings = Settings.AppSettingsGlobal;
                AppContext.UserSettings = Settings.UserSettings;
                // "CU" writes the shortcut for the current user and "AU" for all users; both
                // return before any form is shown.
                if (args[0].Equals("ShortCutCU"))
                {
                    AddShortCut(false);
                    return;
                }
                if(args[0].Equals("ShortCutAU"))
                {
                    AddShortCut(true);
                    return;
                }
                Application.ThreadException += GlobalExceptionHandler;
                MeasArchivSearchForm meassearchform = new MeasArchivSearchForm();
                AppContext.MainForm = meassearchform;
                // ShowDialog runs its own message loop, so no Application.Run is needed. After the
                // form closes, the message hook is removed and the user settings are saved.
                meassearchform.ShowDialog();
                meassearchform.Dispose();
                MessageHooking.ResetHook();
                Settings.UserSettings.SaveSettings();
                return;

            }

            Application.ThreadException += GlobalExceptionHandler;

            // Checked before the splash screen and any settings load, so a second instance only
            // shows the message and exits.
            if (IsAnotherInstanceRunning())
            {
                MessageBox.Show(string.Format(Resources.ApplicationAlreadyStartedMessage,
                                                                Application.ProductName),
                                    Resources.MultipleProgramExecution,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IBCLLogger logger = null;
            try
            {
                // nsleep is the short pause between load steps. changewindowtimeout caps, at 2000
                // ms from the start of stpWatch_Start, how long the splash may keep animating, and
                // progressvalue is the starting progress, later reused when a logon dialog
                // appears.
                int nsleep = 5;
                int changewindowtimeout = 2000;
                int progressvalue = 10;
                Stopwatch stpWatch_Start = new Stopwatch();
                stpWatch_Start.Start();
                var s = SplashScreen.StartSplash();
                s.StartProgress(progressvalue);
                Settings = new ProgrammSettings();
                AppContext = DigiControlAppContext.GetAppContext();
                AppContext.CurrentStartAppPath = Application.StartupPath;
                GlobalFactory.CurrentAppContext = AppContext;
                s.AppContext = AppContext;
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                Settings.AppSettingsLocal = ApplicationSettings.LoadSettings();
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);

                // Unlike protocol mode, normal startup never reads DirectorySettings, so global
                // settings are always the local ones here.
                Settings.AppSettingsGlobal = Settings.AppSettingsLocal;
                // The log goes to "<DirectoryService>\AppSystLogs\", which is created if missing.
                // The file is named by the formatted start time with the extension
                // ".DCAppSystLog".
                string directoryPath = string.Format("{0}\\{1}\\",
                   Settings.AppSettingsGlobal.DirectoryService,
                   @"AppSystLogs");
                string filename = string.Format("{0}.DCAppSystLog", CBCUFormat.GetFormattedDateTime(DateTime.Now));
                CBCUFilePaths.CheckCreateDirectory(directoryPath);
                logger = AppContext.GetService<IBCLLogger>();
                logger.LogFileName = string.Format("{0}{1}", directoryPath, filename);
                // The numeric setting is cast straight to the enum.
                logger.LogLevel = (EBCLLogLevel)Settings.AppSettingsGlobal.ApplicationLoggerLevel;
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                Stopwatch stpWatch = new Stopwatch();
                stpWatch.Restart();
                s.IncrementNext();
                Settings.UserSettings = UserSettings.LoadSettings();
                System.Threading.Thread.Sleep(nsleep); stpWatch.Restart();
                Settings.UserManagement = UserManagement.LoadSettings();
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep); stpWatch.Restart();
                Settings.LicenceManagement = LicenceManagement.LoadSettings();
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                Settings.LicenceManagement.UpdateLicenceInformation();
                s.IncrementNext();
                System.Threading.Thread.Sleep(500);
                s.AppSettings = Settings.AppSettingsGlobal;
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                Settings.DeviceListController = AppContext.GetService<DeviceListController>();
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);
                Settings.DeviceListController.LoadList();
                s.IncrementNext();
                System.Threading.Thread.Sleep(nsleep);

                // Only args[0] is examined. "+" comes from the startup shortcut, and "service"
                // matches in any letter case because of ToUpper.
                if (args.Length != 0 && (args[0].Equals("+")))
                    Settings.AppSettingsGlobal.AutoStartMeasurementMode = true;
                if (args.Length != 0 && (args[0].ToUpper().Equals("SERVICE")))
                    Settings.AppSettingsGlobal.IsService = true;
                MainForm mainForm = new MainForm();

                // The loop ends when the splash reports its progress ready or when 2000 ms have
                // passed since startup began. If loading already took longer, the loop body never
                // runs.
                while (!s.IsProgressReady() & stpWatch_Start.ElapsedMilliseconds < changewindowtimeout)
                {

                    s.IncrementNext();
                    System.Threading.Thread.Sleep(10);

                }
                stpWatch_Start.Stop();
                // If the splash shows a logon dialog, progress is set to the start value and this
                // thread polls every 10 ms until the logon finishes.
                if (s.IsLogonDialog)
                {
                    s.IncrementTo(progressvalue);
                    while (s.IsLogonRunning)
                        System.Threading.Thread.Sleep(10);
                    s.CloseDialog();
                }
                else s.CloseDialog();

                // Pumps messages while the splash is disposing, so it can finish closing before
                // its DialogResult is read.
                while (s.Disposing) 
                    Application.DoEvents();  

                // The main form runs only on OK. Any other result returns at once, and the finally
                // block still disposes the logger.
                if (s.DialogResult == DialogResult.OK)
                {
                    AppContext.ApplicationSettings = Settings.AppSettingsGlobal;
                    AppContext.UserSettings = Settings.UserSettings;
                    AppContext.MainForm = mainForm;
                    Application.Run(mainForm);
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandlerReady.ShowExeption(ex);
                return;
            }
            finally
            {
                // Null when the exception happened before the logger was obtained.
                if (logger != null)
                    logger.Dispose();
            }
        }

        /// <summary>
        /// Subscribed only in the protocol/shortcut branch; reports exceptions from any thread that
        /// nothing else caught.
        /// </summary>
        static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ExceptionHandlerReady.ShowExeption((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Receives exceptions thrown on the Windows Forms UI thread and shows them instead of
        /// ending the process.
        /// </summary>
        private static void GlobalExceptionHandler(object sender,
               ThreadExceptionEventArgs e)
        {
            ExceptionHandlerReady.ShowExeption(e.Exception);
        }
    }
}
