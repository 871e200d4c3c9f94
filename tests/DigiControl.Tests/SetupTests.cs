/*
 * UI tests that drive the program's Windows Forms dialogs in this process and check what the
 * dialogs save or allow. ProgramSettings builds Program.Settings by reflection over types of the
 * program assembly that tests cannot name, and loads them from this instance's temporary folder. A
 * modal dialog blocks the test's call, so a Windows Forms Timer ticks on the UI thread while the
 * dialog pumps messages. Its handler finds the open forms through Application.OpenForms, fills
 * their fields and invokes their private click handlers with TestSupport. The form type names and
 * field names looked up here are those of Mono's Windows Forms and of the program's forms.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DigiControl.Settings;
using DigiControl.Settings.UI;
using DigiControl.Settings.UserMng;
using DigiControl.Splash;
using MeldaTra.Parameters.Contracts;
using Xunit;

namespace DigiControl.Tests
{
    /// <summary>
    /// Edit > Preferences (Setup) and Info > Service > create service file, as the main form opens them, with the
    /// program's own dialogs answered by a timer the way an operator answers them.
    /// </summary>
    [Collection("ProgramContext")]
    public class SetupTests : IDisposable
    {
        /// <summary>
        /// The program assembly, used to reach its types by full name through reflection.
        /// </summary>
        private static readonly Assembly Dc = typeof(ApplicationSettings).Assembly;
        private static readonly Assembly Wf = typeof(Form).Assembly;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcsetup" + Guid.NewGuid().ToString("N"));

        public SetupTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The program's settings, its users and its licences all load from this one file in the
        /// test folder.
        /// </summary>
        private string IniFile
        {
            get { return Path.Combine(_dir, ApplicationSettings.FILE_NAME); }
        }

        private static void Set(object target, string property, object value)
        {
            // Sets a public or non-public instance property. GetProperty returns null for an
            // unknown name, so a misspelt name ends in a NullReferenceException.
            target.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>Main's settings after a master logon: this folder's files in Program.Settings.</summary>
        private ApplicationSettings ProgramSettings()
        {
            var context = SettingsStart.Context(_dir);
            var app = (ApplicationSettings)context.ApplicationSettings;
            // Master with every right bit set (int.MaxValue), so Setup opens with all tabs and OK
            // enabled.
            app.IsMaster = true;
            app.CurrentUserRights = int.MaxValue;
            // Passing true lets Activator use a non-public parameterless constructor.
            var settings = Activator.CreateInstance(Dc.GetType("DigiControl.Settings.ProgrammSettings"), true);
            Set(settings, "AppSettingsGlobal", app);
            Set(settings, "UserSettings", context.UserSettings);
            Set(settings, "UserManagement", LoadUsers(IniFile));
            var licences = Dc.GetType("DigiControl.Settings.LicenceManagement").GetMethod("LoadSettings", new[] { typeof(string) }).Invoke(null, new object[] { IniFile });
            // The licence information is updated on the loaded object before it is placed in the
            // settings.
            licences.GetType().GetMethod("UpdateLicenceInformation").Invoke(licences, null);
            Set(settings, "LicenceManagement", licences);
            // The device list folder points at the test folder before the controller loads its
            // list. LoadList must report success.
            app.DirectoryDevicelists = _dir;
            // Forms read the static Program.Settings field, so everything opened after this sees
            // these settings.
            Dc.GetType("DigiControl.Program").GetField("Settings").SetValue(null, settings);
            var controllerType = Dc.GetType("DigiControl.Settings.DeviceListController");
            // Selects the parameterless generic GetService overload. MakeGenericMethod is needed
            // because the controller type is known only at run time.
            var getService = typeof(DigiControlAppContext).GetMethods().Single(m => m.Name == "GetService" && m.GetParameters().Length == 0);
            var controller = getService.MakeGenericMethod(controllerType).Invoke(context, null);
            Assert.True((bool)controllerType.GetMethod("LoadList", Type.EmptyTypes).Invoke(controller, null));
            Set(settings, "DeviceListController", controller);
            return app;
        }

        /// <summary>UserManagement (internal to the program) as the start loads it from ApplicationSettings.ini.</summary>
        private static System.Collections.Generic.List<IBCPUser> LoadUsers(string file)
        {
            var type = Dc.GetType("DigiControl.Settings.UserMng.UserManagement");
            return (System.Collections.Generic.List<IBCPUser>)type.GetMethod("LoadSettings", new[] { typeof(string) }).Invoke(null, new object[] { file });
        }

        /// <summary>Program.Settings.UserManagement, which Setup replaces on OK and the program saves when it ends.</summary>
        private static object Users
        {
            get
            {
                // Reads Program.Settings on every call, so after Setup replaces the user list on
                // OK this returns the new one.
                var settings = Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null);
                return settings.GetType().GetProperty("UserManagement").GetValue(settings);
            }
        }

        /// <summary>Answers the message boxes that are open: No where the text holds one of the given words, else Yes or OK.</summary>
        private static void AnswerMessageBoxes(params string[] answerNo)
        {
            // ToList copies the boxes first, because clicking one closes it and changes OpenForms.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                var text = (string)TestSupport.Field(box, "msgbox_text");
                var buttons = (MessageBoxButtons)TestSupport.Field(box, "msgbox_buttons");
                // OK-only boxes get OkClick. Others get NoClick when their text contains any given
                // word, else YesClick. For example, a Yes/No box mentioning "weitere Dateien" gets
                // NoClick when that word is passed.
                string click = buttons == MessageBoxButtons.OK ? "OkClick" : answerNo.Any(text.Contains) ? "NoClick" : "YesClick";
                TestSupport.Call(box, click, null, EventArgs.Empty);
            }
        }

        /// <summary>The file dialog of an open common dialog form (Mono's FileDialog runs its own form).</summary>
        private static FileDialog OpenFileDialog()
        {
            // The file dialog is found through its visible DialogForm, whose owner field holds it.
            // The result is null when no such form is open.
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
            return form == null ? null : TestSupport.Field(form, "owner") as FileDialog;
        }

        [Fact]
        public void SetupSavesTwoTabsAndItsUsersWhoLogOnWithTheirRights()
        {
            var app = ProgramSettings();
            // The current value is kept so the test can flip it, whatever the default is.
            bool autosync = app.MeasmodeAutosyncDeviceTime;
            string passwordDialog = null;
            // Name, password and rights box for the next password dialog. The tick handler acts
            // only while this is set and clears it once it has typed, so Assert.Null(next) proves
            // the dialog appeared and was filled.
            string[] next = null;
            // cmdAddUser_Click and cmdChangePwd_Click show the password dialog modally, so only
            // the timer's ticks on the UI thread can answer it.
            using (var timer = new Timer { Interval = 100 })
            using (var setup = new SetupForm())
            {
                // the user dialog: name (when adding), password and its repetition, then OK
                timer.Tick += (s, e) =>
                {
                    AnswerMessageBoxes();
                    foreach (var dialog in Application.OpenForms.OfType<ChangePasswordForm>().Where(f => f.Visible && next != null).ToList())
                    {
                        passwordDialog = dialog.Text;
                        // The user-name panel is enabled only when adding, so next[0] is typed
                        // only then. For a password change it is null.
                        if (TestSupport.Field<Control>(dialog, "panUserName").Enabled)
                            TestSupport.Field<TextBox>(dialog, "txtAddUser").Text = next[0];
                        TestSupport.Field<TextBox>(dialog, "txtPwd1").Text = next[1];
                        TestSupport.Field<TextBox>(dialog, "txtPwd2").Text = next[1];
                        next = null;
                        TestSupport.Call(dialog, "OkButton_Clicked", null, new CancelEventArgs());
                    }
                };
                timer.Start();
                // the Interface tab's PLC settings are set up while the form is made: it opens
                setup.Show();
                Assert.True(TestSupport.WaitFor(() => setup.Visible));

                // Measurement tab (ApplicationSettings.ini) and presentation tab (User.ini)
                setup.chkMeasmodeAutosyncDeviceTime.Checked = !autosync;
                setup.chkMessageChangedDeviceList.Checked = false;

                // Security tab: two users with different rights, one password changed, one deleted, user mode 1
                setup.cbSecExtendetUserSecurity.Checked = true;
                // The security tab and its user-rights page are selected, as an operator would,
                // before the user management is used.
                TestSupport.Field<TabControl>(setup, "tabInterface").SelectedTab = TestSupport.Field<TabPage>(setup, "tpSicherheit");
                TestSupport.Field<TabControl>(setup, "tab_Security").SelectedTab = TestSupport.Field<TabPage>(setup, "Sec_tp_UserRechte");
                var management = setup.uctrlUserManagement;
                var list = TestSupport.Field<ListView>(management, "Sec_LV_User");
                var rights = TestSupport.Field<Control>(management, "uctrlUserRights2");
                // Each entry holds a user name, the password, and the name of the one rights box
                // to check for that user.
                foreach (var user in new[] { new[] { "Anna", "Anna1234", "chkRightsStartMeasuring" }, new[] { "Bert", "Bert1234", "chkRightsEditSettings" } })
                {
                    next = user;
                    TestSupport.Call(management, "cmdAddUser_Click", null, EventArgs.Empty);
                    Assert.Null(next);
                    // The user just added must be the selected item in the list.
                    Assert.True(list.Items.Cast<ListViewItem>().Single(i => i.Text == user[0]).Selected);
                    // The handler is called directly so the rights control loads the selected user
                    // before a box is checked.
                    TestSupport.Call(management, "Sec_LV_User_SelectedIndexChanged", null, EventArgs.Empty);
                    TestSupport.Field<CheckBox>(rights, user[2]).Checked = true;
                    // Applies the checked box to the selected user.
                    TestSupport.Call(management, "cmdSetRights_Click", null, EventArgs.Empty);
                }
                Select(management, list, "Anna");
                // No name for a password change. The new password is typed twice by the tick
                // handler.
                next = new[] { null, "Neu56789" };
                TestSupport.Call(management, "cmdChangePwd_Click", null, EventArgs.Empty);
                Assert.Null(next);
                Select(management, list, "Bert");
                // Deletes the second user. Any confirmation box is answered Yes by the tick
                // handler, and only the first user must remain.
                TestSupport.Call(management, "cmdDelUser_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Anna" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                // OK on Setup saves the tabs and replaces Program.Settings.UserManagement.
                TestSupport.Call(setup, "OKButton_Clicked", null, new CancelEventArgs());
                Assert.Equal(DialogResult.OK, setup.DialogResult);
            }
            // Non-null shows that the tick handler met at least one password dialog.
            Assert.NotNull(passwordDialog);
            // the users go to ApplicationSettings.ini when the program ends
            Assert.True((bool)Users.GetType().GetMethod("SaveSettings", Type.EmptyTypes).Invoke(Users, null));

            // both files hold the changes, and the next start loads them
            app = ApplicationSettings.LoadSettings(IniFile);
            Assert.Equal(!autosync, app.MeasmodeAutosyncDeviceTime);
            // Saving Setup must leave the data folder at its default value.
            Assert.Equal(app.GetDefaultDataDir(), app.DirectoryData);      // the data folder stays at its default
            Assert.Equal(1, app.UserSecurityMode);
            // The presentation tab's setting is read back from UserSettings.ini in the test
            // folder.
            Assert.False(UserSettings.LoadSettings(Path.Combine(_dir, "UserSettings.ini")).MessageDeviceListChanged);
            var anna = LoadUsers(IniFile).Single();
            Assert.Equal("Anna", anna.UserName);
            // Only the right checked for the first user is stored, with no other bit set.
            Assert.Equal((int)UserRights.StartMeasuring, anna.RightsData);

            // user mode 1: Anna logs on with her new password only, and has only her rights
            app = ProgramSettings();
            app.IsMaster = false;
            // Passing true lets Activator use the splash screen's non-public constructor.
            using (var splash = (SplashScreen)Activator.CreateInstance(typeof(SplashScreen), true))
            {
                Set(splash, "AppSettings", app);
                // The old password must be refused with Cancel, and then the changed one accepted
                // with OK.
                Logon(splash, "Anna", "Anna1234");
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);
                Logon(splash, "Anna", "Neu56789");
                Assert.Equal(DialogResult.OK, splash.DialogResult);
            }
            Assert.False(app.IsMaster);
            // After logon the current rights are the user's stored rights instead of int.MaxValue.
            Assert.Equal((int)UserRights.StartMeasuring, app.CurrentUserRights);
            // without the settings right Setup opens to look at only, and without the security tab
            using (var setup = new SetupForm())
            {
                setup.Show();
                // Without the settings right, OK is disabled and the security tab is not among the
                // tab pages.
                Assert.False(TestSupport.Field<Button>(setup, "butOk").Enabled);
                Assert.DoesNotContain(TestSupport.Field<TabPage>(setup, "tpSicherheit"), TestSupport.Field<TabControl>(setup, "tabInterface").TabPages.Cast<TabPage>());
                setup.Close();
            }
        }

        [Fact]
        public void AddUserRefusesAPasswordChangedAfterItsRepetitionWasTyped()
        {
            ProgramSettings();
            bool refused = false;
            using (var timer = new Timer { Interval = 100 })
            using (var dialog = new ChangePasswordForm(true))
            {
                timer.Tick += (s, e) =>
                {
                    // Records whether a message box was open before it is answered. The |= keeps
                    // true once seen.
                    refused |= Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    AnswerMessageBoxes();
                };
                timer.Start();
                dialog.Show();
                TestSupport.Field<TextBox>(dialog, "txtAddUser").Text = "Anna";
                TestSupport.Field<TextBox>(dialog, "txtPwd1").Text = "Anna1234";
                TestSupport.Field<TextBox>(dialog, "txtPwd2").Text = "Anna1234";
                // the first entry changed again before OK
                TestSupport.Field<TextBox>(dialog, "txtPwd1").Text = "Anna5678";
                TestSupport.Call(dialog, "OkButton_Clicked", null, new CancelEventArgs());
                Assert.True(refused);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                // A refused dialog gives no password and no OK result.
                Assert.Null(dialog.NewPassword);
            }
        }

        [Fact]
        public void UserAddedInSetupLeavesTheMasterHisRightsForTheDevicePlugIns()
        {
            ProgramSettings();
            bool typed = false;
            using (var timer = new Timer { Interval = 100 })
            using (var setup = new SetupForm())
            {
                // the user dialog: name, password and its repetition, then OK
                timer.Tick += (s, e) =>
                {
                    // The typed flag makes sure the password dialog is filled only once.
                    foreach (var dialog in Application.OpenForms.OfType<ChangePasswordForm>().Where(f => f.Visible && !typed).ToList())
                    {
                        typed = true;
                        TestSupport.Field<TextBox>(dialog, "txtAddUser").Text = "Anna";
                        TestSupport.Field<TextBox>(dialog, "txtPwd1").Text = "Anna1234";
                        TestSupport.Field<TextBox>(dialog, "txtPwd2").Text = "Anna1234";
                        TestSupport.Call(dialog, "OkButton_Clicked", null, new CancelEventArgs());
                    }
                };
                timer.Start();
                setup.Show();
                Assert.True(TestSupport.WaitFor(() => setup.Visible));
                // Security tab: a new user, who starts without rights
                TestSupport.Call(setup.uctrlUserManagement, "cmdAddUser_Click", null, EventArgs.Empty);
                Assert.True(typed);
                setup.Close();
            }
            // the master's parameter editor reads his rights from the context
            Assert.True(DigiControlAppContext.GetAppContext().RightsDict.GetValue("RightSendParameter"));
        }

        private static void Select(Control management, ListView list, string name)
        {
            // Selects exactly the item with that name and deselects all others.
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == name;
            // The handler is called directly so the user management loads the chosen user.
            TestSupport.Call(management, "Sec_LV_User_SelectedIndexChanged", null, EventArgs.Empty);
        }

        private static void Logon(SplashScreen splash, string name, string password)
        {
            TestSupport.Field<TextBox>(splash, "txtSecExtUsername").Text = name;
            TestSupport.Field<TextBox>(splash, "txtSecExtPwd").Text = password;
            // The logon result shows afterwards in splash.DialogResult.
            TestSupport.Call(splash, "cmdAnmeldungExt_Click", null, EventArgs.Empty);
        }

        private static void Click(FileDialog dialog, string button)
        {
            // Invokes the file dialog's non-public button handler by name, with a null sender.
            typeof(FileDialog).GetMethod(button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void ServiceFileZipHoldsTheSettingsTheDeviceListAndTheLogs()
        {
            var app = ProgramSettings();
            app.DirectoryService = _dir;
            app.DirectoryDevicelists = _dir;
            // This minimal device list must come back unchanged from the zip's Devicelist.inf
            // part.
            File.WriteAllText(Path.Combine(_dir, "DeviceList.inf"), "[INFO]\r\nCOUNT=0\r\n");
            Directory.CreateDirectory(Path.Combine(_dir, "AppSystLogs"));
            File.WriteAllText(Path.Combine(_dir, "AppSystLogs", "2026-01-02_03-04-05.DCAppSystLog"), "Start");
            File.WriteAllText(Path.Combine(_dir, "Port1.comlog"), "BUID?");
            // the settings files at their places (written here only where this start has none)
            var appConsts = Dc.GetType("DigiControl.Settings.AppConsts");
            // Paths of the global and local settings files. Each is written only when missing and
            // deleted after the run, so existing files on the machine stay untouched.
            string common = appConsts.GetProperty("CommonApplicationPath").GetValue(null) + "\\ApplicationSettings.ini";
            string local = appConsts.GetProperty("UserApplicationPath").GetValue(null) + "\\User.ini";
            bool commonExisted = File.Exists(common), localExisted = File.Exists(local);
            if (!commonExisted)
                Assert.True(app.SaveSettings(common));
            if (!localExisted)
                Assert.True(UserSettings.LoadSettings(Path.Combine(_dir, "UserSettings.ini")).SaveSettings(local));

            // Mono's save dialog opens on the desktop folder and stops with a message box where it is missing
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            string zip = Path.Combine(_dir, "Service.zip");
            var chosen = new System.Collections.Generic.List<string>();
            bool created;
            // Counts ticks while a file dialog is open. The dialog is answered only on the 15th
            // tick, about 1.5 s at 100 ms, and the count is then reset.
            int ticks = 0;
            using (var timer = new Timer { Interval = 100 })
            using (var owner = new Form())
            {
                // no protocols, no backups (go on), no msinfo32, no further files, then the zip's place
                timer.Tick += (s, e) =>
                {
                    // Boxes about system information and further files are answered No, and all
                    // others Yes or OK.
                    AnswerMessageBoxes("Systeminformationen", "weitere Dateien");
                    var dialog = OpenFileDialog();
                    // Mono's file dialog lists its folder on a thread of its own: the dialog is answered once that is done
                    if (dialog != null && ++ticks < 15)
                        return;
                    ticks = 0;
                    // The save dialog gets the zip path and is confirmed. Any other file dialog is
                    // cancelled.
                    if (dialog is SaveFileDialog)
                    {
                        TestSupport.Field<ComboBox>(dialog, "fileNameComboBox").Text = zip;
                        Click(dialog, "OnClickOpenSaveButton");
                    }
                    else if (dialog != null)
                    {
                        Click(dialog, "OnClickCancelButton");
                    }
                    if (dialog != null)
                        chosen.Add(dialog.GetType().Name);
                };
                timer.Start();
                // Info > Service > create service file runs the whole way on this host (no event logs here)
                created = new CServiceFile().CreateServiceFile(owner);
            }
            // The settings files written here are deleted before the asserts, so a failing assert
            // does not leave them behind.
            if (!commonExisted)
                File.Delete(common);
            if (!localExisted)
                File.Delete(local);

            Assert.True(created);
            Assert.Equal(new[] { "OpenFileDialog", "OpenFileDialog", "SaveFileDialog" }, chosen);
            using (var package = Package.Open(zip, FileMode.Open, FileAccess.Read))
            {
                // The keys are the part URIs, unescaped and with backslashes turned into slashes.
                var parts = package.GetParts().ToDictionary(p => Uri.UnescapeDataString(p.Uri.OriginalString).Replace('\\', '/'));
                Assert.Contains("/Settings/LocalUser.ini", parts.Keys);
                Assert.Contains("/Settings/GlobalApplicationSettings.ini", parts.Keys);
                using (var reader = new StreamReader(parts["/Settings/Devicelist.inf"].GetStream()))
                    Assert.Equal("[INFO]\r\nCOUNT=0\r\n", reader.ReadToEnd());
                Assert.Contains("/AppSystLogs/2026-01-02_03-04-05.DCAppSystLog", parts.Keys);
                Assert.Contains("/ComLog/Port1.comlog", parts.Keys);
                // No parts under /Events/ or /System/, which matches the system information box
                // answered No.
                Assert.DoesNotContain(parts.Keys, k => k.StartsWith("/Events/") || k.StartsWith("/System/"));
            }
        }
    }
}
