/*
 * Drives the measurement program's own controllers, windows and persistence against a device
 * fixture on loopback UDP, with all save paths redirected into a per-test temporary folder. Each
 * test builds a context through SettingsStart in its constructor, while the class fixture owns the
 * device fixture and remembers whether the device's program has been uploaded. The helpers
 * identify the 9307, build device lists, measure a part, save archive protocols and run archive
 * searches. Modal dialogs raised on the way are closed by a timer. The tests then check what
 * reaches the files, the groups, the windows' lists and their threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DigiControl.Settings;
using DigiControl.Steuerungskommunikation;
using GALSAZA.Device.DC9307;
using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Measure;
using GALSAZA.DigiControl.Measurement;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Measurement.Forms.Archiv;
using GALSAZA.DigiControl.Measurement.Forms.Archiv.Controls;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat;
using GALSAZA.DigiControl.Measurement.Forms.Meas;
using GALSAZA.DigiControl.Measurement.Forms.Meas.Checker;
using GALSAZA.DigiControl.Measurement.Groupes;
using GALSAZA.DigiControl.Measurement.Reporting;
using GALSAZA.DigiControl.Measurement.UsbStickdata;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Logging;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.UI.Forms;
using Xunit;
using static DigiControl.Tests.TestSupport;

namespace DigiControl.Tests
{
    /// <summary>
    /// Part 031: measurement mode with its groups, the protocol archive search, the laboratory
    /// windows' controllers, the device check and the USB stick explorer, each as the program joins
    /// them, against the device stand-in (a 9307) and files the program's own save paths write.
    /// Without Services.dll no measurement licence exists: the P100 demo rules apply.
    /// </summary>
    [Collection("ProgramContext")]
    public class MeasurementTests : IClassFixture<MeasurementTests.StandIn>, IDisposable
    {
        /// <summary>
        /// Shared by every test of the class through IClassFixture, so one device fixture and one
        /// upload flag serve all tests, while the constructor below runs once per test.
        /// </summary>
        public class StandIn : IDisposable
        {
            /// <summary>
            /// The device fixture that Device() addresses through its EndPoint; it lives as long as
            /// the class fixture and is disposed with it.
            /// </summary>
            public readonly DeviceStandInFixture Device = new DeviceStandInFixture();
            /// <summary>
            /// Set by Device() after the first successful parameter upload, so later tests skip the
            /// write and reuse what the device already holds.
            /// </summary>
            public bool Programmed;

            public void Dispose()
            {
                // Releases the device fixture once, after the last test of the class.
                Device.Dispose();
            }
        }

        /// <summary>
        /// Kept so Device() can read and set the shared Programmed flag.
        /// </summary>
        private readonly StandIn _fixture;
        private readonly DeviceStandInFixture _standIn;
        /// <summary>
        /// A new GUID-named folder per test instance, so files from one test are never seen by
        /// another's Files() or archive search; Dispose deletes it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcmeas" + Guid.NewGuid().ToString("N"));
        private readonly DigiControlAppContext _context;
        private readonly ApplicationSettings _settings;
        /// <summary>
        /// The 9307 plug-in from the context's device manager; identification, parameter upload,
        /// commands, protocol reading and protocol loading all go through it.
        /// </summary>
        private readonly CBD9307Pluging _plugIn;

        public MeasurementTests(StandIn standIn)
        {
            _fixture = standIn;
            _standIn = standIn.Device;
            // Created first, because the settings start and the redirected directories below all
            // point into this folder.
            Directory.CreateDirectory(_dir);
            // Program.Main's start with the settings in the temp folder; MainForm hands the PLC
            // controller to the context as the receiver of the groups' messages (no server runs)
            _context = SettingsStart.Context(_dir);
            // Trailing slashes and backslashes are trimmed, so a base directory ending in a
            // separator gives the same path as one without.
            _context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            // The concrete ApplicationSettings is needed because the directory setters used below
            // are set on it directly.
            _settings = (ApplicationSettings)_context.ApplicationSettings;
            // Data, Lab, Log and Usb subfolders are only named here, not created; Files()
            // therefore copes with DirectoryData not existing until a protocol is saved.
            _settings.DirectoryData = Path.Combine(_dir, "Data");
            _settings.DirectoryLaboratory = Path.Combine(_dir, "Lab");
            _settings.DirectoryMeaslog = Path.Combine(_dir, "Log");
            _settings.DirectoryUsbStickData = Path.Combine(_dir, "Usb");
            // The program's own ProgrammSettings is created through its non-public constructor
            // (the true argument) and stored in the static Program.Settings field. Code that reads
            // the global settings through Program then sees these temp-folder settings.
            var dc = typeof(ApplicationSettings).Assembly;
            var program = Activator.CreateInstance(dc.GetType("DigiControl.Settings.ProgrammSettings"), true);
            program.GetType().GetProperty("AppSettingsGlobal").SetValue(program, _settings);
            dc.GetType("DigiControl.Program").GetField("Settings").SetValue(null, program);
            // The PLC controller becomes the context's receiver of spontaneous group messages; the
            // PLC stop test also calls its SetMode.
            _context.SPSSpontanMsg = _context.GetService<ComSpsController>();
            // Cleared so a measurement left by an earlier test's window is not taken for the
            // current one; the tests assert that Init sets it again.
            _context.MeasurementMode = null;
            _plugIn = (CBD9307Pluging)_context.GetService<IBCDDeviceManager>().GetDevice("9307");
        }

        public void Dispose()
        {
            // Recursive delete of everything the test wrote, including archive, laboratory, log
            // and stick files.
            Directory.Delete(_dir, true);
        }

        #region helpers

        /// <summary>The 9307 as the device search identifies it, pointing at the stand-in.</summary>
        private CBD9307Device Device()
        {
            // The local endpoint uses port 0, so the operating system picks a free port; the
            // remote endpoint is the device fixture's. The numeric arguments are passed to
            // FactoryUDP as they stand.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), _standIn.EndPoint);
            // Identification has to succeed against the fixture; a null result fails the test at
            // the next line rather than later inside a measurement.
            var device = (CBD9307Device)_plugIn.IdentDevice(settings);
            Assert.NotNull(device);
            // The upload happens at most once per class fixture, because Programmed is set only
            // after WriteParameterToDevice returned true.
            if (!_fixture.Programmed)
            {
                // the device holds program 0 "Einpressen", uploaded as the program does it
                var parameter = (D9307Parameter)_plugIn.GetDeviceParameterObject();
                // Only program 0 is kept and named; it is the name the group protocol and the
                // archive search later report as the program name.
                var program = parameter.Programs[0];
                program.PNAM = "Einpressen";
                program.IsActive = true;
                // Every other program slot is nulled, so the upload writes just the one active
                // program.
                for (int i = 1; i < parameter.MaxPrograms; i++)
                    parameter.Programs[i] = null;
                Assert.True(_plugIn.WriteParameterToDevice(device, parameter, true));
                _fixture.Programmed = true;
            }
            return device;
        }

        private string Query(CBCDDeviceBase device, string command)
        {
            string answer;
            // The command text is the assertion message, so a failed exchange names the command
            // that failed.
            Assert.True(_plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>A new device list as DeviceListController.LoadList makes one, with the devices in the network group.</summary>
        private DeviceListModel DeviceList(params IBCDDevice[] devices)
        {
            // The persistence provider fills the new list with its default values before the
            // network group is added, as a loaded list would have.
            var list = new DeviceListModel();
            _context.GetService<IBCPPersistenceProvider>().InitializeWithDefaultValues(list);
            list.Add("Network", "Netzwerk");
            foreach (var device in devices)
            {
                // Each device gets DevicesCount + 1 before it is added; with the count growing by
                // one per add, two devices receive idents 1 and 2.
                device.SpsIdent = list.DevicesCount + 1;
                list.AddDevice("Network", device);
            }
            return list;
        }

        private static object Get(object target, string property)
        {
            // Reads a property of any visibility by name; a misspelt name fails with a null
            // reference from GetProperty.
            return target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Runs a step whose dialogs the operator answers with OK (a progress window closes itself unless it shows an error).</summary>
        private static object Answering(Func<object> step)
        {
            // A Windows Forms timer ticks on the thread's message loop. A modal dialog runs its
            // own loop, so the tick still fires while step() is blocked inside ShowDialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every modal form is answered with OK, except a ProgressForm that shows no
                    // error: that one is left to close itself. A ProgressForm with IsError set is
                    // answered like any other dialog. ToList copies the set first, because closing
                    // a form changes Application.OpenForms.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm progress && !progress.IsError)).ToList())
                        dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The step's result is passed through, and the using block stops and disposes the
                // timer as soon as the step returns, so later dialogs are not answered.
                return step();
            }
        }

        private static void Set(object target, string property, object value)
        {
            // Counterpart of Get; it writes a property of any visibility, used here to hand a
            // window to the viewer controller.
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>A part measured on the device and read as the measurement task reads it.</summary>
        private DC9307MeasParameter Measure(CBD9307Device device)
        {
            // STRT! is sent through Query first, so the device holds a fresh result before the
            // parameters are read.
            Query(device, "STRT!");
            var parameter = _context.GetService<DC9307MeasParameter>();
            // The communication protocol is opened, used and disposed here, so it is separate from
            // the device's own connection used by Query.
            using (var protocol = _plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                // All_Data depth is requested, and the read must return true; the -1 argument is
                // passed as it stands.
                Assert.True(_context.GetService<DC9307ReadWriteMeasParameter>().ReadMeasurmentParametersAndResultsFromDevice(
                    protocol, CancellationToken.None, parameter, -1, BCRMeasDataAcquisitionDepth.All_Data, device));
            }
            return parameter;
        }

        /// <summary>
        /// The archive: one measurement saved as three protocols the way the measurement groups save
        /// them (file name of the documentation, persistence provider), under DirectoryData.
        /// </summary>
        private Dictionary<string, string> Archive()
        {
            // One measured parameter object is reused for all three protocols; only date, program
            // number and result are overwritten before each save.
            var measured = Measure(Device());
            var files = new Dictionary<string, string>();
            // Key, result and folder per protocol: a is program 1, OK, serial 111, Welle, B1; b is
            // program 2, NOK, serial 222, Welle, B2; c is program 1, NOK, serial 111, Nabe, B1. a
            // and b share one year, and c lies in the following year.
            foreach (var p in new[]
            {
                new { Key = "a", Date = new DateTime(2023, 3, 14, 10, 0, 0), Program = 1, Ok = true, Serial = "111", Component = "Welle", Batch = "B1" },
                new { Key = "b", Date = new DateTime(2023, 3, 15, 11, 0, 0), Program = 2, Ok = false, Serial = "222", Component = "Welle", Batch = "B2" },
                new { Key = "c", Date = new DateTime(2024, 1, 10, 12, 0, 0), Program = 1, Ok = false, Serial = "111", Component = "Nabe", Batch = "B1" }
            })
            {
                measured.Info_Date = p.Date;
                measured.PRNR = p.Program;
                measured.KRVA_Result = p.Ok;
                // Component and batch come from the documentation object, so they end up in the
                // folder and file name that GetTaskDokuProtocolFileName builds.
                var docu = new CBCPMeasDocu { ComponentValue = p.Component, BatchValue = p.Batch, SerialValue = 7 };
                // Both the folder under DirectoryData and the file name derive from this call; the
                // device serial is passed separately from the docu's SerialValue.
                string file = CBCPMeasDocu.GetTaskDokuProtocolFileName(docu, "meas9307", p.Date, p.Serial);
                Assert.True(_context.GetService<IBCPPersistenceProvider>().Save<IBCPMeasParameters>(file, measured));
                // The map from bare file name to letter lets a search result be turned back into
                // "a", "b" or "c" and compared as a string.
                files[Path.GetFileName(file)] = p.Key;
            }
            return files;
        }

        private List<ArchivMeasProtocolFileSlim> Search(MeasSearchController search, MeasSearchFilterData filter)
        {
            var found = new List<ArchivMeasProtocolFileSlim>();
            bool finished = false;
            // Protocol results are collected from new-protocol events, and the flag turns true on
            // the finished event. With |= a later event of another kind does not reset it.
            EventHandler<EASearchBaseEventArgs> handler = (s, e) =>
            {
                if (e is EASearchNewProtocolFileEventArgs)
                    found.AddRange(((EASearchNewProtocolFileEventArgs)e).ArchivFiles);
                finished |= e is EASearchFinishedEventArgs;
            };
            search.ActionEventChanel += handler;
            // StartSearch is reached through Call, and the test then waits for the finished event
            // before reading the collected list.
            Call(search, "StartSearch", filter);
            Assert.True(WaitFor(() => finished), "search finished");
            // Unsubscribing keeps a controller reused by the same test from feeding a second
            // search into this list.
            search.ActionEventChanel -= handler;
            return found;
        }

        private List<string> Files(string pattern)
        {
            // Searches all subdirectories, because protocols are saved in year, day and component
            // subfolders; the check for the directory gives an empty list before anything was
            // saved.
            return Directory.Exists(_settings.DirectoryData)
                ? Directory.GetFiles(_settings.DirectoryData, pattern, SearchOption.AllDirectories).ToList()
                : new List<string>();
        }

        #endregion

        #region measurement mode

        [Fact]
        public void MeasurementModeWindowRunsTheAutonomGroupThatSavesTheProtocolsOfTheDevice()
        {
            // Device() comes first so the program upload has happened before the window builds its
            // measurement.
            var device = Device();
            var list = DeviceList(device);
            using (var form = new MeasmodeGroupeFormV1(true, false))
            {
                // MainForm.RunMeasurement: the window's Init makes the measurement of the list
                form.Init(list);
                // The measurement and its controller are private fields of the window; the test
                // asserts that the same measurement is published as the context's MeasurementMode.
                var measurement = (CBCMMeasurement)Field(form, "_measurement");
                var controller = (MeasFormController)Field(form, "_measFormController");
                Assert.Same(measurement, _context.MeasurementMode);
                Assert.Same(measurement, controller.Measurement);
                // Init creates three groups, all of them still without tasks.
                Assert.Equal(3, measurement.Groups.Count);
                Assert.Empty(measurement.Groups.GetAllMeasTasks());

                // no station yet: the unused devices go into the autonom group (Shown's question answered yes)
                Assert.True((bool)Call(controller, "AddAllUnUsedDevicesToAutoNomeGroupe"));
                var task = measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeAutonom).MeasTasks.Single();
                Assert.Same(device, task.Device);
                Assert.Equal(EBCPMeasGroupeType.GroupeAutonom, device.MeasGroupe);
                // The I/O and task configuration check has to run before Start, and both flags are
                // asserted, with the task's state as the message.
                measurement.CheckIOAndTaskConfig(true);
                Assert.True(measurement.DeviceIoCheckOk, "io");
                Assert.True(measurement.TaskConfigStateOk, task.ConfigurationState.ToString());

                Assert.True(measurement.Start(EBCPMeasGroupeType.GroupeAutonom, true));
                Assert.True(WaitFor(() => measurement.IsGroupeStarted(EBCPMeasGroupeType.GroupeAutonom)));
                // Once the autonom group is running, STRT! on the device gives the group a
                // measurement to pick up; the wait then holds until a .meas9307 file exists.
                Query(device, "STRT!");
                Assert.True(WaitFor(() => Files("*.meas9307").Count > 0));
                Assert.True(measurement.Stop(EBCPMeasGroupeType.GroupeAutonom));
                Assert.True(measurement.IsStop);

                // the protocol as the device measured it, under DirectoryData\yyyy\MMdd\<component>
                var saved = (DC9307MeasParameter)_plugIn.LoadMeasFile(Files("*.meas9307").OrderBy(File.GetLastWriteTime).Last());
                Assert.Equal(device.Serial, saved.DeviceSerialNo);
                // The group's last total result must match the saved flag: true maps to IO, false
                // to NIO.
                Assert.Equal(task.LastResult.Total, saved.KRVA_Result ? EBCPMeasResult.IO : EBCPMeasResult.NIO);

                // P100 demo without a measurement licence: one start of the group in this session
                Assert.False(measurement.Start(EBCPMeasGroupeType.GroupeAutonom, true));
            }
        }

        [Fact]
        public void StationSelectionShowsItsDeviceSearchRunning()
        {
            // the group settings' "add station" (CBCMMeasurementGroupeBaseConfigController): its device search started, the search dialog cancelled
            using (var form = new GALSAZA.DigiControl.Measurement.Forms.Config.MeasModeConfigDeviceListForm(DeviceList(), new List<IBCDDevice>()))
            {
                form.Show();
                // The search button sits inside the device list control; its text is compared to
                // see whether a search is running.
                var search = Field<ToolStripItem>(Field(form, "uctMeasurmentDeviceList1"), "tsbDeviceSearch");
                string idle = search.Text, running = null;
                // The search dialog is modal, so the timer records the button text while the
                // dialog is open and then cancels it; PerformClick returns only after the dialog
                // has closed.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<MeldaTra.UI.Forms.Search.DeviceSearchSimpleForm>().FirstOrDefault();
                        if (dialog == null) return;
                        running = search.Text;
                        dialog.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    search.PerformClick();
                }
                // running stays null if the dialog never appeared; it has to differ from the idle
                // text, and the idle text has to return once the search ends.
                Assert.NotNull(running);
                Assert.NotEqual(idle, running);
                Assert.Equal(idle, search.Text);
                form.Close();
            }
        }

        [Fact]
        public void MeasurementModeWindowOffersStartOfAllGroupsOnlyWhileNoGroupRuns()
        {
            var list = DeviceList(Device());
            using (var form = new MeasmodeGroupeFormV1(true, false))
            {
                form.Init(list);
                var measurement = (CBCMMeasurement)Field(form, "_measurement");
                Assert.True((bool)Call(Field(form, "_measFormController"), "AddAllUnUsedDevicesToAutoNomeGroupe"));
                measurement.CheckIOAndTaskConfig(true);
                var startAll = Field<ToolStripButton>(form, "tsbStartAll");
                // The Start-all state is only recalculated by the refresh timer's handler, so the
                // test calls it directly instead of waiting for the timer.
                Call(form, "tmrRefresh_Tick", null, EventArgs.Empty);
                Assert.True(startAll.Enabled, "nothing runs");

                // the autonom group started with its own Start (the demo message answered), then the window's refresh timer
                Answering(() => { Field<ToolStripButton>(form, "tsbStart").PerformClick(); return null; });
                Assert.True(WaitFor(() => measurement.IsGroupeStarted(EBCPMeasGroupeType.GroupeAutonom)));
                Call(form, "tmrRefresh_Tick", null, EventArgs.Empty);
                Assert.False(startAll.Enabled, "Start - all groups while the autonom group runs");

                // Stop-all re-enables Start-all at once, without another refresh tick.
                Field<ToolStripButton>(form, "tsbStopAll").PerformClick();
                Assert.True(startAll.Enabled, "after Stop - all groups");
            }
        }

        [Fact]
        public void PlcStopOfAllGroupsIsAnsweredWhileTheMeasurementModeWindowStaysOpen()
        {
            using (var form = new MeasmodeGroupeFormV1(true, false))
            {
                form.Init(DeviceList());
                // SM -1 0 (safety door open) as the control server hands it over, on its own thread
                var e = new MeldaTra.Communication.SpsServer.EABCCSPSServerDataRecieveEventArgs("SM -1 0");
                // SetMode runs on a pool thread, as the control server's handler would, so a call
                // that blocks does not block the test's thread.
                var stop = System.Threading.Tasks.Task.Run(() => Call(_context.GetService<ComSpsController>(), "SetMode", e));
                // The wait is bounded at five seconds, so a blocked SetMode fails the assertion
                // instead of hanging the test run.
                bool answered = stop.Wait(5000);
                // MeasurementMode is cleared before the assertions, so a SetMode still waiting for
                // the window to close can end even when the test fails.
                _context.MeasurementMode = null;    // ends a wait for the window to close
                Assert.True(answered, "SM -1 0 waits for the window to close");
                // The event args carry the answer back to the PLC, and COMMAND_IO is the expected
                // reply.
                Assert.Equal(ComSpsController.COMMAND_IO, e.ResponseIo);
            }
        }

        [Fact]
        public void MeasurementLogListsAnErrorWhoseLineTheLogFileRefuses()
        {
            // The error log file is written into the service folder, so pointing it at the temp
            // folder lets the test lock exactly that file.
            _settings.DirectoryService = _dir;
            using (var form = new MeasmodeGroupeFormV1(true, false))
            {
                form.Init(DeviceList());
                var measurement = (CBCMMeasurement)Field(form, "_measurement");
                var logs = Field<ListView>(Field(Field(form, "uctGroupeData"), "viewMeasurementLogger1"), "lvLogs");
                // the service folder's error log held open by another program when a group reports an error
                using (File.Open(Path.Combine(_dir, "MeasmodeErrorLogFile.txt"), FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    Answering(() => Call(measurement, "GroupeTaskLogEventChanel", measurement, new EBCMMeasurmentLoggingEventArgs(
                        new CBCMMeasurementLogEntry(0, DateTime.Now, EBCLLogLevel.Error, EBCPMeasGroupeType.GroupeAutonom, "Station antwortet nicht"))));
                // The list still gets one row, and its sixth column holds the message text.
                Assert.Equal("Station antwortet nicht", logs.Items.Cast<ListViewItem>().Single().SubItems[5].Text);
            }
        }

        [Fact]
        public void StationPausedForConfigurationBeforeItsFirstRunStartsAgain()
        {
            // the station's task started, then paused for configuration (SetTaskToConfigMode)
            // before its first run began; the restart (SetTaskToRunMode) must not wait forever
            var task = _context.GetService<DC9307MeasurementTask>();
            task.Device = Device();
            // BeginMeasurement comes before the first Start, and Config pauses the task before its
            // first run has begun.
            task.BeginMeasurement();
            Assert.True(task.Start());
            Assert.True(task.Config());
            // The second Start runs on a pool thread so that a wait inside it can be timed out.
            var restart = System.Threading.Tasks.Task.Run(() => task.Start());
            bool restarted = restart.Wait(5000);
            // IsRunning is cleared before the assertion, so a Start still waiting can return and
            // the task can be stopped and disposed.
            task.IsRunning = false;
            Assert.True(restarted, "Start after Config waits forever");
            task.Stop();
            task.Dispose();
        }

        [Fact]
        public void MeasurementModeWindowClosedDisposesTheCurveDataOfTheSelectedStationsExplorer()
        {
            var list = DeviceList(Device());
            uctMeasCurvedataTabControl curves;
            using (var form = new MeasmodeGroupeFormV1(true, false))
            {
                form.Init(list);
                Assert.True((bool)Call(Field(form, "_measFormController"), "AddAllUnUsedDevicesToAutoNomeGroupe"));
                form.Show();
                // the station's row selected: the 9307 explorer beside its curve, no protocol read yet
                Call(form, "tmrRefresh_Tick", null, EventArgs.Empty);
                ((Dictionary<EBCPMeasGroupeType, ListView>)Field(form, "_groupeLists"))[EBCPMeasGroupeType.GroupeAutonom].Items[0].Selected = true;
                // The explorer and its curve tabs are taken from the window's private controls
                // before the window closes.
                var explorer = Field(Field(Field(form, "uctGroupeData"), "viewDeviceTaskMeasExplorationControl1"), "_uExplorationControl");
                curves = Field<uctMeasCurvedataTabControl>(explorer, "uctCurvedataTab");
                // Closing the shown window disposes it along with its child controls, and that is
                // what the two IsDisposed checks rely on.
                form.Close();
                Assert.True(((Control)explorer).IsDisposed, "explorer");
            }
            // left undisposed, its finalizer shows message boxes on the finalizer thread at the program's end
            Assert.True(curves.IsDisposed, "curve data tabs of the explorer");
        }

        [Theory]
        [InlineData("2311")]
        [InlineData("2511")]
        [InlineData("9310")]
        [InlineData("9311")]
        public void ExplorerOfTheOtherTypesDisposedDisposesItsCurveData(string type)
        {
            // Each device type's exploration control is asked from its own plug-in with a null
            // argument.
            var explorer = (UserControl)_context.GetService<IBCDDeviceManager>().GetDevice(type).GetMeasDataExplorationControl(null);
            var curves = Field<Control>(explorer, "uctCurvedataTab");
            using (var form = new Form())
            {
                // hosted, shown and dropped as the measurement window's explorer view does it
                form.Controls.Add(explorer);
                form.Show();
                form.Controls.Remove(explorer);
                explorer.Dispose();
            }
            Assert.True(curves.IsDisposed, type + " curve data tabs of the explorer");
        }

        [Fact]
        public void GroupAMeasuresItsStationAndWritesTheGroupProtocolThatTheGroupSearchFinds()
        {
            var device = Device();
            var list = DeviceList(device);
            var measurement = _context.GetService<CBCMMeasurement>();
            // The measurement is taken from the service container and initialised directly,
            // without a window.
            measurement.Init(list, true);
            // MeasModeConfigGroupeForm: a station added to group A and the configuration applied
            var groupe = (CBCMMeasurementGroupeSpecialTask)measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeA);
            // The group's controller is the configuration controller; AddNewTask and
            // ApplyConfiguration have to succeed before the device reports group A.
            var config = (CBCMMeasurementGroupeBaseConfigController)groupe.Controller;
            Assert.True(config.AddNewTask(device));
            Assert.True(config.ApplyConfiguration());
            Assert.Equal(EBCPMeasGroupeType.GroupeA, device.MeasGroupe);
            var task = groupe.MeasTasks.Single();

            Assert.True(measurement.Start(EBCPMeasGroupeType.GroupeA, true));
            Assert.True(WaitFor(() => groupe.State == EBCMMeasurementGroupeState.Running));
            Query(device, "STRT!");
            // The group protocol (.sum) is written after its station's protocol, so waiting for it
            // means both files exist.
            Assert.True(WaitFor(() => Files("*.sum").Count > 0));
            Assert.True(measurement.Stop(EBCPMeasGroupeType.GroupeA));
            // IO and NIO counts add up to exactly one measured part.
            Assert.Equal(1, groupe.GroupeStatistic.IO_Cnt + groupe.GroupeStatistic.NIO_Cnt);
            // the station's protocol in the .sum, relative to the .sum's folder: ..\<folder>\<file>
            var measFile = Files("*.meas9307").Single();
            // The .sum refers to the station protocol relative to its own folder. For a protocol
            // in folder X named Y.meas9307, the expected line is PATH=..\X\Y.meas9307.
            Assert.Contains($"PATH=..\\{Path.GetFileName(Path.GetDirectoryName(measFile))}\\{Path.GetFileName(measFile)}", File.ReadAllLines(Files("*.sum").Single()));

            // the group search over the data folder: DirectoryData\yyyy\MMdd\<component>\_Group_\*.sum
            var search = _context.GetService<MeasSearchController>();
            search.CurrentSearchPath = _settings.DirectoryData;
            var found = new List<ArchivMeasGroupFileSlim>();
            bool finished = false;
            // Group results arrive as new-group-file events; protocol events are ignored here.
            search.ActionEventChanel += (s, e) =>
            {
                if (e is EASearchNewGroupeFileEventArgs)
                    found.AddRange(((EASearchNewGroupeFileEventArgs)e).ArchivFiles);
                finished |= e is EASearchFinishedEventArgs;
            };
            Call(search, "StartSearch", new MeasSearchFilterData
            {
                FilterMode = EMeasArchivFilterMode.Group, StartPath = search.CurrentSearchPath, ComponentName = "*", ComponentBatch = "*",
                ComponentSerialNo = "*", DeviceType = "*", MeasResultsFilter = EMeasArchivResultSearchMode.NoFilter
            });
            Assert.True(WaitFor(() => finished));
            var sum = found.Single();
            // The .sum's Result is true exactly when the task's last total was IO.
            Assert.Equal(task.LastResult.Total == EBCPMeasResult.IO, sum.Result);
            // the group's time (its latest protocol) read back as written, whatever the machine's date format
            var saved = _plugIn.LoadMeasFile(Files("*.meas9307").Single());
            // Both times are formatted with the sortable "s" pattern, so the comparison holds
            // whatever date format the machine uses.
            Assert.Equal(saved.Info_Date.ToString("s"), sum.MeasDate?.ToString("s"));
            // printing the selected group protocol (MeasArchivGroupSearchControl): one line a station
            var report = new GroupeProtocolReport().GetReportdata(sum.FilePathWithName);
            // Out of all report lines, exactly one has LineMode 51, and that is the station line.
            var station = report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(c => c.Content).Single(l => l.LineMode == 51);
            // Columns 3 to 5 of that line hold the device serial, the uploaded program name and 0.
            Assert.Equal(new object[] { device.Serial, "Einpressen", 0 }, station.Skip(3).Take(3).Select(t => t.Text));
            // Expanding the found group files into their protocols has to give exactly the one
            // station protocol, named as the saved file.
            var protocol = ((List<ArchivMeasProtocolFileSlim>)Call(search, "GetProtocolFilesFromGroupFiles", found)).Single();
            Assert.True(protocol.IsValid);
            Assert.Equal(Path.GetFileName(Files("*.meas9307").Single()), protocol.FileName);
            Assert.Equal("Einpressen", protocol.MeasProgName);
        }

        [Fact]
        public void AStationNamedWithACommaKeepsItsTaskWhenTheDeviceListIsSavedAndLoaded()
        {
            var device = Device();
            // The comma is the case tested: the station name has to survive the list file's save
            // and load unsplit.
            device.StationName = "Linie 1, Presse 2";
            var list = DeviceList(device);
            var measurement = _context.GetService<CBCMMeasurement>();
            measurement.Init(list, true);
            // the station added to the autonom group (its task takes the station name), then the list saved and loaded
            var config = (CBCMMeasurementGroupeBaseConfigController)measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeAutonom).Controller;
            Assert.True(config.AddNewTask(device));
            Assert.True(config.ApplyConfiguration());
            string file = Path.Combine(_dir, "DeviceList.inf");
            var provider = _context.GetService<IBCPPersistenceProvider>();
            Assert.True(provider.Save(file, list));
            // The loaded list's autonom task has to keep the name, the device key and its
            // validity.
            var task = provider.Load<DeviceListModel>(file).MeasGroupeAutonom_Tasks.Single();
            Assert.Equal(new object[] { "Linie 1, Presse 2", device.Key, true }, new object[] { task.Name, task.DeviceKey, task.IsValid });
        }

        /// <summary>
        /// GetGroupeResult: IO only when every station is IO, NIO as soon as one is NIO, else none.
        /// </summary>
        [Theory]
        [InlineData(new[] { 1, 1 }, 1)]
        [InlineData(new[] { 1, 2, 3 }, 2)]
        [InlineData(new[] { 1, 3 }, 0)]
        [InlineData(new[] { 1, -1 }, 0)]
        public void GroupIsOkOnlyWhenEveryStationIsOkAndNokWhenOneIsNok(int[] results, int groupResult)
        {
            // Tasks with no device are enough here, because GetGroupeResult only reads each task's
            // CurrentResult.
            var groupe = _context.GetService<CBCMMeasurementGroupeSpecialTask>();
            foreach (int result in results)
                groupe.MeasTasks.Add(new MeasurementDeviceTaskMissDevice
                {
                    CurrentResult = result < 0 ? null : CBCMMeasurementResult.CreateResult(0, (EBCPMeasResult)result)
                });
            Assert.Equal((EBCPMeasResult)groupResult, Call(groupe, "GetGroupeResult"));
        }

        #endregion

        #region laboratory, data logger, device check

        /// <summary>
        /// Laboratory window (the device's current measurement) and data logger (the device's
        /// logged measurements): read from the device, then saved with automatic names.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LaboratoryReadsTheMeasurementOrTheLoggerOfTheDeviceAndSavesThem(bool logger)
        {
            var device = Device();
            // A part is measured first so the device has a current measurement for the laboratory
            // mode to read.
            Measure(device);
            // The logger reads go to the Log folder, and the current measurement goes to the Lab
            // folder.
            string folder = logger ? _settings.DirectoryMeaslog : _settings.DirectoryLaboratory;
            using (var controller = _context.GetService<MeasLaborController>())
            {
                // DeviceListDeviceContextMenuController: MeasLaborForm.ShowAsDeviceLaborMode, then "read"
                Call(controller, "SetDeviceLaborMode", device, logger, folder);
                // Reading may show dialogs, and Answering confirms them.
                Answering(() => Call(controller, "ReadFromDevice"));
                var list = ((IList)Get(controller, "MeasProtocolsList")).Cast<DC9307MeasParameter>().ToList();
                // Logger mode expects as many protocols as the second comma-separated field of
                // DSTA? reports; otherwise exactly one is expected, with a KRVA_Count equal to the
                // first field of KRVA?.
                Assert.Equal(logger ? int.Parse(Query(device, "DSTA?").Split(',')[1]) : 1, list.Count);
                if (!logger)
                    Assert.Equal(uint.Parse(Query(device, "KRVA?").Split(',')[0]), list[0].KRVA_Count);

                var user = (UserSettings)_context.UserSettings;
                // Both export flags are set, so SaveFiles saves every protocol under an automatic
                // name instead of asking for one.
                user.ExportAllFiles = user.ExportAutoNamedSaveFiles = true;
                Assert.True((bool)Answering(() => Call(controller, "SaveFiles")));
                // One .meas9307 per read protocol in the chosen folder, and each protocol's
                // Filename points at an existing file.
                Assert.Equal(list.Count, Directory.GetFiles(folder, "*.meas9307").Length);
                Assert.All(list, p => Assert.True(File.Exists(p.Filename)));
            }
        }

        private IBCDDevice StandInDevice(DeviceStandInFixture standIn)
        {
            // Same UDP settings shape as Device(), but for any fixture type and identified through
            // that type's plug-in.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 1000, 2, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), standIn.EndPoint);
            var device = _context.GetService<IBCDDeviceManager>().GetDevice(standIn.Type).IdentDevice(settings);
            Assert.NotNull(device);
            return device;
        }

        /// <summary>Battery test laboratory (2511): a new measurement taken as record, then saved.</summary>
        [Fact]
        public void BatteryLaboratoryTakesTheNewMeasurementAsRecordAndSavesIt()
        {
            // A fixture of its own for the 2511, disposed at the end of this test, in addition to
            // the class's 9307.
            using (var standIn = new DeviceStandInFixture("2511", "251101", "127.0.0.1"))
            using (var controller = _context.GetService<MeasLaborBatteryController>())
            {
                Call(controller, "SetDeviceLaborMode", StandInDevice(standIn), false, _settings.DirectoryLaboratory);
                // The measurement has to finish within the five-second limit before a record is
                // created from it.
                Assert.True(controller.StartAndWaitForMeasurement(5000));
                var record = (IBCPMeasParameters)Call(controller, "InitNewResistanceMeasurement");
                // The new record is the only entry of the protocol list and counts as unfinished
                // until it is saved.
                Assert.Same(record, ((IList)Get(controller, "MeasProtocolsList")).Cast<object>().Single());
                Assert.True(record.IsResistomatMeasurementNotFinished);

                var user = (UserSettings)_context.UserSettings;
                user.ExportAllFiles = user.ExportAutoNamedSaveFiles = true;
                Assert.True((bool)Answering(() => Call(controller, "SaveFiles")));
                Assert.True(File.Exists(record.Filename));
                // Saving marks the record finished.
                Assert.False(record.IsResistomatMeasurementNotFinished);
            }
        }

        /// <summary>Resistomat laboratory (2311): the resistance values the device measures reach the window.</summary>
        [Fact]
        public void ResistomatLaboratoryPassesTheMeasuredResistanceToTheWindow()
        {
            using (var standIn = new DeviceStandInFixture("2311", "231101", "127.0.0.1"))
            using (var controller = _context.GetService<MeasLaborResistomatController>())
            {
                Call(controller, "SetDeviceLaborMode", StandInDevice(standIn), false, _settings.DirectoryLaboratory);
                var record = (IBCPMeasParameters)Answering(() => Call(controller, "InitNewResistanceMeasurement"));
                Assert.True(record.IsResistomatMeasurementNotFinished);
                var values = new List<CBCPMeasResistanceSingleValue>();
                // Each value event delivers its resistance part, and the handler collects these.
                controller.NewMeasurementValuesAvailableEvent += (s, e) => values.Add(e.Param.ResistanceParams);
                controller.MeasResistanceActive = true;
                // the function control reads until "stop" is pressed
                var reading = System.Threading.Tasks.Task.Run(() => Call(controller, "ReadResistanceValue", true, 100));
                Assert.True(WaitFor(() => values.Count > 0), "value");
                Call(controller, "CancelReadResistanceValue");
                // The loop must end within ten seconds of the cancel, and the first value must be
                // above zero.
                Assert.True(reading.Wait(10000));
                Assert.True(values[0].ResistanceValue > 0);
            }
        }

        [Fact]
        public void ResistomatLaboratoryPassesTheLaterValuesAndEndsAfterAWindowFailedOnAValue()
        {
            using (var standIn = new DeviceStandInFixture("2311", "231101", "127.0.0.1"))
            using (var controller = _context.GetService<MeasLaborResistomatController>())
            {
                Call(controller, "SetDeviceLaborMode", StandInDevice(standIn), false, _settings.DirectoryLaboratory);
                Answering(() => Call(controller, "InitNewResistanceMeasurement"));
                int seen = 0;
                // The handler throws on every value, so seen above 1 proves the loop carried on
                // after the first failure.
                controller.NewMeasurementValuesAvailableEvent += (s, e) => { seen++; throw new InvalidOperationException(); };
                controller.MeasResistanceActive = true;
                var reading = System.Threading.Tasks.Task.Run(() => Call(controller, "ReadResistanceValue", true, 100));
                // each failure is shown; answered, the next value still reaches the window
                bool later = (bool)Answering(() => WaitFor(() => seen > 1));
                Call(controller, "CancelReadResistanceValue");
                // Ending after the cancel is also awaited under Answering, because a failure
                // dialog may still be open.
                Assert.True((bool)Answering(() => WaitFor(() => reading.IsCompleted, 10000)));
                Assert.True(later, "later value");
            }
        }

        [Fact]
        public void DeviceCheckFindsTheStationOnlineAndRemovesTheStationThatDoesNotAnswer()
        {
            var device = Device();
            // A second 9307 object with another serial, built without identification.
            var missing = (CBD9307Device)((IBCDDevicePlugIn)_plugIn).GetDeviceObject();
            missing.Serial = "654321";
            int port;
            // The probe binds a free loopback port, reads its number and is disposed at once, so
            // no socket is listening there when the check sends to it.
            using (var probe = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            // A short timeout and the unused port make this station fail the check quickly.
            missing.CommunicationSettings = CBCCSettingsBase.FactoryUDP("", "", 500, 1, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), new IPEndPoint(IPAddress.Loopback, port));
            var measurement = _context.GetService<CBCMMeasurement>();
            measurement.Init(DeviceList(device, missing), true);
            var config = (CBCMMeasurementGroupeBaseConfigController)measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeAutonom).Controller;
            // Both stations go into the autonom group; the && chain stops at the first failing
            // call.
            Assert.True(config.AddNewTask(device) && config.AddNewTask(missing) && config.ApplyConfiguration());

            // MeasCheckForm: the I/O check of every station, then the chosen action carried out
            using (var check = _context.GetService<MeasCheckController>())
            {
                check.Init(measurement);
                check.StartResultBuilder();
                // The check runs in the background and may take up to sixty seconds here.
                Assert.True(WaitFor(() => check.CheckIsNotRunning, 60000), "check finished");
                // The answering station needs nothing, while the silent one is proposed for
                // removal from all tasks.
                Assert.Equal(MeasCheckActionEnum.NoActionRequired, check.ResultItems.Single(i => i.Device == device).SelectedAction);
                var gone = check.ResultItems.Single(i => i.Device == missing);
                Assert.Equal(MeasCheckActionEnum.CompletelyRemoveDeviceInAllTasks, gone.SelectedAction);
                // Only actions marked for execution are carried out by ExceuteUserAction.
                gone.ExecuteSelectedAction = true;
                check.ExceuteUserAction();
                // Afterwards only the answering station's task is left, and the check reports all
                // valid.
                Assert.Same(device, measurement.Groups.GetAllMeasTasks().Single().Device);
                Assert.True(check.IsAllValid);
            }
        }

        [Fact]
        public void DeviceCheckDropsOnlyTheSecondAssignmentOfAStationInASequence()
        {
            var device = Device();
            var measurement = _context.GetService<CBCMMeasurement>();
            measurement.Init(DeviceList(device), true);
            var config = (CBCMMeasurementGroupeBaseConfigController)measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeA).Controller;
            // The same device is added to group A twice, which gives two tasks.
            Assert.True(config.AddNewTask(device) && config.AddNewTask(device) && config.ApplyConfiguration());
            var groupe = measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeA);
            Assert.Equal(2, groupe.MeasTasks.Count);
            measurement.CheckIOAndTaskConfig(true);

            using (var check = _context.GetService<MeasCheckController>())
            {
                check.Init(measurement);
                check.StartResultBuilder();
                Assert.True(WaitFor(() => check.CheckIsNotRunning, 60000), "check finished");
                var twice = check.ResultItems.Single(i => i.Device == device);
                // The check proposes removing the device from only one task, and after the action
                // one task with the device remains.
                Assert.Equal(MeasCheckActionEnum.RemoveDeviceInThisTask, twice.SelectedAction);
                twice.ExecuteSelectedAction = true;
                check.ExceuteUserAction();
                Assert.Same(device, groupe.MeasTasks.Single().Device);
            }
        }

        [Fact]
        public void GroupCheckMarksTheTaskOfAStationMissingFromTheDeviceList()
        {
            var device = Device();
            var measurement = _context.GetService<CBCMMeasurement>();
            measurement.Init(DeviceList(device), true);
            var config = (CBCMMeasurementGroupeBaseConfigController)measurement.Groups.GetGroupe(EBCPMeasGroupeType.GroupeAutonom).Controller;
            Assert.True(config.AddNewTask(device) && config.ApplyConfiguration());

            // An empty device list marks the configured task as missing its device.
            measurement.Groups.CheckDirtyState(DeviceList());
            Assert.Equal(MeldaTra.Measurement.Contracts.Enums.EBCMMeasurementTaskConfigurationState.MissingDevice, measurement.Groups.GetAllMeasTasks().Single().ConfigurationState);
        }

        [Fact]
        public void UsbStickExplorerListsTheStickFilesWithTheirResultsAndImportsThemByDate()
        {
            // a 9311 stick file: ten header lines (time stamp in line 9), then the table
            string stick = Path.Combine(_dir, "stick");
            Directory.CreateDirectory(stick);
            // One row is six ';'-separated fields: first, result, 3, 1, then 14 values joined with
            // '|', then 20 values joined with '|'.
            string Row(string first, string result, string value) =>
                first + ";" + result + ";3;1;" + string.Join("|", Enumerable.Repeat(value, 14)) + ";" + string.Join("|", Enumerable.Repeat(value, 20));
            // Ten header lines with the time stamp on the tenth, a column header row and two data
            // rows, one OK and one NOK.
            File.WriteAllLines(Path.Combine(stick, "Presse.csv"), new[]
            {
                "HEADER;9311", "Station;Presse 1", "Serial;123456", "Component;Welle", "Program;Einpressen", "ProgramNo;3", "Batch;B1", "-;-", "-;-",
                "Time;2024_05_06__07_08_09", Row("Date", "Result", "F"), Row("06.05.2024", "OK", "1.5"), Row("06.05.2024", "NOK", "2.5")
            });
            using (var explorer = new StickdataExplorer())
            {
                explorer.Show();
                ((CheckBox)Field(explorer, "chkShowTable")).Checked = true;
                Call(explorer, "ShowPathFiles", stick);
                var item = ((ListView)Field(explorer, "lvwFiles")).Items.Cast<ListViewItem>().Single();
                // Columns 1 to 6 of the file's row show component, batch, program number, program
                // name, station and serial from the header lines.
                Assert.Equal(new[] { "Welle", "B1", "3", "Einpressen", "Presse 1", "123456" },
                             item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(6).Select(t => t.Text));
                Assert.Equal(2, ((IList)Field(explorer, "MessDaten")).Count);
                // Two data rows are read: the column header row is not counted, and the OK and NOK
                // rows give one each.
                Assert.Equal(new[] { 1, 1 }, new[] { (int)Field(explorer, "io"), (int)Field(explorer, "nio") });

                // import: into the stick data folder by year and month of the file
                Call(explorer, "cmdImport_Click", null, EventArgs.Empty);
                // The import folder is built from the year and the month of the file's Time line.
                Assert.True(File.Exists(Path.Combine(_settings.DirectoryUsbStickData, "2024", "05", "Presse.csv")));
            }
        }

        [Fact]
        public void UsbStickExplorerListsTheTableOfAFileWithARowOfFiveFields()
        {
            string stick = Path.Combine(_dir, "stick5");
            Directory.CreateDirectory(stick);
            string Row(string first, string result, string value) =>
                first + ";" + result + ";3;1;" + string.Join("|", Enumerable.Repeat(value, 14)) + ";" + string.Join("|", Enumerable.Repeat(value, 20));
            File.WriteAllLines(Path.Combine(stick, "Presse.csv"), new[]
            {
                "HEADER;9311", "Station;Presse 1", "Serial;123456", "Component;Welle", "Program;Einpressen", "ProgramNo;3", "Batch;B1", "-;-", "-;-",
                "Time;2024_05_06__07_08_09", Row("Date", "Result", "F"), Row("06.05.2024", "OK", "1.5"),
                "06.05.2024;NOK;3;1;" + string.Join("|", Enumerable.Repeat("2.5", 14)), Row("06.05.2024", "NOK", "2.5")
            });
            using (var explorer = new StickdataExplorer())
            {
                explorer.Show();
                ((CheckBox)Field(explorer, "chkShowTable")).Checked = true;
                Call(explorer, "ShowPathFiles", stick);
                Assert.Equal(2, ((IList)Field(explorer, "MessDaten")).Count);
            }
        }

        #endregion

        #region protocol archive

        [Fact]
        public void ProtocolStartSearchesTheDataFolderAndOffersTheFoundProtocols()
        {
            var files = Archive();
            using (var form = new MeasArchivSearchForm())
            {
                // Program "protocol": the search window, its protocol tab searching the data folder
                form.Show();
                var controller = (MeasSearchController)Field(form, "_controllerProt");
                // The protocol search path starts with DirectoryData followed by ';', because
                // several start paths are joined with ';'.
                Assert.StartsWith(_settings.DirectoryData + ";", controller.CurrentSearchPath);
                var searchControl = (MeasArchivProtocolSearchControl)Field(form, "uctSearchProtocol");
                var rows = (IBindingList)Field(searchControl.uctProtGrid, "_colVisibleFiles");
                var threads = new HashSet<int>();
                // The thread of every grid change is recorded, to prove the rows are added on the
                // window's thread.
                rows.ListChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);

                searchControl.uctFilterControl.StartSearch();
                // The search has to have ended and the grid has to hold all three archive files.
                Assert.True(WaitFor(() => !controller.IsSearchRunning && rows.Count == files.Count), "found " + rows.Count);
                // the grid is filled on the window's thread, and the window offers to open what was found
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads);
                // With protocols found, the window enables opening them all.
                Assert.True(((Button)Field(form, "btnOpenAll")).Enabled);
                form.Close();
            }
        }

        [Fact]
        public void FoundProtocolsOpenInTheViewerAndAreExported()
        {
            var files = Archive();
            var found = Search(_context.GetService<MeasSearchController>(), new MeasSearchFilterData
            {
                FilterMode = EMeasArchivFilterMode.Protocol, StartPath = _settings.DirectoryData, ComponentName = "*", ComponentBatch = "*",
                ComponentSerialNo = "*", DeviceType = "*", MeasProgramNo = "*", MeasProgramName = "*", AdditionalFilterValue = "*",
                MeasResultsFilter = EMeasArchivResultSearchMode.NoFilter
            });
            using (var window = new Form())
            using (var controller = _context.GetService<MeasLaborController>())
            {
                // MeasSearchController.ShowAllFiles: the viewer's controller loads the files in the
                // background and hands each protocol to the window's thread
                Assert.NotEqual(IntPtr.Zero, window.Handle);
                Set(controller, "SynchronizeContext", window);
                var list = (IBindingList)Get(controller, "MeasProtocolsList");
                var threads = new HashSet<int>();
                list.ListChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                // The start paths are joined with ';', and the files load in the background.
                Call(controller, "SetArchivFilesAsync", found, _settings.DirectoryData + ";" + _dir);
                Assert.True(WaitFor(() => list.Count == files.Count), "loaded " + list.Count);
                // All list changes happen on the test's thread, which owns the window.
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads);

                // export of all protocols as workbooks (the export dialog answered OK)
                var user = (UserSettings)_context.UserSettings;
                user.ExportAllFiles = user.ExportAutoNamedExcelFiles = true;
                // With ExportFileFormat 1 the test expects one .xlsx per protocol under
                // DirectoryData.
                user.ExportFileFormat = 1;
                Assert.True((bool)Answering(() => Call(controller, "ExportFiles")));
                Assert.Equal(files.Count, Files("*.xlsx").Count);
            }
        }

        /// <summary>
        /// The archive filters: date by the year and MMdd folders, component by folder, batch and
        /// device serial by file name, program and result by the file's content.
        /// </summary>
        [Theory]
        [InlineData(null, null, "*", "*", "*", EMeasArchivResultSearchMode.NoFilter, "*", "abc")]
        [InlineData("2023-03-15", "2023-12-31", "*", "*", "*", EMeasArchivResultSearchMode.NoFilter, "*", "b")]
        [InlineData(null, "2023-03-14", "*", "*", "*", EMeasArchivResultSearchMode.NoFilter, "*", "a")]
        [InlineData(null, null, "Na*", "*", "*", EMeasArchivResultSearchMode.NoFilter, "*", "c")]
        [InlineData(null, null, "W.lle", "*", "*", EMeasArchivResultSearchMode.NoFilter, "*", "")]
        [InlineData(null, null, "*", "B1", "*", EMeasArchivResultSearchMode.NoFilter, "*", "ac")]
        [InlineData(null, null, "*", "*", "*", EMeasArchivResultSearchMode.NoFilter, "2?2", "b")]
        [InlineData(null, null, "*", "*", "1", EMeasArchivResultSearchMode.NoFilter, "*", "ac")]
        [InlineData(null, null, "*", "*", "*", EMeasArchivResultSearchMode.OnlyIO, "*", "a")]
        [InlineData(null, null, "Welle", "*", "*", EMeasArchivResultSearchMode.OnlyNIO, "*", "b")]
        public void ArchiveSearchFiltersByDateComponentBatchDeviceProgramAndResult(string from, string to, string component, string batch,
                                                                                   string program, EMeasArchivResultSearchMode result, string deviceSerial, string expected)
        {
            var files = Archive();
            var search = _context.GetService<MeasSearchController>();
            var found = Search(search, new MeasSearchFilterData
            {
                FilterMode = EMeasArchivFilterMode.Protocol, StartPath = _settings.DirectoryData + ";" + Path.Combine(_dir, "missing"),
                MeasDateFrom = from == null ? (DateTime?)null : DateTime.Parse(from), MeasDateTo = to == null ? (DateTime?)null : DateTime.Parse(to).AddHours(23),
                ComponentName = component, ComponentBatch = batch, ComponentSerialNo = "*", DeviceType = "*", MeasProgramNo = program,
                MeasProgramName = "*", MeasResultsFilter = result, AdditionalFilterMode = EMeasArchivAdditionalFilterMode.DeviceSerialNo,
                AdditionalFilterValue = deviceSerial
            });
            // Found file names map back to letters and are sorted, so "ac" means protocols a and c
            // in any order.
            Assert.Equal(expected, string.Concat(found.Select(f => files[f.FileName]).OrderBy(k => k)));
            // Each key is one letter, so the expected string's length is the count the controller
            // has to report.
            Assert.Equal(expected.Length, search.CurrentFoundFiles);
        }

        #endregion
    }
}
