/*
 * Tests the program's start and its main window through the program's own types, most of them
 * internal and reached by reflection on Dc, the program's assembly. ProgramSettings fills the
 * static Program.Settings the way Main does; Splash and Logon drive the logon; StartMain runs
 * Program.Main itself and afterwards puts back every file in Main's own folders. WithMainForm
 * shows a MainForm on a context rooted in the per-test folder _dir and answers its licence prompt,
 * while Dialogs and ClickToolbarItem answer modal windows and click toolbar items inside a job.
 * The collection attribute makes xUnit run these tests one at a time, since they share static
 * state such as Program.Settings, the splash and the main form.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DigiControl.Forms;
using DigiControl.Settings;
using DigiControl.Settings.UserMng;
using DigiControl.Splash;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using Xunit;

namespace DigiControl.Tests
{
    /// <summary>
    /// Program.Main's start: the App.config services, the logon of the splash, the device list,
    /// the favourites and the licence, each through the program's own classes (internal ones by
    /// reflection, as the program is one assembly without friends).
    /// </summary>
    [Collection("ProgramContext")]
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// The program assembly, for its internal types, which these tests cannot name in source.
        /// </summary>
        private static readonly Assembly Dc = typeof(ApplicationSettings).Assembly;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcprog" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A context built anew in the constructor of every test.
        /// </summary>
        private readonly DigiControlAppContext _context;

        public ProgramTests()
        {
            Directory.CreateDirectory(_dir);
            _context = ProgramStart.Context();
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Looks up an instance or static method, public or not, by the runtime types of the
        /// arguments, so every argument must be non-null; passing a Type as target calls a static
        /// method, as in Call(type, "LoadSettings", IniFile).
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var m = type.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static,
                                   null, args.Select(a => a.GetType()).ToArray(), null);
            return m.Invoke(target is Type ? null : target, args);
        }

        private static object Get(object target, string property)
        {
            // Reads public or non-public instance properties, which is how internal members such
            // as IsLogonDialog are checked.
            return target.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        private object GetService(Type type, string name = null)
        {
            // Picks the generic GetService overload by its parameter count, none or one for a
            // name, so that a service can be asked for by a Type that is only known at run time.
            var m = typeof(DigiControlAppContext).GetMethods().Single(x => x.Name == "GetService" && x.GetParameters().Length == (name == null ? 0 : 1));
            return m.MakeGenericMethod(type).Invoke(_context, name == null ? new object[0] : new object[] { name });
        }

        /// <summary>Program.Settings as Main fills it.</summary>
        private static void ProgramSettings(ApplicationSettings app, object users = null)
        {
            // The non-public constructor is allowed, as ProgrammSettings is internal.
            var settings = Activator.CreateInstance(Dc.GetType("DigiControl.Settings.ProgrammSettings"), true);
            Set(settings, "AppSettingsGlobal", app);
            Set(settings, "UserManagement", users);
            // Settings is a static field, so what is set here stays in place for later tests until
            // one of them overwrites it.
            Dc.GetType("DigiControl.Program").GetField("Settings").SetValue(null, settings);
        }

        private string IniFile
        {
            // The ini lives in the test folder, so loading it on a fresh folder gives the default
            // settings.
            get { return Path.Combine(_dir, ApplicationSettings.FILE_NAME); }
        }

        [Fact]
        public void AppConfigMapsEveryServiceAndDevicePlugInToItsClass()
        {
            var config = new XmlDocument();
            // The test host's own configuration file, which carries the same factory and device
            // sections as the program's.
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            var services = config.SelectNodes("/configuration/bu/factory/services/add").Cast<XmlElement>().ToList();
            Assert.NotEmpty(services);
            foreach (var entry in services)
            {
                // Type.GetType with true throws for a name that does not resolve, so a misspelt
                // entry fails the test instead of being skipped.
                var service = GetService(Type.GetType(entry.GetAttribute("Interface"), true), entry.GetAttribute("Name"));
                // a List & Label report holds the one print instance until its print ends
                Dc.GetType("GALSAZA.Reporting.ListLabels12.Base.CPRLLPrintBase").GetField("DruckinstanzAktiv").SetValue(null, false);
                // The service must be an instance of exactly the configured implementation, not
                // merely something that fits the interface.
                Assert.Equal(Type.GetType(entry.GetAttribute("Implementation"), true), service.GetType());
            }

            var deviceManager = _context.GetService<IBCDDeviceManager>();
            // Each configured device type key must give a plug-in of its configured class.
            foreach (XmlElement entry in config.SelectNodes("/configuration/bu/devicemanager/devices/add"))
            {
                Assert.Equal(Type.GetType(entry.GetAttribute("Implementation"), true), deviceManager.GetDevice(entry.GetAttribute("DeviceTyp")).GetType());
            }
        }

        private static SplashScreen Splash(ApplicationSettings app)
        {
            // The splash's constructor is not public, so it is created with nonPublic true;
            // AppSettings is set afterwards, before any logon.
            var splash = (SplashScreen)Activator.CreateInstance(typeof(SplashScreen), true);
            Set(splash, "AppSettings", app);
            return splash;
        }

        /// <summary>Types into the splash's text boxes and clicks its logon button.</summary>
        private static void Logon(SplashScreen splash, string button, string name, string password)
        {
            // All three boxes are filled every time, so one helper serves the master, user and
            // extended logon buttons alike.
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            ((TextBox)typeof(SplashScreen).GetField("txtSecExtUsername", fields).GetValue(splash)).Text = name;
            ((TextBox)typeof(SplashScreen).GetField("txtSecExtPwd", fields).GetValue(splash)).Text = password;
            ((TextBox)typeof(SplashScreen).GetField("txtSecNormalMasterPasswort", fields).GetValue(splash)).Text = password;
            // The click handler is called directly with a null sender, as if its button had been
            // pressed.
            typeof(SplashScreen).GetMethod(button, fields).Invoke(splash, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LogonInMode0TakesTheMasterPasswordOrTheUserButtonAndRefusesAWrongPassword()
        {
            var app = ApplicationSettings.LoadSettings(IniFile);
            ProgramSettings(app);
            // the default settings have no master password: the logon dialog is needed
            Assert.True((bool)Get(Splash(app), "IsLogonDialog"));

            app.MasterPasswort = "Geheim1";
            // Rights that a plain user logon is expected to receive.
            app.StandardUserRights = (int)UserRights.ChangeDevicelist;
            using (var splash = Splash(app))
            {
                // The wrong password leaves Cancel and the logon still running, so the same splash
                // can try again.
                Logon(splash, "cmdAnmeldungMaster_Click", "", "Geheim2");
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);
                Assert.True((bool)Get(splash, "IsLogonRunning"));

                Logon(splash, "cmdAnmeldungMaster_Click", "", "Geheim1");
                Assert.Equal(DialogResult.OK, splash.DialogResult);
                Assert.True(app.IsMaster);
                // The master gets int.MaxValue, every bit set, so any rights check passes.
                Assert.Equal(int.MaxValue, app.CurrentUserRights);
            }
            using (var splash = Splash(app))
            {
                // The user button needs no password here and gives the standard user's rights, not
                // the master's.
                Logon(splash, "cmdAnmeldungUser_Click", "", "");
                Assert.Equal(DialogResult.OK, splash.DialogResult);
                Assert.False(app.IsMaster);
                Assert.Equal((int)UserRights.ChangeDevicelist, app.CurrentUserRights);
            }

            // "_NONE_PWD_" in mode 0 lets the splash log the master on without a dialog
            app.MasterPasswort = "_NONE_PWD_";
            using (var splash = Splash(app))
            {
                Assert.False((bool)Get(splash, "IsLogonDialog"));
                Assert.Equal(DialogResult.OK, splash.DialogResult);
            }
        }

        [Fact]
        public void LogonInMode1TakesAUserOfTheSavedUserManagementWithItsRights()
        {
            var app = ApplicationSettings.LoadSettings(IniFile);
            app.MasterPasswort = "Geheim1";
            // Mode 1 makes the splash check its users against the saved user management.
            app.UserSecurityMode = 1;
            // Saved so that the reload below reads mode 1 back from the file.
            Assert.True(app.SaveSettings(IniFile));
            ProgramSettings(app);
            var users = Call(Dc.GetType("DigiControl.Settings.UserMng.UserManagement"), "LoadSettings", IniFile);
            const UserRights rights = UserRights.StartMeasuring | UserRights.SendParameter;
            // Arguments are name, password and rights as an int.
            Call(users, "Add", "Anna", "Anna1234", (int)rights);
            Assert.True((bool)Call(users, "SaveSettings", IniFile));

            // the start loads both back from ApplicationSettings.ini (the SETTINGS values are encrypted)
            app = ApplicationSettings.LoadSettings(IniFile);
            Assert.Equal(1, app.UserSecurityMode);
            ProgramSettings(app, Call(Dc.GetType("DigiControl.Settings.UserMng.UserManagement"), "LoadSettings", IniFile));
            using (var splash = Splash(app))
            {
                // Right name, wrong password: refused.
                Logon(splash, "cmdAnmeldungExt_Click", "Anna", "Anna4321");
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);

                // The name typed in capitals is still accepted, and CurrentUsername below gives it
                // as stored.
                Logon(splash, "cmdAnmeldungExt_Click", "ANNA", "Anna1234");
                Assert.Equal(DialogResult.OK, splash.DialogResult);
                Assert.False(app.IsMaster);
                Assert.Equal("Anna", app.CurrentUsername);
                Assert.Equal((int)rights, app.CurrentUserRights);
            }
            using (var splash = Splash(app))
            {
                // In mode 1 the master also logs on through the extended boxes with its own name
                // and password.
                Logon(splash, "cmdAnmeldungExt_Click", app.MasterName, "Geheim1");
                Assert.Equal(DialogResult.OK, splash.DialogResult);
                Assert.True(app.IsMaster);
            }
        }

        /// <summary>The splash as Main starts it: on its own thread (StartSplash waits for the window).</summary>
        private static SplashScreen StartSplash()
        {
            // The static splash reference is cleared so that a splash from an earlier test is not
            // taken for this one.
            typeof(SplashScreen).GetField("_frmSplash", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var splash = (SplashScreen)typeof(SplashScreen).GetMethod("StartSplash", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // StartSplash returns before the splash thread has created the window, so the test
            // waits for its handle.
            Assert.True(TestSupport.WaitFor(() => splash.IsHandleCreated));
            return splash;
        }

        [Fact]
        public void SplashShowsTheLogonBoxesBelowItsInfoBoxOnceMainHasFilledItsProgress()
        {
            var app = ApplicationSettings.LoadSettings(IniFile);
            app.MasterPasswort = "Geheim1";
            ProgramSettings(app);
            var splash = StartSplash();
            try
            {
                // Main's steps, from Main's thread, with its pause before the logon settings
                Call(splash, "StartProgress", 10);
                Set(splash, "AppContext", _context);
                for (int step = 0; step < 9; step++)
                    Call(splash, "IncrementNext");
                System.Threading.Thread.Sleep(500);
                Set(splash, "AppSettings", app);
                Assert.True((bool)Get(splash, "IsLogonDialog"));
                Call(splash, "IncrementNext");
                Call(splash, "IncrementTo", 10);

                // the boxes as the splash's thread shows them (its window takes the new height a moment later)
                string seen = null;
                // The boxes belong to the splash's thread, so they are read through Invoke, polled
                // for up to 5000 ms because the window resizes a little later.
                TestSupport.WaitFor(() => (seen = (string)splash.Invoke(new Func<string>(() =>
                {
                    int top = TestSupport.Field<Control>(splash, "gbAppInfo").Bottom;
                    // The client area below the info box; each box must be visible and lie wholly
                    // within it.
                    var inside = new System.Drawing.Rectangle(0, top, splash.ClientSize.Width, splash.ClientSize.Height - top);
                    return string.Join(" ", new[] { "gbSecMaster", "gbSecUser" }.Select(name => TestSupport.Field<Control>(splash, name))
                        .Select(box => box.Name + (box.Visible && inside.Contains(box.Bounds) ? " shown" : " not shown at " + box.Bounds + " in " + inside)));
                }))) == "gbSecMaster shown gbSecUser shown", 5000);
                // On failure, seen carries each box's bounds and the area it missed as the
                // message.
                Assert.True(seen == "gbSecMaster shown gbSecUser shown", seen);
            }
            finally
            {
                // its fade-in timer runs on after the close (Main's process ends soon after): stop it
                TestSupport.Field<System.Timers.Timer>(splash, "opacyTimer").Stop();
                // The close runs on the splash's own thread; the join then waits up to 5 s for
                // that thread to end.
                splash.Invoke(new Action(splash.Close));
                ((System.Threading.Thread)typeof(SplashScreen).GetField("_thread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Join(5000);
            }
        }

        [Fact]
        public void ShortCutArgumentsWriteTheAutostartLinkThatStartsMeasurementMode()
        {
            var main = Dc.GetType("DigiControl.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Each argument with its folder: ShortCutCU writes to the current user's Startup
            // folder, ShortCutAU to the all-users one.
            foreach (var run in new[] { Tuple.Create("ShortCutCU", Environment.SpecialFolder.Startup), Tuple.Create("ShortCutAU", Environment.SpecialFolder.CommonStartup) })
            {
                string link = Environment.GetFolderPath(run.Item2) + "\\DigiControl Messbetrieb.lnk";
                // A link that was already there is not deleted afterwards; it is left as Main
                // rewrote it.
                bool existed = File.Exists(link);
                File.Delete(link);
                main.Invoke(null, new object[] { new[] { run.Item1 } });
                // The link is read as text; the target path and the "+" argument must appear in
                // it.
                string text = File.ReadAllText(link);
                if (!existed)
                    File.Delete(link);
                Assert.Contains("TargetPath=" + Application.StartupPath + "\\", text);
                Assert.Contains("Arguments=+", text);
            }
        }

        /// <summary>
        /// Program.Main started with the argument, on Main's own files (as they are before: afterwards each comes back and
        /// what the run added goes), the master without a password (no logon dialog), no licence prompt. While the main
        /// form runs, each tick asks shown; its true (or 10 s) closes the form. prepare may change Main's settings first.
        /// </summary>
        private void StartMain(string argument, Func<DigiControlUI.MainForm, bool> shown, Action<ApplicationSettings> prepare = null)
        {
            var appConsts = Dc.GetType("DigiControl.Settings.AppConsts");
            // Main's common and user folders, read from AppConsts.
            var folders = new[] { "CommonApplicationPath", "UserApplicationPath" }.Select(p => (string)appConsts.GetProperty(p).GetValue(null)).ToList();
            // Evaluated afresh on each call and skipping folders that do not exist, so the restore
            // below also sees files the run created.
            Func<IEnumerable<string>> files = () => folders.Where(Directory.Exists).SelectMany(f => Directory.GetFiles(f, "*", SearchOption.AllDirectories));
            // A byte copy of every file as it was before the run.
            var before = files().ToDictionary(f => f, File.ReadAllBytes);
            try
            {
                string ini = folders[0] + "\\" + ApplicationSettings.FILE_NAME;
                var app = ApplicationSettings.LoadSettings(ini);
                // No master password and no licence prompt, so Main reaches the main form without
                // any dialog.
                app.MasterPasswort = "_NONE_PWD_";
                app.RequestLicenceAtProgramStart = 0;
                prepare?.Invoke(app);
                Assert.True(app.SaveSettings(ini));

                // No deadline until the main form is first visible; from then on it has 10 s.
                var end = DateTime.MaxValue;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // SingleOrDefault throws if two visible main forms are open at once.
                        var form = Application.OpenForms.OfType<DigiControlUI.MainForm>().SingleOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        end = end == DateTime.MaxValue ? DateTime.Now.AddSeconds(10) : end;
                        // shown is asked on every tick until it returns true or the deadline
                        // passes; the form is then closed, which lets Main return.
                        if (shown(form) || DateTime.Now > end)
                        {
                            timer.Stop();
                            form.Close();
                        }
                    };
                    timer.Start();
                    typeof(SplashScreen).GetField("_frmSplash", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                    // Main runs on this thread and returns after its form closes; the timer's
                    // ticks happen within its message loop.
                    Dc.GetType("DigiControl.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { argument } });
                }
            }
            finally
            {
                // Changed files get their old bytes back and new files are deleted, leaving Main's
                // folders as they were.
                foreach (string file in files())
                {
                    if (before.ContainsKey(file))
                        File.WriteAllBytes(file, before[file]);
                    else
                        File.Delete(file);
                }
                // what the end of Main's process does: its single-instance mutex is free again, and as Main disposed the
                // process's one logger, the next start here gets a new one
                ((System.Threading.Mutex)Dc.GetType("DigiControl.Program").GetField("SingleInstanceMutex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).ReleaseMutex();
                ((System.Collections.IDictionary)TestSupport.Field(TestSupport.Field(TestSupport.Field(_context, "Factory"), "_serviceSettings"), "_factorySingelton")).Remove(typeof(MeldaTra.Logging.Contracts.IBCLLogger));
            }
        }

        [Fact]
        public void ServiceArgumentStartsTheMainFormWithTheServiceItemsOfItsServiceMenu()
        {
            var items = new[] { "mnuSpecialTeds", "mnuServiceVerstaerkertest", "mnuServiceGrundabgleichLaden", "mnuServiceDefaultInitialisierung" };
            string shown = null;
            // shown returns true once all four items are available; the joined string keeps the
            // last state for the assertion.
            StartMain("SERVICE", form => (shown = string.Join(" ", items.Where(item => TestSupport.Field<ToolStripMenuItem>(form, item).Available))) == string.Join(" ", items));
            Assert.Equal(string.Join(" ", items), shown);
        }

        [Fact]
        public void PlusArgumentStartsMeasurementModeThatFindsNoStationInTheEmptyList()
        {
            // the autostart link's "+": the main form starts the measurement of its list at once
            var captions = new List<string>();
            StartMain("+", form =>
            {
                // True only on the tick after a box was caught, so the main form stays up for one
                // more tick after the answer.
                bool answered = captions.Count > 0;
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    box.DialogResult = DialogResult.OK;
                }
                return answered;
            });
            // Exactly one box, the one titled with no device in the device list.
            Assert.Equal(new[] { GALSAZA.DigiControl.Resources.Properties.Resources.TitleNoDeviceInDeviceList }, captions);
        }

        [Fact]
        public void PlcStartOfMeasurementModeWithTheEmptyListIsAnsweredNio()
        {
            WithMainForm(null, form =>
            {
                // no window of an earlier job left open, which refuses the start (one whose owner was disposed stays listed)
                var openForms = Application.OpenForms;
                // ToList takes a snapshot before forms are closed; the non-public Remove also
                // drops forms that Close leaves in the list.
                foreach (var other in openForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    other.Close();
                    openForms.GetType().GetMethod("Remove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(openForms, new object[] { other });
                }
                // SM 1 0 (safety door closed) as the control server hands it over, on its own thread
                var e = new MeldaTra.Communication.SpsServer.EABCCSPSServerDataRecieveEventArgs("SM 1 0");
                // Task.Run puts the call on a thread pool thread, so a blocked SetMode cannot
                // block the test.
                var start = System.Threading.Tasks.Task.Run(() => Call(GetService(Dc.GetType("DigiControl.Steuerungskommunikation.ComSpsController")), "SetMode", e));
                Assert.True(TestSupport.WaitFor(() => start.IsCompleted, 5000), "SM 1 0 waits for a measurement mode that the empty list does not start");
                // ":0" is the response the empty list gives to this start.
                Assert.Equal(":0", e.ResponseIo);
            });
        }

        [Fact]
        public void PlusArgumentStartsMeasurementModeOnceAndTheMainFormStaysWhenItsWindowIsClosed()
        {
            // the autostart link's "+" with a station in the list: the measurement window opens; the operator
            // answers its question No and closes it: the main form is shown again and measurement mode not started again
            var windows = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal windows count here: message boxes and the measurement window.
                    var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                    foreach (var box in open.Where(f => f.GetType().Name == "MessageBoxForm"))
                        box.DialogResult = DialogResult.No;
                    // The window is handled only when it is the sole modal form, so that its
                    // question box is answered first.
                    foreach (var form in open.Where(f => f is GALSAZA.DigiControl.Measurement.Forms.Meas.MeasmodeGroupeFormV1 && open.Count == 1))
                    {
                        // a second window is the start-up run again: it gets no third
                        if (windows.Add(form) && windows.Count > 1)
                            ((ApplicationSettings)Get(Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null), "AppSettingsGlobal")).AutoStartMeasurementMode = false;
                        form.Close();
                    }
                };
                timer.Start();
                // The main form closes as soon as one measurement window has been seen.
                StartMain("+", form => windows.Count > 0, app =>
                {
                    SettingsStart.Context(_dir);    // an entry assembly, as the program has: its forms take the context then
                    app.DirectoryDevicelists = _dir;
                    ProgramSettings(app);
                    // The list is saved into the test folder with one station, which Main then
                    // loads for its autostart.
                    var controller = GetService(Dc.GetType("DigiControl.Settings.DeviceListController"));
                    Assert.True((bool)Call(controller, "LoadList"));
                    var list = (DeviceListModel)Get(controller, "DeviceList");
                    var device = _context.GetService<IBCDDeviceManager>().GetDevice("9307").GetDeviceObject();
                    device.Serial = "123456";
                    device.CommunicationSettings = new CBCCSettingsUdp();
                    list.Add("Network", "Netzwerk");
                    list.AddDevice("Network", device);
                    Assert.True((bool)Call(controller, "SaveList"));
                });
            }
            // Only one measurement window opened during the whole run.
            Assert.Single(windows);
        }

        [Fact]
        public void DeviceListSavedToDeviceListInfLoadsBackWithItsDevice()
        {
            var app = ApplicationSettings.LoadSettings(IniFile);
            app.DirectoryDevicelists = _dir;
            ProgramSettings(app);
            var controllerType = Dc.GetType("DigiControl.Settings.DeviceListController");
            var controller = GetService(controllerType);
            Assert.True((bool)Call(controller, "LoadList"));
            var list = (DeviceListModel)Get(controller, "DeviceList");
            // A fresh folder has no device list, so the loaded list is empty.
            Assert.Equal(0, list.DevicesCount);

            var device = _context.GetService<IBCDDeviceManager>().GetDevice("9307").GetDeviceObject();
            device.Serial = "123456";
            device.StationName = "Presse 1";
            device.IpAddress = IPAddress.Loopback;
            device.CommunicationSettings = new CBCCSettingsUdp();
            list.Add("Network", "Netzwerk");
            list.AddDevice("Network", device);
            // Adding marks the list as changed; saving clears the mark.
            Assert.True(list.IsChanged);
            Assert.True((bool)Call(controller, "SaveList"));
            Assert.False(list.IsChanged);
            Assert.True(File.Exists(Path.Combine(_dir, "DeviceList.inf")));

            // A second controller from the service reads the file back from scratch.
            var loaded = GetService(controllerType);
            Assert.True((bool)Call(loaded, "LoadList"));
            list = (DeviceListModel)Get(loaded, "DeviceList");
            Assert.False(list.IsChanged);
            var back = list.GetDeviceList().Single();
            Assert.Equal("9307", back.DeviceTypeName);
            Assert.Equal("123456", back.Serial);
            Assert.Equal("Presse 1", back.StationName);
            Assert.Equal(IPAddress.Loopback, back.IpAddress);
            // The station comes back in its group, with the group's display name.
            Assert.Equal("Netzwerk", list.GetDeviceGroupe(back).Name);
        }

        /// <summary>
        /// Main after a logon: the settings of this folder in Program.Settings and on the context (prepare may
        /// change them first), then the main form shown. The licence prompt of the start is answered with the
        /// base version, no reminder; job runs with the shown form, then the form closes. Returns the prompts.
        /// </summary>
        private List<string> WithMainForm(Action<ApplicationSettings, UserSettings> prepare, Action<DigiControlUI.MainForm> job)
        {
            // A context rooted in the test folder, whose application and user settings become the
            // main form's.
            var context = SettingsStart.Context(_dir);
            var app = (ApplicationSettings)context.ApplicationSettings;
            app.DirectoryDevicelists = _dir;
            var user = (UserSettings)context.UserSettings;
            prepare?.Invoke(app, user);
            // User management is loaded from the test folder's ini, as Main does after the logon.
            ProgramSettings(app, Call(Dc.GetType("DigiControl.Settings.UserMng.UserManagement"), "LoadSettings", IniFile));
            var settings = Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null);
            Set(settings, "AppSettingsLocal", app);
            Set(settings, "UserSettings", user);
            var licences = Call(Dc.GetType("DigiControl.Settings.LicenceManagement"), "LoadSettings", IniFile);
            // Licence information is updated after the load, before the form reads it.
            Call(licences, "UpdateLicenceInformation");
            Set(settings, "LicenceManagement", licences);
            var controller = GetService(Dc.GetType("DigiControl.Settings.DeviceListController"));
            Assert.True((bool)Call(controller, "LoadList"));
            Set(settings, "DeviceListController", controller);

            // closing backs the common ApplicationSettings.ini up and writes it at a first start: leave no new one behind
            string common = Dc.GetType("DigiControl.Settings.AppConsts").GetProperty("CommonApplicationPath", BindingFlags.Public | BindingFlags.Static).GetValue(null) + "\\ApplicationSettings.ini";
            // Remembered so that only an ini created by this run is deleted afterwards.
            bool commonExisted = File.Exists(common);
            var asked = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            using (var form = new DigiControlUI.MainForm())
            {
                // without a licence the start asks for one: the operator takes the base version, no reminder
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<frmLizenzauffoderung>().Where(f => f.Modal).ToList())
                    {
                        asked.Add(dialog.Text);
                        TestSupport.Field<CheckBox>(dialog, "chkDoNotRemind").Checked = true;
                        TestSupport.Call(dialog, "cmdUseBaseVersion_Click", null, EventArgs.Empty);
                    }
                };
                timer.Start();
                context.MainForm = form;
                form.Show();
                // The licence prompt comes with the start, so the job runs only after it was
                // answered.
                Assert.True(TestSupport.WaitFor(() => asked.Count > 0));
                job(form);
                // Closing the form saves the list and settings, which callers then check in the
                // test folder.
                form.Close();
            }
            if (!commonExisted)
                File.Delete(common);
            return asked;
        }

        /// <summary>
        /// Runs a job: the modal dialog it opens (not a message box) gets dialog and then closes, its message
        /// boxes are answered with answer; returns the captions of both. Whatever is still open after 30 s is closed.
        /// </summary>
        private static List<string> Dialogs(Action job, Action<Form> dialog = null, DialogResult answer = DialogResult.OK)
        {
            var captions = new List<string>();
            var handled = new HashSet<Form>();
            // After 30 s every open modal form is taken again and closed, so a job stuck on a
            // window cannot hang the test.
            var end = DateTime.Now.AddSeconds(30);
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The non-short-circuit | makes handled.Add run for every modal form, while
                    // after the deadline a form already handled still qualifies; licence prompts
                    // are left to WithMainForm's timer.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is frmLizenzauffoderung) && handled.Add(f) | DateTime.Now > end).ToList())
                    {
                        // A message box is recorded by its caption, any other dialog by its type
                        // name.
                        captions.Add(form.GetType().Name == "MessageBoxForm" ? form.Text : form.GetType().Name);
                        if (form.GetType().Name == "MessageBoxForm" || DateTime.Now > end)
                            form.DialogResult = form.GetType().Name == "MessageBoxForm" ? answer : DialogResult.OK;
                        else    // after this tick: Mono's timer does not tick inside its own tick
                            form.BeginInvoke(new Action(() => { dialog?.Invoke(form); form.Close(); }));
                    }
                };
                timer.Start();
                job();
            }
            return captions;
        }

        /// <summary>A click on the item of the Outlook toolbar's scope that carries the job's name.</summary>
        private static void ClickToolbarItem(Control form, string scope, string job)
        {
            // Each scope is a panel named "UICtrl " plus its scope name; its items sit in the
            // panel found as panItemHost.
            var items = TestSupport.Field<Control>(form, "uctToolBarMain").Controls["UICtrl " + scope].Controls.Find("panItemHost", true).Single().Controls;
            // The item whose Tag equals the job's name; Single throws if there is none or more
            // than one.
            var item = items.Cast<Control>().Single(c => job.Equals(Get(TestSupport.Field(c, "_item"), "Tag")));
            // OnClick is protected, so it is invoked by reflection to raise the item's click as a
            // mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void MainFormOpensWithTheDeviceListAndToolbarAndSavesTheSettingsOnClose()
        {
            // The measure scope is set as the docked button before the form opens.
            var asked = WithMainForm((app, user) => user.OutlookDockButton = "UIOutlookToolbarScopeMeasure", form =>
            {
                Assert.Equal(Application.ProductName, form.Text);
                var list = TestSupport.Field<MeldaTra.UI.Controls.DeviceList.DeviceListControl>(form, "uctDeviceListMain");
                Assert.True(list.Visible);
                Assert.Same(Get(Get(Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null), "DeviceListController"), "DeviceList"), list.Model);
                var toolbar = TestSupport.Field<Control>(form, "uctToolBarMain");
                // Seven scope panels are expected on the toolbar.
                Assert.Equal(7, toolbar.Controls.OfType<Control>().Count(c => c.Name.StartsWith("UICtrl ")));
                // The docked scope is the open one, taller than a closed scope such as settings.
                Assert.True(toolbar.Controls["UICtrl UIOutlookToolbarScopeMeasure"].Height > toolbar.Controls["UICtrl UIOutlookToolbarScopeSettings"].Height);
                Assert.NotNull(TestSupport.Field<ToolStrip>(form, "tsMainIconToolStrip").Items.OfType<ToolStripButton>().First().Image);
            });
            // The licence was asked for once.
            Assert.Single(asked);
            // the list, the program settings (with the answer) and the user settings go where this folder's files are
            Assert.True(File.Exists(Path.Combine(_dir, "DeviceList.inf")));
            // The answer "no reminder" is saved as 0 in the test folder's ini.
            Assert.Equal(0, ApplicationSettings.LoadSettings(IniFile).RequestLicenceAtProgramStart);
            string userFile = Path.Combine(_dir, "UserSettings.ini");
            Assert.Equal("UIOutlookToolbarScopeMeasure", UserSettings.LoadSettings(userFile).OutlookDockButton);
            // The main form's splitter position is written into the user settings.
            Assert.Contains("Form_MainForm_Split1", File.ReadAllText(userFile));
        }

        [Fact]
        public void ProgramInfoUnlocksTheServiceMenusWhenServiceIsTypedAndTheDesignerMenusWhenDesignerIs()
        {
            List<string> shown = null;
            WithMainForm(null, form =>
            {
                var service = TestSupport.Field<ToolStripMenuItem>(form, "mnuServiceDefaultInitialisierung");
                var designer = TestSupport.Field<ToolStripMenuItem>(form, "mnuMeasProtocolDesigner");
                // Both menus start hidden.
                Assert.False(service.Available || designer.Available);
                // the info window from the toolbar; the operator types into it, each word confirmed by a box
                shown = Dialogs(() => ClickToolbarItem(form, "UIOutlookToolbarScopeOthers", "ProgramInfo"), info =>
                {
                    // Each character is fed to the info window's OnKeyPress as if typed.
                    foreach (char key in "xServiceDESIGNER")
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(info, new object[] { new KeyPressEventArgs(key) });
                });
                Assert.True(service.Available);
                Assert.True(designer.Available);
            });
            // Three captions: the info window and one box for each word unlocked.
            Assert.Equal(3, shown.Count);
            Assert.Equal(nameof(ProgramInfoForm), shown[0]);
        }

        [Fact]
        public void FavouriteClickedInTheToolbarOpensItsJob()
        {
            List<string> shown = null;
            WithMainForm((app, user) => user.UIOutlookToolbarFavorites = new[] { "ParameterNew" }, form =>
            {
                shown = Dialogs(() => ClickToolbarItem(form, "UIOutlookToolbarScopeFavorites", "ParameterNew"));
            });
            // The favourite opens the device type selection, the first window of a new parameter
            // set.
            Assert.Equal(new[] { nameof(DeviceTypeSelectForm) }, shown);
        }

        [Fact]
        public void StationRemovedAndDeviceListDeletedFromTheMainFormOnlyAfterTheirQuestion()
        {
            var asked = new List<string>();
            WithMainForm((app, user) =>
            {
                // Every right, so the edit menus may act.
                app.CurrentUserRights = int.MaxValue;
                user.MessageDeviceListChanged = false;
            }, form =>
            {
                var list = (DeviceListModel)Get(Get(Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null), "DeviceListController"), "DeviceList");
                list.Add("Network", "Netzwerk");
                foreach (string serial in new[] { "111111", "222222" })
                {
                    var device = _context.GetService<IBCDDeviceManager>().GetDevice("9307").GetDeviceObject();
                    device.Serial = serial;
                    device.CommunicationSettings = new CBCCSettingsUdp();
                    list.AddDevice("Network", device);
                }
                // Edit > remove station on the selected one, then File > device list > delete: each asks first
                list.SelectedDevice = list.GetDeviceList().First();
                // Answered No, the station stays: both remain.
                asked.AddRange(Dialogs(() => TestSupport.Call(form, "mnuEditRemoveDevice_Click", null, EventArgs.Empty), answer: DialogResult.No));
                Assert.Equal(2, list.DevicesCount);
                // Answered Yes, the selected first station goes and only 222222 remains.
                asked.AddRange(Dialogs(() => TestSupport.Call(form, "mnuEditRemoveDevice_Click", null, EventArgs.Empty), answer: DialogResult.Yes));
                Assert.Equal("222222", list.GetDeviceList().Single().Serial);
                // Deleting the list removes its last station.
                asked.AddRange(Dialogs(() => TestSupport.Call(form, "mnuFileDeviceListDelete_Click", null, EventArgs.Empty), answer: DialogResult.Yes));
                Assert.Equal(0, list.DevicesCount);
            });
            // Each of the three actions asked exactly once.
            Assert.Equal(3, asked.Count);
        }

        [Fact]
        public void InterfaceContextMenuSetsThePortSettingsOfItsStationsAndRemovesTheInterface()
        {
            WithMainForm((app, user) =>
            {
                app.CurrentUserRights = int.MaxValue;
                user.MessageDeviceListChanged = false;
            }, form =>
            {
                var list = (DeviceListModel)Get(Get(Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null), "DeviceListController"), "DeviceList");
                var device = _context.GetService<IBCDDeviceManager>().GetDevice("9307").GetDeviceObject();
                device.Serial = "111111";
                device.CommunicationSettings = new CBCCSettingsUdp();
                list.Add("Network", "Netzwerk");
                list.AddDevice("Network", device);

                // right click on the interface in the list: its menu, first item the port settings
                TestSupport.Call(form, "DeviceListMainUiDeviceListEvents", TestSupport.Field(form, "uctDeviceListMain"),
                    new MeldaTra.UI.Controls.DeviceList.Events.DeviceListGroupeShowContextMenuEventArgs(list.GetDeviceGroupe(device), System.Drawing.Point.Empty));
                var menu = TestSupport.Field<ContextMenuStrip>(TestSupport.Field(form, "_deviceListGroupeContextMenueController"), "_contextMenu");
                // The interface's menu holds two items.
                Assert.Equal(2, menu.Items.Count);
                Dialogs(() => menu.Items[0].PerformClick(), dialog =>
                {
                    // Values typed into the port settings dialog, confirmed with its Ok button.
                    TestSupport.Field<NumericUpDown>(dialog, "nudTimeOut").Value = 1500;
                    TestSupport.Field<NumericUpDown>(dialog, "nudWriteAttempts").Value = 7;
                    TestSupport.Field<CheckBox>(dialog, "cbComLogger").Checked = true;
                    TestSupport.Field<Button>(dialog, "butOk").PerformClick();
                });
                // The dialog wrote timeout, write attempts and logging into the station's
                // communication settings.
                Assert.Equal(1500, device.CommunicationSettings.Timeout);
                Assert.Equal(7, device.CommunicationSettings.WriteAttempts);
                Assert.True(device.CommunicationSettings.IsLoggingEnabled);

                // The second item removes the interface, leaving the list empty.
                menu.Items[1].PerformClick();
                Assert.Empty(list);
            });
        }

        [Fact]
        public void FavouriteAddedInTheFavouritesDialogIsSavedAndShownInTheToolbar()
        {
            string[] saved = null;
            List<object> shown = null;
            string first = null;
            WithMainForm((app, user) =>
            {
                // No favourites before the dialog, so the one added below is the only one.
                user.UIOutlookToolbarFavorites = new string[0];
                // The function name of the first available scope, the one the dialog lists first.
                first = app.AvailableOutlookScopes.GetScopeByIndex(0).GetFuncName();
            }, form =>
            {
                // Edit > favourites: the first command of all clicked and added, OK
                Dialogs(() => TestSupport.Call(form, "mnuEditFavorites_Click", null, EventArgs.Empty), dialog =>
                {
                    TestSupport.Field<ListBox>(dialog, "lbCommands").SelectedIndex = 0;
                    TestSupport.Call(dialog, "btnAdd_Click", null, EventArgs.Empty);
                    TestSupport.Field<Button>(dialog, "butOk").PerformClick();
                });
                // The favourites held in memory by the user settings right after Ok.
                saved = ((UserSettings)_context.UserSettings).UIOutlookToolbarFavorites;
                var items = TestSupport.Field<Control>(form, "uctToolBarMain").Controls["UICtrl UIOutlookToolbarScopeFavorites"].Controls.Find("panItemHost", true).Single().Controls;
                // The tags of the items now in the favourites scope.
                shown = items.Cast<Control>().Select(c => Get(TestSupport.Field(c, "_item"), "Tag")).ToList();
            });
            Assert.Equal(new[] { first }, saved);
            Assert.Equal(new object[] { first }, shown);
            // Closing the form wrote the favourite into the user ini as well.
            Assert.Equal(new[] { first }, UserSettings.LoadSettings(Path.Combine(_dir, "UserSettings.ini")).UIOutlookToolbarFavorites);
        }

        [Fact]
        public void PlcRemoteControlSwitchedOnTakesNoCommandWithoutTheMeasuringLicence()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so that the
            // port is known and free for the control server.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Remote Control on over TCP on this machine; the start loads the licences (no key) and starts the server
            WithMainForm((app, user) =>
            {
                // Control on, listening over TCP on the chosen port.
                app.ControlActive = true;
                ((CBCCSettingsTCP)app.ControlSerialPortSettings).LocalEndPoint = new IPEndPoint(IPAddress.Loopback, port);
            }, form =>
            {
                // The start created the control controller even without a measuring licence.
                Assert.NotNull(Dc.GetType("DigiControl.Program").GetField("ComSpsController").GetValue(null));
                // the PLC's mode query and its device list load find no server
                foreach (string command in new[] { "GM 2", "LD \"" + Path.Combine(_dir, "DeviceList.inf") + "\"" })
                {
                    // Connecting throws because nothing listens on the port, so no command reaches
                    // the program.
                    Assert.Throws<System.Net.Sockets.SocketException>(() =>
                    {
                        using (var client = new System.Net.Sockets.TcpClient())
                        {
                            client.Connect(IPAddress.Loopback, port);
                            // Each command is sent as ASCII ending in CR LF, its length plus two
                            // bytes.
                            client.GetStream().Write(System.Text.Encoding.ASCII.GetBytes(command + "\r\n"), 0, command.Length + 2);
                        }
                    });
                }
            });
        }

        /// <summary>Mono's file dialog as the operator fills it: the file name typed, then Open/Save.</summary>
        private static void ChooseFile(Form dialog, string file)
        {
            // The form's owner field holds the file dialog whose combo box and button are used.
            var fileDialog = TestSupport.Field(dialog, "owner");
            TestSupport.Field<ComboBox>(fileDialog, "fileNameComboBox").Text = file;
            TestSupport.Field<Button>(fileDialog, "openSaveButton").PerformClick();
        }

        [Fact]
        public void BackupEditorTakesAProgramOfTheLoadedFileIntoTheTargetAndSavesIt()
        {
            // A context rooted in the test folder, with its plug-ins.
            var context = DC2511Tests.Start(_dir);
            var plugIn = context.GetService<IBCDDeviceManager>().GetDevice("9311");
            var source = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)plugIn.GetDeviceParameterObject();
            source.Programs[3].PNAM = "Nieten";
            // A named, active program 3 that the editor must show and copy.
            source.Programs[3].IsActive = true;
            string file = Path.Combine(_dir, "Quelle.para9311");
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(source, file));

            // Special > backup editor from a file: that file's set is the target; the source is loaded in the editor
            using (var editor = new Backupeditor(plugIn.GetDeviceObject(""), plugIn.LoadDeviceParameterObjectFromFile(file)))
            {
                editor.Show();
                // The source is loaded through the file dialog from the same file.
                Dialogs(() => TestSupport.Call(editor, "cmdLoadQuellparameter_Click", null, EventArgs.Empty), dialog => ChooseFile(dialog, file));
                var from = TestSupport.Field<ListView>(editor, "lvwQuelle");
                var to = TestSupport.Field<ListView>(editor, "lvwZiel");
                // Rows here run one ahead of program numbers: row 4 shows program 3, and row 2
                // below is program 1.
                Assert.Equal("Nieten", from.Items[4].Text);

                // program 3 of the source dragged onto the row of program 1
                var row = to.Items[2].Bounds;
                // The cursor is put at the centre of the target row, where the drop is placed.
                Cursor.Position = to.PointToScreen(new System.Drawing.Point(row.X + row.Width / 2, row.Y + row.Height / 2));
                // OnDragDrop is called directly with the source row as its data and a copy effect.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(to,
                    new object[] { new DragEventArgs(new DataObject(from.Items[4]), 0, Cursor.Position.X, Cursor.Position.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
                Assert.Equal("Nieten", to.Items[2].Text);

                Dialogs(() => TestSupport.Call(editor, "cmdSave_Click", null, EventArgs.Empty), dialog => ChooseFile(dialog, Path.Combine(_dir, "Neu.para9311")));
                editor.Close();
            }
            var saved = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)plugIn.LoadDeviceParameterObjectFromFile(Path.Combine(_dir, "Neu.para9311"));
            Assert.Equal("Nieten", saved.Programs[1].PNAM);
            // The copied program takes the target's number 1, not its old 3.
            Assert.Equal(1, saved.Programs[1].ProgNo);
        }

        [Fact]
        public void BackupEditorSavesTheTargetWithoutTheProgramRemovedFromIt()
        {
            var context = DC2511Tests.Start(_dir);
            var plugIn = context.GetService<IBCDDeviceManager>().GetDevice("9311");
            var target = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)plugIn.GetDeviceParameterObject();
            target.Programs[3].PNAM = "Nieten";
            target.Programs[3].IsActive = true;
            string file = Path.Combine(_dir, "Ziel.para9311");
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(target, file));

            using (var editor = new Backupeditor(plugIn.GetDeviceObject(""), plugIn.LoadDeviceParameterObjectFromFile(file)))
            {
                editor.Show();
                var to = TestSupport.Field<ListView>(editor, "lvwZiel");
                Assert.Equal("Nieten", to.Items[4].Text);

                // the row of program 3 selected and removed, then the target saved
                to.Items[4].Selected = true;
                TestSupport.Call(editor, "cmdRemove_Click", null, EventArgs.Empty);
                Dialogs(() => TestSupport.Call(editor, "cmdSave_Click", null, EventArgs.Empty), dialog => ChooseFile(dialog, Path.Combine(_dir, "Neu.para9311")));
                editor.Close();
            }
            var saved = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)plugIn.LoadDeviceParameterObjectFromFile(Path.Combine(_dir, "Neu.para9311"));
            Assert.NotEqual("Nieten", saved.Programs[3].PNAM);
            // The removed program comes back inactive, without its name.
            Assert.False(saved.Programs[3].IsActive);
        }

        [Fact]
        public void StoredGraphZoomWithMoreThanItsSevenFieldsLoadsBackFromTheIni()
        {
            // Mode followed by eight numbers, more than the fields the zoom reads.
            File.WriteAllText(IniFile, "[GRAPH]\r\nEvaluationGraphZoomMain=Manuel,0,100,-5,50,0,10,0,10\r\n");
            var zoom = ApplicationSettings.LoadSettings(IniFile).EvaluationGraphZoomMain;
            Assert.Equal(MeldaTra.Parameters.Contracts.Graph.EBCPGraphZoomMode.Manuel, zoom.ZoomMode);
            // The first six numbers land in the X, Y1 and Y2 limits; 10.0 makes the array double
            // so both sides compare alike.
            Assert.Equal(new[] { 0, 100, -5, 50, 0, 10.0 }, new[] { zoom.XMin, zoom.XMax, zoom.Y1Min, zoom.Y1Max, zoom.Y2Min, zoom.Y2Max });
        }

        [Fact]
        public void FavouritesSavedInUserIniResolveToTheirToolbarScopes()
        {
            var app = ApplicationSettings.LoadSettings(IniFile);
            string file = Path.Combine(_dir, UserSettings.FILE_NAME);
            var user = UserSettings.LoadSettings(file);
            user.UIOutlookToolbarFavorites = new[] { "DeviceSearch", "MeasLaboratory" };
            // Saving and reloading must keep the favourites in order.
            Assert.True(user.SaveSettings(file));

            var favourites = UserSettings.LoadSettings(file).UIOutlookToolbarFavorites;
            Assert.Equal(new[] { "DeviceSearch", "MeasLaboratory" }, favourites);
            var scopes = favourites.Select(f => app.AvailableOutlookScopes.GetScopeByFunctionName(f)).ToList();
            // Each saved name resolves to the scope with that function name, not to the fallback.
            Assert.Equal(favourites, scopes.Select(s => s.GetFuncName()));
            Assert.Equal("DEVICESEARCH_DeviceSearch", scopes[0].GetItemTextResID());
            Assert.Equal("MAIN_MeasLaboratory_ToolTip", scopes[1].GetToolTipResID());
            // a name no scope has falls back to the first one, Setup
            Assert.Equal("Setup", app.AvailableOutlookScopes.GetScopeByFunctionName("Unbekannt").GetFuncName());
        }

        [Fact]
        public void MadeUpLicenceKeyIsRefusedAndMeasuringStaysUnlicensed()
        {
            // Services.dll is absent: the key check cannot confirm any key, not even one of the old 9310 form
            var licences = Call(Dc.GetType("DigiControl.Settings.LicenceManagement"), "LoadSettings", IniFile);
            // Add returns the new licence entry, whose AddKey then rejects the key.
            var licence = Call(licences, "Add", "ABCD-EFGH-IJKL-MNOP");
            Assert.False((bool)Call(licence, "AddKey", "ABCD-EFGH-IJKL-MNOP"));
            var information = licence.GetType().GetField("licence").GetValue(licence);
            // The entry's information stays invalid.
            Assert.False((bool)information.GetType().GetField("IsValid").GetValue(information));
            Assert.True((bool)Call(licences, "SaveSettings", IniFile));

            licences = Call(Dc.GetType("DigiControl.Settings.LicenceManagement"), "LoadSettings", IniFile);
            Call(licences, "UpdateLicenceInformation");
            // After the reload measuring is not licensed, configuration is, and the context holds
            // no measuring licence for 9307.
            Assert.False((bool)Get(licences, "IsMeasGlobal"));
            Assert.True((bool)Get(licences, "IsConfigGlobal"));
            Assert.False(_context.LicenceDict.ContainsKey("Lic9307Meas"));
        }
    }
}
