/*
 * Tests the device plug-ins' parameter sets: they are saved and reloaded, opened in the editor,
 * printed and checked in the 9307 editor control, with most tests run once per device type taken
 * from the theory data. Each test builds its own plug-in through PlugIn, whose settings context
 * points the parameter, data and service folders at a fresh temp folder that the constructor
 * creates and Dispose deletes. Sets come from SetWithTwoPrograms and reach the file through the
 * plug-in. Modal windows opened along the way are answered by Answering's timer, which returns
 * their type names for the asserts. Private members are reached by reflection, through the local
 * helpers or TestSupport's Field and Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using DigiControl.Settings;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.UI.Forms.Controls;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using Xunit;
using static DigiControl.Tests.TestSupport;

namespace DigiControl.Tests
{
    public class ParameterFileTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no hyphens, which keeps the name a single plain segment.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "para" + Guid.NewGuid().ToString("N"));

        public ParameterFileTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes every set, print file and settings file the test
            // wrote into the folder.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Returns the plug-in for a device type key such as "9307", with its settings rooted in
        /// this test's folder.
        /// </summary>
        private IBCDDevicePlugIn PlugIn(string type)
        {
            var context = SettingsStart.Context(_dir);
            // Separators are trimmed from the end so that the Path.Combine below builds
            // System/Reports under the test binaries without a doubled separator.
            context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            var settings = (ApplicationSettings)context.ApplicationSettings;
            // The chained assignment sends parameter, data and service files to the temp folder,
            // so nothing is written outside it.
            settings.DirectoryParam = settings.DirectoryData = settings.DirectoryService = _dir;
            settings.DirectoryReports = Path.Combine(context.CurrentStartAppPath, "System", "Reports");
            return context.GetService<IBCDDeviceManager>().GetDevice(type);
        }

        /// <summary>
        /// A set made in the editor as File > new parameters starts it (the default set, marked as defaults), two of
        /// its programs named.
        /// </summary>
        private static IBCPDeviceParameters SetWithTwoPrograms(IBCDDevicePlugIn plugIn)
        {
            var parameter = plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            var programs = ((IBCPDeviceParameterWithPrograms)parameter).Programs;
            // PNAM is set through reflection because the programs are only typed as the interface
            // here, so the same code works for every device type whose program class has a PNAM
            // property; the tests read back the same indices, 2 and 5.
            programs[2].GetType().GetProperty("PNAM").SetValue(programs[2], "Einpressen", null);
            programs[5].GetType().GetProperty("PNAM").SetValue(programs[5], "Fuegen", null);
            return parameter;
        }

        private static string NameOf(IBCPDeviceParameterPrograms program)
        {
            // Reads the program name the same way SetWithTwoPrograms writes it.
            return (string)program.GetType().GetProperty("PNAM").GetValue(program, null);
        }

        private static void Set(object target, string property, double value)
        {
            var info = target.GetType().GetProperty(property);
            // Convert.ChangeType turns the one double that InlineData supplies into the property's
            // own type, so 4711.0 can land in an integer property and 47.5 in a float one; a value
            // that does not fit throws.
            info.SetValue(target, Convert.ChangeType(value, info.PropertyType), null);
        }

        /// <summary>
        /// Runs a job whose path opens modal windows: each one is recorded (its type) and answered as the operator
        /// would: the print preselection with its Ok button (its list recorded), the others closed with Cancel.
        /// </summary>
        private static List<string> Answering(Action action, List<string> listed = null, bool choose = true)
        {
            // Forms already handled, so that a dialog still closing is not answered again on a
            // later tick.
            var seen = new List<Form>();
            // A Windows Forms timer ticks on the UI thread's message loop, and a modal dialog runs
            // such a loop, so the ticks keep firing while action is blocked inside ShowDialog.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because answering a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        // With choose false the preselection is cancelled like any other window,
                        // which is how the cancelled-print test gets its false result.
                        if (choose && form.GetType().Name == "ReportParameterPreselection")
                        {
                            // The list view sits inside the selection user control, so the field
                            // lookup goes two levels deep.
                            var list = (ListView)Field(Field(form, "uctReportSelectionList1"), "lvWindow");
                            listed?.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.Text));
                            ((Button)Field(form, "butOk")).PerformClick();
                        }
                        else
                            form.DialogResult = DialogResult.Cancel;
                    }
                };
                // The timer has to be running before action, since action does not return until
                // its dialogs are closed.
                timer.Start();
                action();
            }
            // the program leaves its dialogs to the collector: they go with the job
            seen.ForEach(f => f.Dispose());
            // Type names are returned in the order the windows were first seen, one entry per
            // window.
            return seen.Select(f => f.GetType().Name).ToList();
        }

        [Theory]
        [InlineData("2311")]
        [InlineData("9307")]
        [InlineData("9310")]
        [InlineData("9311")]
        public void ASetReopenedFromItsFileOpensInTheEditorWithItsPrograms(string type)
        {
            var plugIn = PlugIn(type);
            string file = Path.Combine(_dir, "Set.para" + type);
            // Every device type must report a successful save before the load can be tested.
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(SetWithTwoPrograms(plugIn), file));

            // File > parameters from file
            var loaded = plugIn.LoadDeviceParameterObjectFromFile(file);
            var device = plugIn.GetDeviceObject();
            // The device is finalized from the loaded set before the editor opens, in the order
            // used by File > parameters from file.
            plugIn.FinalizeDeviceObjectFromParameterObject(device, loaded);
            // The editor is modal; Answering closes it with Cancel once it is shown.
            var forms = Answering(() => plugIn.ShowEditParameterForm(loaded, device));

            // Exactly one modal window opens, the editor itself: no message box comes up for a set
            // read back from its file.
            Assert.Equal("ParameterForm", Assert.Single(forms));
            var programs = ((IBCPDeviceParameterWithPrograms)loaded).Programs;
            // The names given before saving must come back at the same program indices after the
            // file round trip.
            Assert.Equal(new[] { "Einpressen", "Fuegen" }, new[] { NameOf(programs[2]), NameOf(programs[5]) });
        }

        /// <summary>
        /// Each row names a program property of that device type and the text its value prints as:
        /// for 9307, STOT set to 47.5 is expected to print as "47.5 s".
        /// </summary>
        [Theory]
        [InlineData("2311", "MIWE", 4711, 4712, "=4711", "=4712")]
        [InlineData("9307", "STOT", 47.5, 52.25, "47.5 s", "52.25 s")]
        [InlineData("9310", "SKAX_O", 123.5, 456.5, "123.5", "456.5")]
        [InlineData("9311", "ABSX", 0.125, 0.375, "0.125", "0.375")]
        public void PrintOfASetFromItsFileHoldsTheBasicSettingsAndThePrograms(string type, string property, double value2, double value5, string text2, string text5)
        {
            var plugIn = PlugIn(type);
            var made = SetWithTwoPrograms(plugIn);
            var programs = ((IBCPDeviceParameterWithPrograms)made).Programs;
            Set(programs[2], property, value2);
            Set(programs[5], property, value5);
            string file = Path.Combine(_dir, "Set.para" + type);
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(made, file));
            var userSettings = plugIn.AppContext.UserSettings;
            // The test needs at least one installed printer; indexing an empty list throws.
            userSettings.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[0];
            userSettings.ReportDestination = "PRN";

            // File > print parameters: the set from its file, the preselection taken as offered
            var loaded = plugIn.LoadDeviceParameterObjectFromFile(file);
            var listed = new List<string>();
            string temp = Environment.GetEnvironmentVariable("Temp");
            // Temp is redirected so that the print file lands in the test folder, where it is read
            // back below; finally restores it even when the print assertion fails.
            Environment.SetEnvironmentVariable("Temp", _dir);
            try
            {
                // The assertion runs inside the job, so the print must return true while Answering
                // takes the preselection with Ok and records its list.
                Answering(() => Assert.True(plugIn.PrintParameter(null, loaded, false, true, file)), listed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("Temp", temp);
            }
            // DeviceParameter.prn is read from the redirected Temp folder.
            string text = File.ReadAllText(Path.Combine(_dir, "DeviceParameter.prn"));
            // The preselection listed program 2 by number and name, in this padded form.
            Assert.Contains("002 :    Einpressen", listed);
            Assert.Contains("File: ", text);
            Assert.Contains("SubCategory=AccessAuthorisationMenu", text);
            Assert.Contains(text2, text);
            Assert.Contains(text5, text);
        }

        [Fact]
        public void APrintAfterACancelledPreselectionIsNotKeptWaiting()
        {
            var plugIn = PlugIn("9307");
            string file = Path.Combine(_dir, "Set.para9307");
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(SetWithTwoPrograms(plugIn), file));
            plugIn.AppContext.UserSettings.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[0];
            var loaded = plugIn.LoadDeviceParameterObjectFromFile(file);
            // choose false cancels the preselection, so the print must return false.
            Answering(() => Assert.False(plugIn.PrintParameter(null, loaded, false, true, file)), choose: false);

            // the next print waits for no report that was never printed
            var next = new System.Threading.Thread(() => plugIn.PrintParameter(null, loaded, false, false, file)) { IsBackground = true };
            next.Start();
            Assert.True(next.Join(20000));
        }

        [Theory]
        [InlineData("2311")]
        [InlineData("2511")]
        [InlineData("9307")]
        [InlineData("9310")]
        [InlineData("9311")]
        public void AFileThatHoldsNoParameterSetIsNotLoaded(string type)
        {
            var plugIn = PlugIn(type);
            string file = Path.Combine(_dir, "Wrong.para" + type);
            // Plain text that is no serialized set of any device type.
            File.WriteAllText(file, "no parameter set");
            // A file that is not a set must give null rather than throw.
            Assert.Null(plugIn.LoadDeviceParameterObjectFromFile(file));
        }

        [Theory]
        [InlineData(EBCPParameterSource.Default_Parameter, false)]  // made by hand (File > new parameters)
        [InlineData(EBCPParameterSource.Manual, true)]              // not read completely from the device
        public void Saving2311ParametersAsksOnlyWhenTheyWereNotReadCompletely(EBCPParameterSource source, bool asks)
        {
            var plugIn = PlugIn("2311");
            var parameter = plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = source;
            var forms = Answering(() => plugIn.SaveDeviceParameterObjectToFile(parameter));
            // The question appears for the Manual source and not for a set marked as default.
            Assert.Equal(asks, forms.Contains("MessageBoxForm"));
        }

        [Fact]
        public void ACancelledEditOfA2311ProgramBringsBackItsLimitsAfterTheyWereCleared()
        {
            var parameter = PlugIn("2311").GetDeviceParameterObject();
            var program = (GALSAZA.Device.DC2311.Parameter.Program.D2311ParameterProgram)((IBCPDeviceParameterWithPrograms)parameter).Programs[2];
            // Setting the ohm value creates or fills the GRKO limits that the edit clears below.
            program.GRKO_1_ValueOhm = 2500;
            // the editor's binding begins the edit, the limits are cleared, the changes are dropped (uctrl2311Param)
            program.BeginEdit();
            program.GRKO = null;
            program.CancelEdit();
            // The null-conditional yields null if GRKO stays cleared, so the assert fails instead
            // of throwing.
            Assert.Equal(2500, program.GRKO?.GRKO_1_ValueOhm);
            // After CancelEdit the program must be back in Read mode, not left in an edit.
            Assert.Equal(MeldaTra.Parameters.Data.EBCPDataObjectEditMode.Read, program.DataObjectEditModeState);
        }

        [Fact]
        public void TheTareWarningTypedIntoA9307ProgramStaysWithThatProgram()
        {
            var plugIn = PlugIn("9307");
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            parameter.MaxPrograms = 32;     // a new set, as the template form leaves it
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                // The form is shown so that the control gets its handles and data bindings before
                // Initialize.
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                var tabs = (TabControl)Field(control, "tabParameter");
                // Program switching works on the programs tab, so it is selected first.
                tabs.SelectedTab = tabs.TabPages["tabPrograms"];
                var tara = ((uctrl9307ParamProgramChannelSettings)Field(control, "uctrl9307ParamProgramChannelSettings1")).uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.uctrlTara;
                var name = (TextBox)Field(control, "txtPNAM");

                // program 2: warning on, limit typed, accepted; then program 5 opened and named
                Assert.True((bool)Call(control, "SwitchToProgram", 2));
                // When program 2 opens, the check box shows that program's own stored tare
                // warning.
                Assert.Equal(parameter.Programs[2].TAWA_X, tara.chkTAWA.Checked);
                tara.chkTAWA.Checked = true;
                tara.numTAWG.Value = 2.5m;
                name.Text = "Einpressen";
                // Ok commits program 2's edits into the set before the switch.
                Call(control, "cmdOk_Click", null, EventArgs.Empty);
                Assert.True((bool)Call(control, "SwitchToProgram", 5));
                // Program 5 opens with the warning off: the value typed for program 2 did not
                // carry over.
                Assert.False(tara.chkTAWA.Checked);
                // The name is typed without Ok; the assertion after the form is gone expects it to
                // reach program 5 anyway.
                name.Text = "Fuegen";
            }
            // The decimal 2.5m typed into the up-down control is stored as the float 2.5f.
            Assert.Equal(new object[] { "Einpressen", true, 2.5f }, new object[] { parameter.Programs[2].PNAM, parameter.Programs[2].TAWA_X, parameter.Programs[2].TAWG_X });
            Assert.Equal(new object[] { "Fuegen", false }, new object[] { parameter.Programs[5].PNAM, parameter.Programs[5].TAWA_X });
        }

        [Fact]
        public void TheChannelOfA9307ProgramStaysAsSetWhenThePageTakesANewLanguage()
        {
            var plugIn = PlugIn("9307");
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            parameter.MaxPrograms = 32;
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                var tabs = (TabControl)Field(control, "tabParameter");
                tabs.SelectedTab = tabs.TabPages["tabPrograms"];
                // program 2 gets channel 5 and is opened again
                Assert.True((bool)Call(control, "SwitchToProgram", 2));
                // The channel is written straight into the set rather than through the page, so
                // only the reopening below can bring it onto the page.
                parameter.Programs[2].KANA_Y1 = 5;
                Assert.True((bool)Call(control, "SwitchToProgram", 5));
                // Switching away and back makes the page read program 2 again from the set.
                Assert.True((bool)Call(control, "SwitchToProgram", 2));
                var page = Field(control, "uctrl9307ParamProgramChannelSettings1");
                var selection = (GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlChannelSettingsSelection)Field(page, "uctrlChannelSelectionY1");
                // UpdateLanguageUI refills the page's texts and lists; the selection must survive
                // it unchanged.
                Call(page, "UpdateLanguageUI");
                // channel 5 shows as terminal 3 with sensor 5
                Assert.Equal(new object[] { 5, 3, 5 }, new object[] { selection.ChanelValue, selection.cboKANA1.SelectedValue, selection.cboKANA2.SelectedValue });
            }
        }
    }
}
