/*
 * Runs the 9311 device plug-in end to end through the program's own device manager, against a
 * device process that a shared class fixture starts together with a temporary folder. PlugIn
 * rebuilds and configures the app context for each test. Ident identifies the fixture device over
 * UDP, as the device search does, and Query sends single commands to set or read the device's
 * state. Operate runs jobs that open modal dialogs under a WinForms timer: it answers message
 * boxes and hands every other modal form to a callback, so the UI paths run unattended. The tests
 * then compare what parameters, converters, tools, measurement reading and exports produce with
 * what the device itself answers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DigiControl.Settings;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9311;
using GALSAZA.Device.DC9311.Communication;
using GALSAZA.Device.DC9311.Communication.Protocol;
using GALSAZA.Device.DC9311.Converter;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Meas;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using Xunit;
using static DigiControl.Tests.TestSupport;
using Res = GALSAZA.Device.DC9311.Properties.Resources;

namespace DigiControl.Tests
{
    /// <summary>
    /// The DIGIFORCE 9311 plug-in (028) as the program reaches it: through the device manager, with
    /// a device identified on the device stand-in as the device search does.
    /// </summary>
    public class DC9311Tests : IClassFixture<DC9311Tests.StandIn9311>
    {
        /// <summary>
        /// Shared by every test of the class through IClassFixture. xUnit builds it once before the
        /// first test and disposes it after the last, so all tests talk to the same device process
        /// and write into the same temporary folder.
        /// </summary>
        public class StandIn9311 : IDisposable
        {
            /// <summary>
            /// The serial 654321 given here is the one IdentReadsTheDeviceData... later reads back
            /// from the device. The loopback address keeps the device on this machine.
            /// </summary>
            public readonly DeviceStandInFixture Device = new DeviceStandInFixture("9311", "654321", "127.0.0.1");
            /// <summary>
            /// A GUID-named folder under the temp path, so repeated runs never meet each other's
            /// settings, parameter files, measurement files or exports. It is created when the
            /// fixture is built and deleted recursively in Dispose.
            /// </summary>
            public readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dc9311" + Guid.NewGuid().ToString("N"))).FullName;

            /// <summary>
            /// The executable path comes from the fixture's non-public static FindExe, called by
            /// reflection. The null check means the exe runs only when no entry assembly is set
            /// yet, so a second fixture in the same AppDomain does not run it again.
            /// </summary>
            public StandIn9311()
            {
                // The forms tell the designer from the program by Assembly.GetEntryAssembly(), which
                // the runner's test AppDomain lacks: an exe run in it (the stand-in without
                // arguments only prints its usage) gives it one, as DigiControl.exe has.
                if (Assembly.GetEntryAssembly() == null)
                    AppDomain.CurrentDomain.ExecuteAssembly((string)typeof(DeviceStandInFixture).GetMethod("FindExe", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            }

            /// <summary>
            /// Stops the device process, then removes the folder with everything the tests saved in
            /// it. The recursive flag is needed because the folder is never empty by then.
            /// </summary>
            public void Dispose()
            {
                Device.Dispose();
                Directory.Delete(Dir, true);
            }
        }

        /// <summary>
        /// The one fixture instance shared by all tests of this class. xUnit creates a new
        /// DC9311Tests for each test and passes that instance to its constructor.
        /// </summary>
        private readonly StandIn9311 _standIn;

        public DC9311Tests(StandIn9311 standIn)
        {
            _standIn = standIn;
        }

        /// <summary>
        /// As Program.Main: the app context with its settings (folders in the fixture's temp
        /// folder), then the plug-in from the device manager.
        /// </summary>
        private CBD9311Pluging PlugIn()
        {
            // The context is published in two places before it is configured:
            // GlobalFactory.CurrentAppContext, and the static AppContext field of the Program type
            // found by reflection. Plug-in code that reads either one therefore sees the settings
            // and rights set below.
            var context = DigiControlAppContext.GetAppContext();
            GlobalFactory.CurrentAppContext = context;
            typeof(DigiControlAppContext).Assembly.GetType("DigiControl.Program").GetField("AppContext").SetValue(null, context);
            // The base directory without its trailing separators. For example, bin\Debug\ becomes
            // bin\Debug.
            context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            // Settings come from a file in the fixture folder. The four directories are then all
            // pointed at that folder, so everything the plug-in writes lands where Dispose deletes
            // it.
            var settings = ApplicationSettings.LoadSettings(Path.Combine(_standIn.Dir, ApplicationSettings.FILE_NAME));
            settings.DirectoryParam = settings.DirectoryData = settings.DirectoryService = settings.DirectoryFlashNetX = _standIn.Dir;
            settings.DeviceParamProgsHandling = EBCDDeviceParameterProgramsHandling.ReadAll;
            context.ApplicationSettings = settings;
            context.UserSettings = UserSettings.LoadSettings(Path.Combine(_standIn.Dir, "User.ini"));
            // Both rights keys are set to true before the plug-in is fetched. The parameter write
            // and clock sync tests below go through the paths these rights are named for.
            context.RightsDict["RightSendParameter"] = true;
            context.RightsDict["RightChangeDeviceTime"] = true;
            // The device manager is taken as a service of the configured context and asked for
            // type "9311". The cast fails the test at once if any other plug-in type comes back.
            return (CBD9311Pluging)context.GetService<IBCDDeviceManager>().GetDevice("9311");
        }

        /// <summary>
        /// Local endpoint: loopback port 0, so the operating system picks a free port. Remote
        /// endpoint: the fixture device, unless another endpoint is passed (the teach-in test
        /// passes one). The other FactoryUDP arguments are passed as they stand.
        /// </summary>
        private CBCCSettingsBase UdpSettings(IPEndPoint device = null) => CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), device ?? _standIn.Device.EndPoint);

        /// <summary>
        /// The device as the device search fills it: IdentDevice on the settings of the answering address.
        /// </summary>
        private CBD9311Device Ident(IPEndPoint device = null) => (CBD9311Device)PlugIn().IdentDevice(UdpSettings(device));

        /// <summary>
        /// Sends one command through the plug-in and returns its raw answer. A failed exchange
        /// fails the test with the command text as the message, so callers can use the answer
        /// directly, for example split it on commas or parse it.
        /// </summary>
        private static string Query(CBD9311Pluging plugIn, CBD9311Device device, string command)
        {
            string answer;
            Assert.True(plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>
        /// Walks depth first and yields the control itself, then every nested control. A form thus
        /// yields all its labels and buttons, however deep, for searches by text, colour or type.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));

        /// <summary>
        /// Runs a job as the operator meets its dialogs: message boxes are answered and their captions
        /// recorded (so is the error list of a progress form that stops on an error); any other modal
        /// form gets <paramref name="onDialog"/> once open <paramref name="wait"/> ms (posted, so the
        /// message boxes it opens are answered too) and is then closed, again while it stays open.
        /// </summary>
        private static List<string> Operate(Action job, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null, int wait = 300)
        {
            // Captions of the message boxes that were answered, plus one summary line for each
            // progress form that stopped on an error, in the order the timer found them.
            var captions = new List<string>();
            // When each modal form that is neither a message box nor a progress form was first
            // seen. DateTime.MaxValue marks a form whose callback is already posted, so it is not
            // posted twice.
            var opened = new Dictionary<Form, DateTime>();
            // Forms whose callback has finished. From then on each tick asks them to close until
            // they are gone.
            var done = new HashSet<Form>();
            // The first exception thrown by onDialog. It is kept here so it does not escape inside
            // the form's message loop, and it is rethrown once the job has returned.
            Exception failure = null;
            // A WinForms timer ticks through the message loop of the thread that created it.
            // ShowDialog keeps pumping that loop while the job waits in a modal dialog, so the
            // handler can see and answer the job's own dialogs every 100 ms.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because answering or closing forms changes
                    // Application.OpenForms during the loop. Only modal, visible forms are
                    // handled.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        // Message boxes are recognised by their type name. Setting DialogResult on
                        // a modal form ends its ShowDialog and returns that answer to the code
                        // that opened it.
                        if (form.GetType().FullName.Contains("MessageBox"))
                        {
                            captions.Add(form.Text);
                            form.DialogResult = answer;
                        }
                        else if (form is MeldaTra.UI.Forms.ProgressForm)
                        {
                            if (((MeldaTra.UI.Forms.ProgressForm)form).IsError)     // else it closes itself when done
                            {
                                // The last sub-item of each row in the error list holds its text.
                                // The rows are joined with " | " after the "progress error: "
                                // prefix, so a test that asserts no captions shows the reported
                                // errors in its failure message.
                                captions.Add("progress error: " + string.Join(" | ", Field<ListView>(form, "lstErrorText").Items.Cast<ListViewItem>().Select(i => i.SubItems[i.SubItems.Count - 1].Text)));
                                // Cancel ends the stopped progress form, so the job can go on and
                                // return.
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }
                        else if (onDialog != null)
                        {
                            // Each form passes through three steps: first seen, its time recorded;
                            // once wait ms have passed, onDialog is posted and the time set to
                            // MaxValue; after onDialog has run, a close is posted on every tick.
                            // With wait 300 and a 100 ms timer, a form is first seen at t, posted
                            // at about t+300, and closed from the first tick after its callback
                            // ends.
                            if (done.Contains(form))
                                form.BeginInvoke((Action)form.Close);   // a question on closing (changes made) is answered by the next tick
                            else if (!opened.ContainsKey(form))
                                opened[form] = DateTime.Now;
                            else if (opened[form] != DateTime.MaxValue && (DateTime.Now - opened[form]).TotalMilliseconds >= wait)
                            {
                                // Marked before posting. Ticks that come in before the posted
                                // callback starts then skip this form instead of posting it again.
                                opened[form] = DateTime.MaxValue;
                                // BeginInvoke queues the callback instead of running it inside the
                                // tick. Message boxes it opens then run their own loop, in which
                                // the timer keeps ticking and answers them.
                                form.BeginInvoke((Action)(() =>
                                {
                                    try { onDialog(form); }
                                    catch (Exception ex) { failure = failure ?? ex; }
                                    // Recorded even after a failing callback, so the form is still
                                    // closed and the job can finish before the failure is
                                    // reported.
                                    done.Add(form);
                                }));
                            }
                        }
                    }
                };
                // The timer starts before the job because the job blocks inside its modal dialogs.
                // The job runs on this thread, whose message loop carries the ticks.
                timer.Start();
                job();
            }
            // Raised only after the job has returned and the timer is disposed. The message holds
            // the first exception from a callback.
            if (failure != null)
                throw new Xunit.Sdk.XunitException("check in the dialog failed: " + failure);
            return captions;
        }

        /// <summary>
        /// A new part measured by the stand-in, read as the laboratory mode reads it.
        /// </summary>
        private DC9311MeasParameter MeasureAndRead(CBD9311Pluging plugIn, CBD9311Device device)
        {
            // STRT! gives the device a new part before the laboratory controller reads the current
            // measurement.
            Query(plugIn, device, "STRT!");
            CBCMMMeasurementLaborResult result = null;
            var captions = Operate(() => result = plugIn.GetLaboratoryController(device).GetCurrentMeasurement(device));
            // Any caption means a message box or a progress error came up while reading. The
            // captions, joined with "/", become the failure message.
            Assert.True(captions.Count == 0, string.Join("/", captions));
            // The result must be in state Work. IsType also returns Params cast to
            // DC9311MeasParameter, so callers use its fields directly.
            Assert.Equal(EBCDMeasState.Work, result.State);
            return Assert.IsType<DC9311MeasParameter>(result.Params);
        }

        /// <summary>
        /// The lines of a report, each as its texts joined by "|".
        /// </summary>
        private static List<string> Lines(MeldaTra.Reporting.Objects.CBCRReportObject report) => report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(s => s.Content)
            .Select(l => string.Join("|", l.Select(t => Convert.ToString(t.Text, System.Globalization.CultureInfo.InvariantCulture)))).ToList();

        /// <summary>
        /// ShowEditParameterForm with a new parameter set: the device type form first (taken as
        /// offered), then the parameter form with its editor.
        /// </summary>
        private static GALSAZA.Device.DC9311.UI.Forms.Controls.uctrl9311Param Editor(Form f)
        {
            // Called by the callback of each form that ShowEditParameterForm opens. For the type
            // selection form it clicks OK through the private handler and returns null, so the
            // callback ends and Operate closes that form. The ParameterForm that follows gets the
            // second call, which returns its editor. Any other form fails IsType.
            if (!(f is DeviceTypeSelectForm))
                return Assert.IsType<ParameterForm>(f).uctrl9311Param1;
            Call(f, "butOk_Click", f, EventArgs.Empty);
            return null;
        }

        [Fact]
        public void IdentReadsTheDeviceDataAndTheErrorStateCheckFindsItsSerial()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // The serial, version and type name read by identification. 654321 is the serial the
            // fixture device was created with.
            Assert.Equal("654321", device.Serial);
            Assert.Equal(201508, device.VersionAsInt);
            Assert.Equal("9311", device.DeviceTypeName);
            // With the serial as identified, the error state check passes. false is passed as its
            // second argument in both calls.
            Assert.True(plugIn.CheckDeviceErrorStateOk(device, false));

            device.Serial = "111111";   // another device answers at that address
            // Only the stored serial was changed, and now the check fails: it fails whenever the
            // stored serial differs from the one the device at that address gives.
            Assert.False(plugIn.CheckDeviceErrorStateOk(device, false));
        }

        [Fact]
        public void TelegramsCarryTheCommandWithBccAndFragmentedRepliesAreJoined()
        {
            var plugIn = PlugIn();
            var device = Ident();
            using (var protocol = plugIn.GetCommunicationProtocol(UdpSettings(), device))
            {
                Assert.IsType<D9311ProtocolUDP>(protocol);
                // The search telegram is built without sending anything. Its first byte is 0x02,
                // it holds BUID? as ASCII, and its last byte equals CalcBcc over all bytes before
                // it.
                var search = protocol.SearchTelegram.DataToSend.ToList();
                Assert.Equal(0x02, search[0]);
                Assert.Contains("BUID?", System.Text.Encoding.ASCII.GetString(search.ToArray()));
                Assert.Equal(search.Last(), search.Take(search.Count - 1).ToList().CalcBcc(true));

                // StartCommunication must return None before commands are sent. Each SendCommand
                // then leaves its reply in Payload.
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                Assert.True(protocol.SendCommand("STRT!"));
                Assert.True(protocol.SendCommand("KRVA?"));
                // Field 4 of the KRVA? answer is taken as the last point index, so KURX? must give
                // that many floats plus one. An index of 499, for example, means 500 values.
                int lastIndex = int.Parse(protocol.Payload.Split(',')[4]);
                Assert.True(protocol.SendCommand("KURX?"));      // 5 bytes a point: several fragments
                var x = new DC9311FloatValueConverter().ConvertDeviceStringToFloats(protocol.Payload);
                Assert.Equal(lastIndex + 1, x.Count);
                // The last X value is compared with 10 to three decimal places.
                Assert.Equal(10f, x.Last(), 3);

                Assert.False(protocol.SendCommand("krva?"));      // the device refuses what it does not know
                // A refused command leaves an error code other than None on the protocol.
                Assert.NotEqual(EBCCCommunicationErrors.None, protocol.ErrorCode);
            }
        }

        [Theory]
        [InlineData("00000005", new[] { "FstaErrorText_00000001", "FstaErrorText_00000004" })]
        [InlineData("20000000", new[] { "FstaErrorText_20000000" })]
        [InlineData("C0000000", new[] { "FstaErrorTextNoError" })]  // bits without a text
        [InlineData("0x5", new[] { "FstaErrorTextNoError" })]       // not hex digits only
        public void FstaStatusWordGivesOneLinePerSetBit(string fsta, string[] resources)
        {
            // Each key is looked up with Res.Culture, so the expected texts come from the resource
            // set that the interpreter's resource class points at.
            var texts = resources.Select(r => Res.ResourceManager.GetString(r, Res.Culture)).ToArray();
            // The no-error text stands alone. Otherwise each text gets a leading newline and they
            // are joined. "00000005" is bits 1 and 4, so the expected text is "\n" + the text for
            // bit 1 + "\n" + the text for bit 4.
            string expected = texts.Length == 1 && resources[0] == "FstaErrorTextNoError" ? texts[0] : string.Concat(texts.Select(t => "\n" + t));
            Assert.Equal(expected, DC9311FstaErrorInterpreter.GetFstaErrorText(fsta));
        }

        [Fact]
        public void NewParametersOpenInTheParameterFormAndItsProgramEditorBindsTheProgram()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;     // as MainForm's "new parameters"
            // A new parameter object holds 16 programs, so indexes 2 and 3 used below exist.
            Assert.Equal(16, parameter.MaxPrograms);
            parameter.Programs[2].STOM = 7;     // a stop mode of the editor's list
            // Message boxes during editing are answered Yes, including one asked when the form is
            // closed with changes.
            Operate(() => plugIn.ShowEditParameterForm(parameter, plugIn.GetDeviceObject("")), DialogResult.Yes, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                // SwitchToProgram is private, so Call reaches it. It returns true once program 2
                // is shown in the editor.
                Assert.True((bool)Call(editor, "SwitchToProgram", 2));
                // With STOM at 7 before opening, both unit strings of program 2 are empty.
                Assert.Equal(new[] { "", "" }, new[] { parameter.Programs[2].STOM_Unit, parameter.Programs[2].STAM_Unit });
                var name = Field<TextBox>(editor, "txtPNAM");
                Assert.Equal(parameter.Programs[2].PNAM, name.Text);
                // The name box writes straight into the program object, with no save step, so the
                // next line sees the new name at once.
                name.Text = "Einpressen";
                Assert.Equal("Einpressen", parameter.Programs[2].PNAM);
            });
        }

        [Fact]
        public void ChannelChosenInTheProgramEditorStaysWhenTheLanguageIsUpdated()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            Operate(() => plugIn.ShowEditParameterForm(parameter, plugIn.GetDeviceObject("")), DialogResult.Yes, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                Assert.True((bool)Call(editor, "SwitchToProgram", 2));
                // The channel settings tab is selected first, as an operator would select it,
                // before its controls are used.
                Field<TabControl>(editor, "tabParameterProgram").SelectedTab = Field<TabPage>(editor, "tabProgramChannelSettings");
                var selection = Field<GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.uctrl9311ParamProgramChannelSettings>(editor, "uctrl9311ParamProgramChannelSettings1").uctrlChannelSelectionX;
                // KANA1 2 and KANA2 3 give ChanelValue 3. The value must still be 3 after
                // UpdateLanguageUI runs.
                selection.cboKANA1.SelectedValue = 2;
                selection.cboKANA2.SelectedValue = 3;
                Assert.Equal(3, selection.ChanelValue);
                Call(selection, "UpdateLanguageUI");
                Assert.Equal(3, selection.ChanelValue);
            });
        }

        [Fact]
        public void ChannelSwitchedFromPiezoToStrainGaugeOffersTedsAgain()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            Operate(() => plugIn.ShowEditParameterForm(parameter, plugIn.GetDeviceObject("")), DialogResult.Yes, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                Assert.True((bool)Call(editor, "SwitchToProgram", 2));
                Field<TabControl>(editor, "tabParameterProgram").SelectedTab = Field<TabPage>(editor, "tabProgramChannelSettings");
                var sensor = Field<GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.uctrl9311ParamProgramChannelSettings>(editor, "uctrl9311ParamProgramChannelSettings1").uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1;
                // Piezo first, then strain gauge again. After the switch back, the TEDS scan
                // button must be visible.
                sensor.SetPiezo();
                sensor.SetDMS();
                Assert.True(sensor.cmdScanTeds.Visible);
            });
        }

        /// <summary>
        /// A TEDS data sheet written to a sensor or read from it: a transfer that the operator cancels, or whose template
        /// telegram gets no answer, is reported as failed.
        /// </summary>
        [Theory]
        [InlineData("WriteTedsParameterToDevice", "TEDS! 1,1000,", true)]     // the operator clicks Cancel while the template is written
        [InlineData("WriteTedsParameterToDevice", "TEDS! 1,1000,", false)]    // the template telegram is lost
        [InlineData("ReadTedsParameterFromDevice", "TEDS? 1,1000,", false)]   // the template's answer is lost
        public void TedsTransferCancelledOrWithALostTelegramFails(string job, string telegram, bool cancel)
        {
            var plugIn = PlugIn();
            var device = Ident();
            // DC9311ReadWriteParameter is not public. Activator creates it with nonPublic true,
            // and it must be given the app context by Initialize before any job runs.
            var transfer = Activator.CreateInstance(typeof(CBD9311Pluging).Assembly.GetType("GALSAZA.Device.DC9311.Communication.DC9311ReadWriteParameter"), true);
            Call(transfer, "Initialize", plugIn.AppContext);
            // Starts as true, so only a false returned by the job can pass the final assert.
            bool ok = true;
            // TedsChip gets a callback for each command. The callback returns true for commands
            // that do not start with the row's telegram. For the template telegram it returns
            // cancel, so in the lost-telegram rows it returns false.
            using (var protocol = TedsChip(plugIn.GetCommunicationProtocol(device.CommunicationSettings, device), command =>
            {
                if (!command.StartsWith(telegram))
                    return true;
                var form = Field<MeldaTra.UI.Forms.ProgressForm>(transfer, "ProgressForm");
                // Waits up to 10 s for the progress window's handle, then clicks its private
                // cancel button through Invoke, on the form's own thread.
                if (cancel && SpinWait.SpinUntil(() => form.IsHandleCreated, 10000))     // the window is up
                    form.Invoke(new Action(((Button)Field(form, "cmdCancel")).PerformClick));
                return cancel;
            }))
                Operate(() => ok = (bool)Call(transfer, job, protocol, device, 1, new GALSAZA.Device.DC9311.Parameter.TEDS.Para_9311_TEDS_Parameter()));
            // All three rows, the cancelled one and the two with a lost telegram, must end with
            // false.
            Assert.False(ok);
        }

        [Fact]
        public void EvaluationPageOfTheProgramEditorTakesTrapezoidToleranceBandAndMemoryInput()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            Operate(() => plugIn.ShowEditParameterForm(parameter, plugIn.GetDeviceObject("")), DialogResult.Yes, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                // Program 3 is opened and its evaluation tab selected. Each control set below must
                // then show up at once in parameter.Programs[3].
                Assert.True((bool)Call(editor, "SwitchToProgram", 3));
                Field<TabControl>(editor, "tabParameterProgram").SelectedTab = Field<TabPage>(editor, "tabProgramEvaluation");
                var window1 = Field<GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlTrapezWindowTabs>(editor, "uctrl9311ParamProgram_CtrlTrapezWindowTabs1").uctrlTrapezWindow1Data;
                window1.chkTxyST.Checked = true;
                window1.numTxyGR_P4.Value = 2.25m;
                Field<GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls.uctrl9311ParamProgram_CtrlToleranceband>(editor, "uctrl9311ParamProgram_CtrlToleranceband1").numTOBA_X.Value = 0.75m;
                Field<CheckBox>(Field<object>(editor, "uctrl9311ParamProgram_CtrlExternalMemory1"), "chkUspr").Checked = true;
                var program = parameter.Programs[3];
                // Trapezoid window 1 switched on with 2.25, a tolerance band of 0.75 and the
                // memory input checked reach TRST_1, TRGR_1_XulYul, TOBA_X and USPR. The decimal
                // control values arrive as floats.
                Assert.Equal(new object[] { true, 2.25f, 0.75f, true }, new object[] { program.TRST_1, program.TRGR_1_XulYul, program.TOBA_X, program.USPR });
                // Once edits have been made, the status label reads "* " followed by the
                // parameter-changed text.
                Assert.Equal("* " + Res.UI_UctrlParamParameterChanged, Field<ToolStripStatusLabel>(editor, "tssl_StatusChanged").Text);
            });
        }

        [Fact]
        public void FreeDefinableValueChosenInTheProgramEditorReachesTheProgram()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            Operate(() => plugIn.ShowEditParameterForm(parameter, plugIn.GetDeviceObject("")), DialogResult.Yes, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                Assert.True((bool)Call(editor, "SwitchToProgram", 3));
                Field<TabControl>(editor, "tabParameterProgram").SelectedTab = Field<TabPage>(editor, "tabProgramEvaluation");
                var picker = Field<Control>(Field<Control>(editor, "uctrl9311ParamProgram_CtrlFreeDefinableValues1"), "uctrlFRDW1_P2");
                Call(picker, "MenuItemClick", new MenuItem { Tag = "Start A|100" }, EventArgs.Empty);     // the operator's choice in its menu
                // The value after the bar in the item's tag, 100, is what FRDW_01_Operand
                // receives.
                Assert.Equal(100, parameter.Programs[3].FRDW_01_Operand);
            });
        }

        [Fact]
        public void UserDefinedUnitOfAProgramShowsItsName()
        {
            var program = ((D9311Parameter)PlugIn().GetDeviceParameterObject()).Programs[1];
            // With BEIN_0 set and EINH_X at 0, EinheitX shows that name only after
            // UpdateModelUnits has run.
            program.BEIN_0 = "U/min";
            program.EINH_X = 0;
            program.UpdateModelUnits();
            Assert.Equal("U/min", program.EinheitX);
        }

        [Fact]
        public void StartOnTheTimeChannelGivesTheProgramSecondsAsItsUnit()
        {
            var program = ((D9311Parameter)PlugIn().GetDeviceParameterObject()).Programs[1];
            // STAM 5 makes STAM_Unit "s" after UpdateModelUnits.
            program.STAM = 5;
            program.UpdateModelUnits();
            Assert.Equal("s", program.STAM_Unit);
        }

        [Fact]
        public void ParametersSavedToAFileLoadBackWithTheirPrograms()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.LCDK = 7;
            parameter.Programs[3].PNAM = "Nieten";
            parameter.Programs[3].IsActive = true;
            // The file goes into the fixture folder under the .para9311 extension.
            string file = Path.Combine(_standIn.Dir, "backup.para9311");
            // SaveDeviceParameterObjectToFile returns true, and the plug-in's own loader then
            // reads the same file back.
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(parameter, file));

            var loaded = Assert.IsType<D9311Parameter>(plugIn.LoadDeviceParameterObjectFromFile(file));
            // The loaded object carries Info_Ident "para9311" together with the LCDK and program
            // name set before saving.
            Assert.Equal("para9311", loaded.Info_Ident);
            Assert.Equal(7, loaded.LCDK);
            Assert.Equal("Nieten", loaded.Programs[3].PNAM);
        }

        [Fact]
        public void ParametersWrittenToTheDeviceReadBack()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.LCDK = 3;
            parameter.Programs[1].PNAM = "Fuegen";
            parameter.Programs[1].ProgNo = 1;       // as the editor sets it when the program is opened
            parameter.Programs[1].IsActive = true;
            // A question would be answered Yes, but none may come up: the captions must be empty.
            var captions = Operate(() => Assert.True(plugIn.WriteParameterToDevice(device, parameter, false)), DialogResult.Yes);
            Assert.Empty(captions);
            // The name is asked with PNAM? 1 straight from the device, so it is known to have
            // arrived there and not only in the object.
            Assert.Equal("Fuegen", Query(plugIn, device, "PNAM? 1"));

            // Reading back marks the object as LoadedFromDevice and brings back LCDK 3 and the
            // program name.
            var read = (D9311Parameter)plugIn.ReadParameterFromDevice(device, false);
            Assert.Equal(EBCPParameterSource.LoadedFromDevice, read.Info_Source);
            Assert.Equal(3, read.LCDK);
            Assert.Equal("Fuegen", read.Programs[1].PNAM);
        }

        [Fact]
        public void PrintedParametersHoldTheDeviceAndProgramLines()
        {
            var plugIn = PlugIn();
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;   // a new set, as File > new parameters marks it (no file to name)
            parameter.Programs[0].PNAM = "Pressen";
            parameter.Programs[0].IsActive = parameter.Programs[0].IsRelevant = true;     // chosen in the preselection
            // DC9311PrintParameter is not public and is created by reflection. PrintParameter gets
            // null, the parameters, false, false and null, and returns true.
            var printer = Activator.CreateInstance(typeof(CBD9311Pluging).Assembly.GetType("GALSAZA.Device.DC9311.Report.DC9311PrintParameter"), true);
            Assert.True((bool)Call(printer, "PrintParameter", null, parameter, false, false, null));
            // The report it built is read from its private prnObj field.
            var report = Field<MeldaTra.Reporting.Objects.CBCRReportObject>(printer, "prnObj");
            // One line holds the controller label and the device name, joined with "|" by Lines.
            Assert.Contains(Res.Controller + "|" + Res.Digiforce9311, Lines(report));
            // Program 0 appears as a main category whose name is SettingsProgramX filled with "0
            // -    Pressen", the number and the name.
            Assert.Contains(report.MainCategories, m => m.Name == string.Format(Res.SettingsProgramX, "0   -    Pressen"));
        }

        [Fact]
        public void OldTextParametersOf9310AreConvertedTo9311()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_standIn.Dir, "old9310.txt");
            // Key=value lines in a [COMMON] section and one [PROGRAM0] section.
            File.WriteAllLines(file, new[]
            {
                "[COMMON]", "SPRA=ENGLISCH", "LCDK=0", "STAN=Linie 4 Presse 2",
                "[PROGRAM0]", "PNAM=Lager", "FILX=10Hz", "SCAL=0,20,0,2000", "SCHA=X,5.5"
            });
            // The converter gets an empty 9311 parameter object to fill and the path of the text
            // file. ConvertParameter must return true before Get9311Parameter is read.
            var converter = new DC9311ParameterConverter9310_DC9310((D9311Parameter)plugIn.GetDeviceParameterObject(), file);
            Assert.True(converter.ConvertParameter(new CBD9311Device()));
            var p = converter.Get9311Parameter();
            // SPRA ENGLISCH gives 1, LCDK 0 gives 1, and STAN "Linie 4 Presse 2" becomes its first
            // 10 characters, "Linie 4 Pr", as Info_Name.
            Assert.Equal(new object[] { 1, 1, "Linie 4 Pr" }, new object[] { p.SPRA, p.LCDK, p.Info_Name });
            var program = p.Programs[0];
            // FILX 10Hz gives FILT_X 2. SCAL 0,20,0,2000 gives Xmax 20 and Ymax 2000. SCHA X,5.5
            // gives channel 0 and value 5.5.
            Assert.Equal(new object[] { "Lager", 2, 20f, 2000f, 0, 5.5f }, new object[] { program.PNAM, program.FILT_X, program.MSKA_Y1_Xmax, program.MSKA_Y1_Ymax, program.SCHA_1_Chanel, program.SCHA_1_Value });
        }

        [Fact]
        public void OldTextParametersOf9310GiveEachProgramOnlyItsOwnSettings()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_standIn.Dir, "old9310programs.txt");
            File.WriteAllLines(file, new[] { "[PROGRAM0]", "PNAM=Lager", "FILX=10Hz", "[PROGRAM1]", "PNAM=Buchse" });
            var converter = new DC9311ParameterConverter9310_DC9310((D9311Parameter)plugIn.GetDeviceParameterObject(), file);
            Assert.True(converter.ConvertParameter(new CBD9311Device()));
            var p = converter.Get9311Parameter();
            // Program 1's section has only a name. It keeps that name and FILT_X 0, so program 0's
            // filter does not carry over to it.
            Assert.Equal(new object[] { "Buchse", 0 }, new object[] { p.Programs[1].PNAM, p.Programs[1].FILT_X });
        }

        [Fact]
        public void OldTextSwitchPointOf9310KeepsItsAbsoluteReference()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_standIn.Dir, "old9310switch.txt");
            File.WriteAllLines(file, new[] { "[PROGRAM0]", "PNAM=Lager", "SCHA=X,5.5,ABS" });
            var converter = new DC9311ParameterConverter9310_DC9310((D9311Parameter)plugIn.GetDeviceParameterObject(), file);
            Assert.True(converter.ConvertParameter(new CBD9311Device()));
            // A third SCHA field of ABS gives SCHA_1_Reference 0.
            Assert.Equal(0, converter.Get9311Parameter().Programs[0].SCHA_1_Reference);
        }

        [Fact]
        public void Parameters9310FromTheirFileAreConvertedTo9311()
        {
            var plugIn = PlugIn();
            // The 9310 plug-in comes from the same device manager as the 9311 one.
            var plugIn9310 = plugIn.AppContext.GetService<IBCDDeviceManager>().GetDevice("9310");
            var old = (D9310Parameter)plugIn9310.GetDeviceParameterObject();
            old.SPRA = "FRANZOESISCH";
            old.LCDK = 4;
            old.Programs[0].PNAM = "Kappe";
            string file = Path.Combine(_standIn.Dir, "new9310.para9310");
            Assert.True(plugIn9310.SaveDeviceParameterObjectToFile(old, file));

            // Loaded through the persistence provider, not through a plug-in, and cast to
            // D9310Parameter.
            var loaded = (D9310Parameter)plugIn.AppContext.GetService<IBCPPersistenceProvider>().Load<IBCPDeviceParameters>(file);
            var converter = new DC9311ParameterConverter9310((D9311Parameter)plugIn.GetDeviceParameterObject(), loaded);
            Assert.True(converter.ConvertParameter(new CBD9311Device()));
            var p = converter.Get9311Parameter();
            // SPRA FRANZOESISCH gives 2. LCDK 4 and the program name carry over unchanged.
            Assert.Equal(new object[] { 2, 4, "Kappe" }, new object[] { p.SPRA, p.LCDK, p.Programs[0].PNAM });
        }

        [Fact]
        public void Parameters9310WithAPiezoRangeGetTheSameRangeIn9311()
        {
            var plugIn = PlugIn();
            var old = (D9310Parameter)plugIn.AppContext.GetService<IBCDDeviceManager>().GetDevice("9310").GetDeviceParameterObject();
            old.Programs[0].YPIE = "50NC";
            var converter = new DC9311ParameterConverter9310((D9311Parameter)plugIn.GetDeviceParameterObject(), old);
            Assert.True(converter.ConvertParameter(new CBD9311Device()));
            // YPIE "50NC" gives PIEI_Y 5.
            Assert.Equal(5, converter.Get9311Parameter().Programs[0].PIEI_Y);
        }

        [Fact]
        public void DevicePropertiesShowTheReadDeviceData()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Online is set to false before the form opens. After it closes it must be true again.
            device.Online = false;
            // The callback looks for a control at any depth whose text is the serial 654321.
            Operate(() => plugIn.ShowDevicePropertyForm(device), onDialog: f => Assert.Contains(Descendants(f), c => c.Text == "654321"));
            Assert.True(device.Online);
        }

        [Fact]
        public void SpsIoShowsTheDeviceInputsOutputsAndValuesAndLeavesTestModeAtTheEnd()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Program 5 is chosen on the device. The first MESS? field is kept to compare with the
            // X value the form shows.
            Query(plugIn, device, "PRNR! 5");
            string x = Query(plugIn, device, "MESS?").Split(',')[0];
            Operate(() => plugIn.ShowDeviceSpsIoForm(device), wait: 1500, onDialog: f =>
            {
                // While the form is open, the device answers TEST? with 1.
                Assert.Equal("1", Query(plugIn, device, "TEST?"));
                Assert.Equal(5m, Field<NumericUpDown>(f, "numProgram").Value);
                Assert.Equal(Color.Yellow, Field<Label>(f, "labIN_PROG0_").BackColor);    // program 5: inputs 0 and 2
                Assert.Equal(Color.Yellow, Field<Label>(f, "labIN_PROG2_").BackColor);
                Assert.NotEqual(Color.Yellow, Field<Label>(f, "labIN_PROG1_").BackColor);
                // Only the first four characters of the earlier MESS? value are compared, and the
                // label must end with the unit mm.
                Assert.StartsWith(x.Substring(0, 4), Field<Label>(f, "labValX").Text);
                Assert.EndsWith("mm", Field<Label>(f, "labValX").Text);
            });
            // After the form closes, TEST? and TESA? both answer 0.
            Assert.Equal("0", Query(plugIn, device, "TEST?"));
            Assert.Equal("0", Query(plugIn, device, "TESA?"));
        }

        [Fact]
        public void NumericModeOfEachDeviceReadsAnEmptyInputOrOutputAnswerAsNothingSet()
        {
            // the SPSI?/SPSO? payloads as the polling loops pass them: all bits set, then an empty answer
            foreach (var form in new Form[] { new GALSAZA.Device.DC2311.UI.Forms.SpsIoForm(), new GALSAZA.Device.DC2511.UI.Forms.SpsIoForm(),
                                              new GALSAZA.Device.DC9307.UI.Forms.SpsIoForm(), new SpsIoForm() })
                using (form)
                {
                    // Each of the four forms first gets all bits set and then an empty answer, for
                    // inputs and outputs alike. Afterwards no control may still be yellow, so the
                    // empty answer clears what the first one set.
                    Call(form, "SetSpsInputs", "FF,FF,FF,FF");
                    Call(form, "SetSpsOutputs", "FF,FF,FF,FF");
                    Call(form, "SetSpsInputs", "");
                    Call(form, "SetSpsOutputs", "");
                    Assert.DoesNotContain(Descendants(form), c => c.BackColor == Color.Yellow);
                }
        }

        [Fact]
        public void AmplifierTestSetsTheRangesAndShowsTheVoltagesInTestMode()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // A wait of 1500 ms gives the form time to read its values before the checks run.
            Operate(() => plugIn.ShowDeviceVerstaerkertestForm(device), wait: 1500, onDialog: f =>
            {
                // The labels show 12.00, 24.00 and 0.00 with two decimals, and the first one is
                // light green.
                Assert.Equal("12.00", Field<Label>(f, "labKnotenspannungValue").Text);
                Assert.Equal(Color.LightGreen, Field<Label>(f, "labKnotenspannungValue").BackColor);
                Assert.Equal("24.00", Field<Label>(f, "labSpeisungValueA").Text);
                Assert.Equal("0.00", Field<Label>(f, "labGndPotentialValue").Text);
            });
            Assert.Equal("1,0", Query(plugIn, device, "VTKA?"));    // range index 1 of channel A
            Assert.Equal("1,6,0", Query(plugIn, device, "VTKB?"));  // strain gauge: binding on, range 6
            // Test mode is off again once the form is closed.
            Assert.Equal("0", Query(plugIn, device, "TEST?"));
        }

        [Fact]
        public void ErrorLogReadsTheDeviceLogEntries()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Program 2 and LCDK 5 are set first, so the last log entry belongs to a command that
            // ran in program 2.
            Query(plugIn, device, "PRNR! 2");
            Query(plugIn, device, "LCDK! 5");
            Operate(() => plugIn.ShowDeviceErrorLogForm(device), onDialog: f =>
            {
                // The private read handler fills the private data table dt.
                Call(f, "cmdRead_Click", f, EventArgs.Empty);
                var rows = Field<System.Data.DataTable>(f, "dt").Rows.Cast<System.Data.DataRow>().ToList();
                Assert.True(rows.Count > 1);
                Assert.Equal("2", rows.Last()[4]);      // the program the last command ran in
                // The last row's first column is a DateTime from within the last minute.
                Assert.True((DateTime)rows.Last()[0] > DateTime.Now.AddMinutes(-1));
            });
        }

        [Fact]
        public void ClockSyncSendsThePcTimeToTheDevice()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // The device date is first set to a fixed past date, so a matching date afterwards
            // must come from the sync.
            Query(plugIn, device, "DATE! 01.02.2003");
            var captions = Operate(() => plugIn.ShowClockSyncForm(device), onDialog: f => Call(f, "butOk_Click", f, EventArgs.Empty));
            // Exactly one message box comes up during the sync.
            Assert.Single(captions);
            // The device's DATE? answer must equal the PC's date in dd.MM.yyyy.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), Query(plugIn, device, "DATE?"));
        }

        [Theory]
        [InlineData("ShowProgramCopyForm", "PRKO?", "3,4,6")]
        [InlineData("ShowCopySensordataForm", "SEKO?", "3,4,6")]
        [InlineData("ShowDefaultInitializingForm", "INIT?", "4,6")]
        [InlineData("ShowStatisticResetForm", "REKO?", "6")]
        public void ProgramToolsSendTheirCommandForTheChosenPrograms(string job, string query, string expected)
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Call runs the named plug-in method. Each of the four opens a form with the same copy
            // control.
            var captions = Operate(() => Call(plugIn, job, device), onDialog: f =>
            {
                // The copy control is found by its type name among all descendants of the form.
                var tool = Descendants(f).First(c => c.GetType().Name == "uctrl2311ParamProgram_CtrlCopyProgramData");
                // Source 3, targets 4 to 6, not all programs, comparator reset on. Each query then
                // answers with the programs it received: PRKO? and SEKO? "3,4,6", INIT? "4,6",
                // REKO? "6".
                Field<NumericUpDown>(tool, "numSourceProgram").Value = 3;
                Field<NumericUpDown>(tool, "numTargetProgramFrom").Value = 4;
                Field<NumericUpDown>(tool, "numTargetProgramTo").Value = 6;
                Field<CheckBox>(tool, "chkAllPrograms").Checked = false;
                Field<CheckBox>(tool, "chkResetComparator").Checked = true;
                Call(tool, "cmdCopy_Click", tool, EventArgs.Empty);
            });
            // One message box comes up, and its caption must not be the CommunicationError text.
            Assert.Single(captions);
            Assert.NotEqual(GALSAZA.Device.DC2311.Properties.Resources.CommunicationError, captions[0]);
            Assert.Equal(expected, Query(plugIn, device, query));
        }

        [Theory]
        [InlineData("DefaultInitialisierung", "GINI!")]
        [InlineData("GrundabgleichLaden", "GABG!")]
        public void DefaultInitialisationAndBasicCalibrationAreSentAfterTheQuestion(string job, string command)
        {
            var plugIn = PlugIn();
            var device = Ident();
            bool done = false;
            // Yes answers the question. The job returns true.
            var captions = Operate(() => done = (bool)Call(plugIn, job, device), DialogResult.Yes);
            Assert.True(done);
            // Two captions: the question and the success message.
            Assert.Equal(2, captions.Count);    // the question, then the success message
            // The answer to LOGL? is appended to LOGD?, and that log entry must end with "," and
            // the command sent.
            Assert.EndsWith("," + command, Query(plugIn, device, "LOGD? " + Query(plugIn, device, "LOGL?")));
        }

        [Fact]
        public void FieldbusFirmwareFileIsReadAndTheDeviceWithoutFieldbusCardRefusesIt()
        {
            var plugIn = PlugIn();
            var device = Ident();
            string file = Path.Combine(_standIn.Dir, "fieldbus.nex");
            // The file is an Int32 8, an Int32 0x1234 and then 8 bytes, written in the machine's
            // byte order by BitConverter.
            File.WriteAllBytes(file, BitConverter.GetBytes(8).Concat(BitConverter.GetBytes(0x1234)).Concat(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }).ToArray());
            // DC9311FlashNetXFile is not public. It is created by reflection and initialized as a
            // service with the app context.
            var flash = (IBCDDeviceFlashFileTool)Activator.CreateInstance(typeof(CBD9311Pluging).Assembly.GetType("GALSAZA.Device.DC9311.Communication.DC9311FlashNetXFile"), true);
            ((MeldaTra.Factory.Services.CBCFServiceBase)flash).Initialize(plugIn.AppContext);
            bool ok = true;
            var captions = Operate(() => ok = flash.FlashFile(device, plugIn, file), DialogResult.Yes);
            Assert.False(ok);
            // The job returns false, and the captions are exactly the update title and "Fehler
            // NECL!".
            Assert.Equal(new[] { Res.UpdateFieldbusFirmwareTitle, "Fehler NECL!" }, captions);
        }

        [Fact]
        public void TeachInTakesTheLiveChannelValueIntoTheProgram()
        {
            var plugIn = PlugIn();
            // the teach-in writes the edited program to the device: a stand-in of its own, so the others keep theirs
            using (var own = new DeviceStandInFixture("9311", "654322", "127.0.0.1"))
            {
            // Identified at the second device's endpoint, serial 654322.
            var device = Ident(own.EndPoint);
            var parameter = (D9311Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;
            // The live value is read before the form opens, with MKAL? 0 and the invariant
            // culture, so it can be compared with what the teach-in takes.
            float live = float.Parse(Query(plugIn, device, "MKAL? 0"), System.Globalization.CultureInfo.InvariantCulture);
            var captions = Operate(() => plugIn.ShowEditParameterForm(parameter, device), DialogResult.OK, f =>
            {
                var editor = Editor(f);
                if (editor == null)
                    return;
                Assert.True((bool)Call(editor, "SwitchToProgram", 0));
                var channelX = Field<GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.uctrl9311ParamProgramChannelSettings>(editor, "uctrl9311ParamProgramChannelSettings1").uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1;
                // The first click brings up the validation problem list.
                Call(channelX, "cmdTeachInUpperCalibrationValue_Click", channelX, EventArgs.Empty);
                // the default program's windows are all 0..0: the check lists them, the operator ignores it
                var problems = Application.OpenForms.OfType<GALSAZA.Device.DC9310.UI.Forms.ValidateProblemForm>().Single();
                // Abort on the problem list is how the operator ignores it here. Closing it
                // returns control to the editor.
                problems.DialogResult = DialogResult.Abort;
                problems.Close();
                Call(channelX, "cmdTeachInUpperCalibrationValue_Click", channelX, EventArgs.Empty);    // the operator confirms the signal
                // The taught value must equal the one read earlier.
                Assert.Equal(live, parameter.Programs[0].SKAL_X_Kal_O);
            });
            // The teach-in message must be among the captions. All captions, joined with "/", form
            // the failure message.
            Assert.True(captions.Contains(Res.TeachinCalibrationValue), string.Join("/", captions));
            Assert.Equal("1", Query(plugIn, device, "MEFR?"));     // measuring released again
            }
        }

        [Fact]
        public void EnvelopeAroundAFlatReferenceKeepsItsDistanceOnBothSides()
        {
            var math = new DC9311ParameterCalculateEnvelopeCurves();
            // 21 points, X from 0 to 20, a flat reference at 100 and a delta of 2 on each side.
            var x = Enumerable.Range(0, 21).Select(i => (float)i).ToList();
            var mean = x.Select(_ => 100f).ToList();
            var delta = x.Select(_ => 2f).ToList();
            List<PointF> min, max, trendMin, trendMax;
            // With these arguments every max corner lies at 107 and every min corner at 93, so
            // each side keeps 7 from the reference along the whole range.
            Assert.True(math.CalculateEnvelopeDrawing(x, mean, delta, delta, 0, 20, 5, 5, 0, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            Assert.Equal(12, max.Count);    // 18 points in range 1..19: 6 windows, 2 corners each
            Assert.All(max, p => Assert.Equal(107f, p.Y));
            Assert.All(min, p => Assert.Equal(93f, p.Y));
            // The first and last corners lie at X 1 and 19.
            Assert.Equal(new[] { 1f, 19f }, new[] { max.First().X, max.Last().X });

            // Only 5 X values against 21 reference and delta values: the call returns false and
            // leaves max null.
            Assert.False(math.CalculateEnvelopeDrawing(x.Take(5).ToList(), mean, delta, delta, 0, 20, 5, 5, 0, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            Assert.Null(max);

            // a reference learned from one curve holds every point up to its return point (Xmax)
            List<float> refX, refY, refMin, refMax;
            // One curve of 21 points at 100 is the learned set.
            var learned = new MeldaTra.Graph.Curve.CBCGCurveMeasXY(new CBCPCurveDataXY1Y2(1, DateTime.Now, 1, true, true, true, x, mean), false);
            Assert.True(math.CreateReferenceFromCurves(new List<MeldaTra.Graph.Curve.CBCGCurveMeasXY> { learned }, false, true, MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.ForwardX,
                MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.Rb0, out refX, out refY, out refMin, out refMax));
            // The reference X and Y equal the curve's values point for point.
            Assert.Equal(x, refX);
            Assert.Equal(mean, refY);
        }

        [Fact]
        public void EnvelopeCurvesWrittenToAProgramCarryThePointsOfBothCurves()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var y1 = new List<PointF> { new PointF(1, 2), new PointF(3, 4) };
            var y2 = new List<PointF> { new PointF(5, 6) };
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                Assert.True(new DC9311ReadWriteEnvelopeCurves().WriteEnvelopeCurves(protocol, 3, true, y1, y2));
            var converter = new DC9311FloatValueConverter();
            // RFY1? 3 gives the first curve's Y values and RFX2? 3 the second curve's X values, so
            // both curves reached program 3.
            Assert.Equal(new[] { 2f, 4f }, converter.ConvertDeviceStringToFloats(Query(plugIn, device, "RFY1? 3")));
            Assert.Equal(new[] { 5f }, converter.ConvertDeviceStringToFloats(Query(plugIn, device, "RFX2? 3")));
        }

        [Fact]
        public void ReferenceLearnedFromTwoCurvesOfDifferentLengthIsTheirMean()
        {
            var math = new DC9311ParameterCalculateEnvelopeCurves();
            var x1 = Enumerable.Range(0, 21).Select(i => (float)i).ToList();
            // The second curve covers X 0 to 10 at 110. The first covers 0 to 20 at 100.
            var x2 = x1.Take(11).ToList();
            var first = new MeldaTra.Graph.Curve.CBCGCurveMeasXY(new CBCPCurveDataXY1Y2(1, DateTime.Now, 1, true, true, true, x1, x1.Select(_ => 100f).ToList()), false);
            var second = new MeldaTra.Graph.Curve.CBCGCurveMeasXY(new CBCPCurveDataXY1Y2(2, DateTime.Now, 1, true, true, true, x2, x2.Select(_ => 110f).ToList()), false);
            List<float> refX, refY, refMin, refMax;
            Assert.True(math.CreateReferenceFromCurves(new List<MeldaTra.Graph.Curve.CBCGCurveMeasXY> { first, second }, false, true, MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeEntryMode.ForwardX,
                MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.Rb0, out refX, out refY, out refMin, out refMax));
            // Every Y value of the reference is 105, the mean of 100 and 110.
            Assert.All(refY, y => Assert.Equal(105f, y));
        }

        [Fact]
        public void LaboratoryReadsTheNewPartWithResultDateUnitsCurveAndPoints()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var meas = MeasureAndRead(plugIn, device);
            // The device's own KRVA? answer is the expectation. Field 0 is the count. Field 2
            // equal to "1" means a true result. Fields 6 to 11 are the year, month, day, hour,
            // minute and second of Info_Date.
            var krva = Query(plugIn, device, "KRVA?").Split(',');
            Assert.Equal(uint.Parse(krva[0]), meas.KRVA_Count);
            Assert.Equal(krva[2] == "1", meas.KRVA_Result);
            Assert.Equal(new DateTime(int.Parse(krva[6]), int.Parse(krva[7]), int.Parse(krva[8]), int.Parse(krva[9]), int.Parse(krva[10]), int.Parse(krva[11])), meas.Info_Date);
            Assert.Equal(new[] { "mm", "N" }, new[] { meas.KRVA_UnitX, meas.KRVA_UnitY1 });
            var curve = Assert.Single(meas.Curves);
            // The single curve holds LastPointIndex + 1 points. ALKU_Xmax_X and ALKU_Ymax_Y must
            // equal the curve's maxima to 2 and 0 decimals.
            Assert.Equal(meas.KRVA_LastPointIndex + 1, curve.X.Count);
            Assert.Equal(curve.X.Max(), meas.ALKU_Xmax_X, 2);
            Assert.Equal(curve.Y1.Max(), meas.ALKU_Ymax_Y, 0);
            using (var explorer = new GALSAZA.Device.DC9311.UI.Forms.Controls.Measure.uctrl9311MeasureExploreMeasdata())
            {
                explorer.ShowData(meas);    // the explorer's curve list (a virtual list) holds the curve's points
                // The virtual list size is reached through the private fields uctCurvedataTab,
                // uctv and lvWindow.
                Assert.Equal(curve.X.Count, Field<ListView>(Field<Control>(Field<object>(explorer, "uctCurvedataTab"), "uctv"), "lvWindow").VirtualListSize);
            }
        }

        [Fact]
        public void TriggerDetectsThePendingPartAndTheMeasurementTaskReadsItAndReleasesItsSlot()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Both acquisition depths are set to All_Data before any task reads from the device.
            device.MeasDataDepthOk = device.MeasDataDepthNok = BCRMeasDataAcquisitionDepth.All_Data;
            // run attaches the device, records the task's state on each channel event, and waits
            // up to 20 s for Finished. A timeout fails the test.
            Func<IBCMMeasurementDeviceBaseTask, List<EBCMMeasurementDeviceState>> run = task =>
            {
                var states = new List<EBCMMeasurementDeviceState>();
                var finished = new ManualResetEventSlim();
                task.Device = device;
                task.EventChanel += (s, e) => { states.Add(task.State); if (task.State == EBCMMeasurementDeviceState.Finished) finished.Set(); };
                Assert.True(task.Start(true));
                Assert.True(finished.Wait(20000));
                return states;
            };
            var measTask = (DC9311MeasurementTask)plugIn.GetMeasurementDeviceTask(device);
            measTask.Device = device;
            // BeginMeasurement comes before the part. After STRT!, the trigger task must report
            // DetectedNewMeasurement.
            Assert.True(measTask.BeginMeasurement());
            Query(plugIn, device, "STRT!");
            Assert.Contains(EBCMMeasurementDeviceState.DetectedNewMeasurement, run(plugIn.GetMeasurementDeviceTriggerTask(device)));

            // The measurement task must run to Finished without Error. EndMeasurement then
            // provides its result protocol.
            Assert.DoesNotContain(EBCMMeasurementDeviceState.Error, run(measTask));
            measTask.EndMeasurement();
            var meas = Assert.IsType<DC9311MeasParameter>(measTask.CurrentResultProtocol.Protocol);
            Assert.Equal(uint.Parse(Query(plugIn, device, "KRVA?").Split(',')[0]), meas.KRVA_Count);
            Assert.NotEmpty(meas.Curves[0].X);
            // Of the first 20 MEVE? fields, each one at an even index must be "255". RDYM? must
            // then answer 0.
            Assert.DoesNotContain(Query(plugIn, device, "MEVE?").Split(',').Take(20).Where((v, i) => i % 2 == 0), v => v != "255");
            Assert.Equal("0", Query(plugIn, device, "RDYM?"));
        }

        [Fact]
        public void MeasurementFileLoadsBackAndGivesTheGraphReportAndExcel()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var meas = MeasureAndRead(plugIn, device);
            string file = Path.Combine(_standIn.Dir, "part.meas9311");
            // Saved with the persistence provider. Every later use loads the file again through
            // LoadMeasFile.
            Assert.True(plugIn.AppContext.GetService<IBCPPersistenceProvider>().Save(file, meas));
            // each job loads the file, as the program does (the report's graph image disposes the curves it drew)
            Func<DC9311MeasParameter> load = () => Assert.IsType<DC9311MeasParameter>(plugIn.LoadMeasFile(file));
            var loaded = load();
            Assert.Equal(meas.KRVA_Count, loaded.KRVA_Count);
            Assert.Equal(meas.Curves[0].Y1, loaded.Curves[0].Y1);

            // A 600 by 400 graph control, disposed after the graph checks.
            using (var graph = new Graph { Size = new Size(600, 400) })
            {
                // as the protocol view shows a file: the user's graph settings, then the protocol
                var controller = plugIn.GetGraphController(device);
                var user = ((DigiControlAppContext)plugIn.AppContext).UserSettings;
                // Graph mode and zooms come from the user settings, and the use context is set,
                // before InitControler gets the loaded protocol.
                controller.GraphModeBase = user.MeasurementGraphMode;
                controller.GraphZoomMainBase = user.MeasurementGraphZoomMain;
                controller.GraphZoomSecundaryBase = user.MeasurementGraphZoomSecundary;
                controller.UseContext = EBCGGraphUseContext.MeasurementDisplay;
                Assert.True(controller.InitControler(graph, loaded));
                // The graph holds an evaluation window and exactly one curve, with as many points
                // as the loaded X values.
                Assert.Contains(graph.GraphExt.EvaluationObjectList.Cast<object>(), o => o is CBCGEvalWindow);
                Assert.Equal(loaded.Curves[0].X.Count, Assert.Single(graph.GraphExt.CurveObjectList).Points.Count);
            }

            var lines = Lines(plugIn.GetReportObjectForPrint(load()));
            // The report lines hold the piece counter and the count of measured points with their
            // values.
            Assert.Contains(Res.PieceCounter + ":|" + meas.KRVA_Count, lines);
            Assert.Contains(Res.REP_MeasCount + ":|" + meas.Curves[0].X.Count, lines);

            string excel = Path.Combine(_standIn.Dir, "part");
            // ExportMeasdata appends ".xlsx" to the given path. The written file must not be
            // empty.
            Assert.True(plugIn.ExportMeasdata(load(), excel, false, 1, false, "", ""));
            Assert.True(new FileInfo(excel + ".xlsx").Length > 0);
        }

    }
}
