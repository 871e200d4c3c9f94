/*
 * Drives the 2511 plug-in through its jobs against one fixture device reached over UDP on
 * loopback. Each test gets its own temp folder and app context from Start, takes the plug-in from
 * the device manager, and identifies the device through Device, which also resets the channel mask
 * on the device that all tests share. Jobs that open modal forms or message boxes run inside
 * WithDialogWatchdog or Answering, whose WinForms timers answer or close those forms so a stuck
 * job returns instead of blocking. Ask sets device state before a job and reads it back
 * afterwards. The last tests check the converter, the telegram framing, a loopback TCP DMM and a
 * workbook directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DigiControl.Settings;
using GALSAZA.Device.DC2511;
using GALSAZA.Device.DC2511.Communication;
using GALSAZA.Device.DC2511.Communication.Telegrams;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.UI.Forms;
using GALSAZA.Device.DC2511.UI.Forms.Toleranztest;
using GALSAZA.Devices.DCDevX;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Telegrams;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory;
using MeldaTra.Parameters.Enums;
using Xunit;
using static DigiControl.Tests.TestSupport;

namespace DigiControl.Tests
{
    /// <summary>
    /// Battery test module 2511 (024): every job through the plug-in that the device manager gives for
    /// "2511", device jobs against one stand-in on 127.0.0.1 (found as the device search finds it:
    /// IdentDevice with the replier's UDP settings). Dialogs are not shown: the code below them runs.
    /// </summary>
    [Collection("DC2511 and DC9306")]   // one app context: the two classes do not run side by side
    public class DC2511Tests : IClassFixture<DC2511Tests.Station>, IDisposable
    {
        /// <summary>One stand-in and one work folder for the whole class.</summary>
        public sealed class Station : IDisposable
        {
            /// <summary>
            /// xUnit builds this once for the whole class through IClassFixture, so every test
            /// talks to the same device, whose serial 251101 the assertions expect. Device uses its
            /// endpoint unless a test passes a fixture of its own.
            /// </summary>
            public readonly DeviceStandInFixture StandIn = new DeviceStandInFixture("2511", "251101", "127.0.0.1");

            /// <summary>
            /// xUnit calls this after the class's last test, which shuts the shared device fixture
            /// down.
            /// </summary>
            public void Dispose()
            {
                StandIn.Dispose();
            }
        }

        /// <summary>
        /// The program's start as far as the jobs need it (Program.Main): the app context handed to
        /// GlobalFactory and Program, the settings read from (here absent) files in the given folder,
        /// the start folder with System\ParamDefault* and System\Reports, the rights of a logged-on user.
        /// </summary>
        internal static DigiControlAppContext Start(string folder)
        {
            // Every later line changes this context, and the test constructor calls Start for each
            // test, so no context is shared between tests.
            var context = SettingsStart.Context(folder);
            // The test binaries' folder serves as the start folder, so System\ParamDefault* and
            // System\Reports have to lie next to them. BaseDirectory is stored without a trailing
            // separator.
            context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            // The cast to the concrete ApplicationSettings throws InvalidCastException if the
            // context holds another implementation.
            var settings = (ApplicationSettings)context.ApplicationSettings;
            // The chained assignment points the service, parameter and data folders at the same
            // temp folder, so anything a job writes there is removed with the folder in Dispose.
            settings.DirectoryService = settings.DirectoryParam = settings.DirectoryData = folder;
            settings.DirectoryReports = Path.Combine(context.CurrentStartAppPath, "System", "Reports");
            settings.CurrentUsername = "Tester";    // the logon
            // Rights are looked up by key in RightsDict. Tests that need further rights, such as
            // RightChangeDeviceTime, add them themselves.
            context.RightsDict["RightSendParameter"] = true;
            return context;
        }

        /// <summary>
        /// A dialog that the code shows modally (the transfer progress) and that does not close
        /// itself within the time is closed, so that a failing transfer fails the test instead of
        /// hanging it.
        /// </summary>
        internal static T WithDialogWatchdog<T>(Func<T> job, int ms = 30000)
        {
            // A WinForms timer ticks only while the UI thread pumps messages, for example inside a
            // modal dialog's loop. If job never shows a modal form, the timer never fires and job
            // simply returns. The using disposes the timer when job returns or throws, so it
            // cannot close forms belonging to a later test.
            using (var timer = new System.Windows.Forms.Timer { Interval = ms })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms are closed, so forms a test shows itself with Show stay
                    // open. ToList takes a snapshot first, because closing a form changes
                    // OpenForms while it is being enumerated.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.Close();
                };
                timer.Start();
                return job();
            }
        }

        private readonly Station _station;
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// folder. The "N" format gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dc2511" + Guid.NewGuid().ToString("N"));
        private readonly DigiControlAppContext _context;
        private readonly CBD2511Pluging _plugIn;

        public DC2511Tests(Station station)
        {
            _station = station;
            Directory.CreateDirectory(_dir);
            _context = Start(_dir);
            // GetDevice looks up the plug-in by its type name. The cast throws if the manager
            // returns another plug-in type.
            _plugIn = (CBD2511Pluging)_context.GetService<IBCDDeviceManager>().GetDevice("2511");
        }

        public void Dispose()
        {
            // The recursive delete removes everything the test wrote. It throws if a file in the
            // folder is still open, which fails the test at disposal.
            Directory.Delete(_dir, true);
        }

        /// <summary>The device as the search adds it: IdentDevice with the replier's UDP settings.</summary>
        private CBD2511Device Device(DeviceStandInFixture standIn = null)
        {
            // Local port 0 lets the OS choose a free port for the client side. The remote end is
            // the fixture's endpoint, the shared one unless a test passes its own.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 1000, 2, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), (standIn ?? _station.StandIn).EndPoint);
            // IdentDevice yields null when nothing valid answers at that endpoint, and the NotNull
            // check turns that into a test failure.
            var device = (CBD2511Device)_plugIn.IdentDevice(settings);
            Assert.NotNull(device);
            // The reset is needed because the device is shared across the class and tests change
            // its mask (KANL! 3, KANL! 5, default initialisation).
            Ask(device, "KANL! 31");    // every test starts with all five channels active
            return device;
        }

        private string Ask(CBD2511Device device, string command)
        {
            string answer;
            // The command is the assertion message, so a failed exchange names the command that
            // failed. The reply text comes back through the out parameter.
            Assert.True(_plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>
        /// Checks the data read during identification, then shows that a serial mismatch makes the
        /// error-state check fail.
        /// </summary>
        [Fact]
        public void IdentDeviceReadsTheDeviceDataAndChecksTheSerial()
        {
            var device = Device();
            Assert.Equal("251101", device.Serial);
            Assert.Equal("2511", device.DeviceTypeName);
            Assert.True(device.Online);
            Assert.Equal("StandIn2511", device.StationName);

            // Online is cleared first, so the final assertion shows it stays false after the check
            // finds a different serial at the address.
            device.Online = false;
            device.Serial = "999999";   // another module answers at that address
            Assert.False(_plugIn.CheckDeviceErrorStateOk(device, false));
            Assert.False(device.Online);
        }

        [Fact]
        public void NewParametersComeFromTheDefaultFileAndOpenInTheEditForm()
        {
            // A new parameter set comes from the default parameter file that Start's folder setup
            // provides, marked with the ident para2511.
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            Assert.Equal("para2511", parameter.Info_Ident);
            var device = Device();
            using (var form = new ParameterForm(parameter, device))
            {
                form.Show();    // ShowEditParameterForm shows it modally; Load binds the editor to set and device
                // The expected status text is built from the same resource format the form uses,
                // filled with the device's long type name and serial. This shows the editor was
                // bound to the connected device.
                Assert.Equal(string.Format(GALSAZA.Device.DC2511.Properties.Resources.StatusConnectedWith, device.DeviceTypeNameLong, device.Serial),
                             Field<ToolStripStatusLabel>(form.uctrl2311Param1, "tssl_StatusOnline").Text);
                form.Close();
            }
        }

        [Fact]
        public void ParametersSavedToAFileLoadBackWithTheirValues()
        {
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            // Two non-default values are set, so the reload can only match if they were actually
            // written to the file.
            parameter.KANL = 5;
            parameter.BART_P3 = 2;
            string file = Path.Combine(_dir, "Backup.para2511");
            Assert.True(_plugIn.SaveDeviceParameterObjectToFile(parameter, file));

            var loaded = (D2511Parameter)_plugIn.LoadDeviceParameterObjectFromFile(file);
            Assert.Equal(5, loaded.KANL);
            Assert.Equal(2, loaded.BART_P3);
            Assert.Equal("para2511", loaded.Info_Ident);
        }

        [Fact]
        public void CellVoltageLimitsTheWrongWayRoundAreListedWithTheirMessage()
        {
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            parameter.KANL_01 = true;
            parameter.LENA_1_Ucell = true;
            // A lower limit of 5 above an upper limit of 4.2 is the reversed pair that makes
            // ValidateSettings return false.
            parameter.LIMT1_LowerLimitUcell = 5f;
            parameter.LIMT1_UpperLimitUcell = 4.2f;
            Assert.False(parameter.ValidateSettings(0));
            // Assert.Single with a predicate requires exactly one problem keyed on the lower
            // limit, so the pair is reported once and not for both fields.
            var problem = Assert.Single(parameter.ValidatingProblems, p => p.Key == "LIMT1_LowerLimitUcell");
            // The message is rebuilt from the same resources and values, with the trailing "!" the
            // validation adds, and compared with the end of the problem text.
            Assert.EndsWith(string.Format(GALSAZA.Device.DC2511.Properties.Resources.ValueXMustBeLessThanY, GALSAZA.Device.DC2511.Properties.Resources.LowerLimitForUcell, 5f,
                GALSAZA.Device.DC2511.Properties.Resources.UpperLimitForUcell, 4.2f) + "!", problem.ProblemText);
        }

        [Fact]
        public void ParametersArePrinted()
        {
            // The test fails at once, with a clear message, on a machine without printers, instead
            // of failing somewhere inside the print job.
            var printers = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
            Assert.True(printers.Count > 0, "List & Label prints only where a printer is installed");
            var userSettings = (UserSettings)_context.UserSettings;
            userSettings.PrinterName = printers[0];
            // PDF as report destination makes the print write a file, which the last assertion
            // reads.
            userSettings.ReportDestination = "PDF";
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            parameter.KANL_01 = parameter.LENA_1_Rac = true;
            parameter.LIMT1_LowerLimitRac = 4711f;
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;   // a new set, as File > new parameters marks it (no file to name)
            // one engine for all prints keeps the export options of the last one: start as the first print does
            var engine = typeof(CBD2511Pluging).Assembly.GetTypes().Single(t => t.Name == "CPRLLPrintBase").GetField("Ll", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The static engine field is null until the first print in this process. Then there
            // are no export options to clear. Finding the type with Single throws if no type, or
            // more than one, has that name.
            if (engine != null)
                Call(engine.GetType().GetProperty("ExportOptions").GetValue(engine), "Clear");
            string temp = Environment.GetEnvironmentVariable("Temp");
            // The report engine writes its PDF into the Temp folder. Pointing Temp at the test
            // folder makes the file land where the assertion looks and get deleted with it. The
            // finally restores the old value for later tests in the process.
            Environment.SetEnvironmentVariable("Temp", _dir);
            try
            {
                Assert.True(WithDialogWatchdog(() => _plugIn.PrintParameter(null, parameter, false, false, null), 10000));
            }
            finally
            {
                Environment.SetEnvironmentVariable("Temp", temp);
            }
            // ReadAllText searches the PDF's raw content as text, so the value 4711 and its unit
            // have to appear there as plain characters.
            Assert.Contains("4711 " + GALSAZA.Device.DC2511.Properties.Resources.LimitRacUnit, File.ReadAllText(Path.Combine(_dir, "DeviceParameter.pdf")));
        }

        [Fact]
        public void ParametersWrittenToTheDeviceAreReadBackFromIt()
        {
            var device = Device();
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            parameter.KANL = 6;
            parameter.BART_P2 = 2;
            // The default watchdog of 30 s closes the transfer progress dialog if the write hangs,
            // so the job returns false instead of blocking.
            Assert.True(WithDialogWatchdog(() => _plugIn.WriteParameterToDevice(device, parameter, false)));

            // A separate read proves the values went to the device. The read set is marked as
            // coming from the device, unlike the default set that was written.
            var read = (D2511Parameter)WithDialogWatchdog(() => _plugIn.ReadParameterFromDevice(device, false));
            Assert.Equal(EBCPParameterSource.Device, read.Info_Source);
            Assert.Equal(6, read.KANL);
            Assert.Equal(2, read.BART_P2);
        }

        [Fact]
        public void ReadingAllProgramsFromTheDeviceFillsEveryProgramSlot()
        {
            var device = Device();
            var parameter = (D2511Parameter)_plugIn.GetDeviceParameterObject();
            // Emptying every slot first means the later non-null check can only pass if the read
            // filled each slot itself.
            Array.Clear(parameter.Programs, 0, parameter.Programs.Length);
            // The read/write class is not public, so it is created through reflection with
            // nonPublic set to true, and it needs Initialize with the context before use.
            var readWrite = Activator.CreateInstance(typeof(CBD2511Pluging).Assembly.GetType("GALSAZA.Device.DC2511.Communication.DC2511ReadWriteParameter"), true);
            Call(readWrite, "Initialize", _context);
            // The protocol is disposed when the using ends, after the read that runs inside it has
            // finished.
            using (var protocol = _plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                Assert.True((bool)WithDialogWatchdog(() => Call(readWrite, "ReadParameterAndAllProgramsFromDevice", protocol, device, parameter)));
            Assert.All(parameter.Programs, p => Assert.True(p != null && p.IsActive));
            // Slot 3 holding program number 3 shows that the programs land in the slots matching
            // their numbers.
            Assert.Equal(3, parameter.Programs[3].ProgNo);
        }

        [Fact]
        public void DevicePropertiesReadTheDeviceDataAndSendAChangedStationName()
        {
            var device = Device();
            // The station name is cleared, so the later equality proves UpdateDeviceData read it
            // again from the device.
            device.StationName = "";
            using (var protocol = _plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // ShowDevicePropertyForm: refresh the device data, then the property dialog
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                // StartCommunication has to succeed before UpdateDeviceData, which uses the same
                // open protocol.
                Assert.True(_context.GetService<DC2511ReadWriterBase>().UpdateDeviceData(device, protocol));
            }
            Assert.Equal("StandIn2511", device.StationName);

            using (var form = new PropertyForm(device, _plugIn))
            {
                form.Show();
                // The form is bound to the device object, so setting the property here stands for
                // the operator's edit.
                device.StationName = "Linie 7";     // the operator edits the bound field
                Click(form, "butOk");               // OK: STAN! to the device, then the form closes
                Assert.True(form.IsDisposed || !form.Visible);
            }
            // Reading STAN? from the device, and not the device object's property, shows that OK
            // really sent the name.
            Assert.Equal("Linie 7", Ask(device, "STAN?"));
        }

        [Fact]
        public void ClockSyncSetsTheDeviceClock()
        {
            var device = Device();
            // The clock is first set to a fixed value, so the final check reflects what the sync
            // sent and not the clock as it was before.
            Ask(device, "TIDA! 05,03,31,14,07,09,45");
            _context.RightsDict["RightChangeDeviceTime"] = true;
            // the dialog's OK sends the PC time (TIDA!) and reports it in a message box
            Assert.Single(Answering(DialogResult.OK, () => Assert.True(_plugIn.ShowClockSyncForm(device)), form => Call(form, "butOk_Click", form, EventArgs.Empty)));
            // Only the date prefix in the device's dd,MM,yy form is compared. The time fields that
            // follow are not checked.
            Assert.StartsWith(DateTime.Now.ToString("dd,MM,yy"), Ask(device, "TIDA?"));
        }

        [Fact]
        public void StatisticResetShowsAndClearsThePieceAndNokCounters()
        {
            var device = Device();
            // This mask leaves channel 1 active and channel 3 inactive, as the label checks below
            // expect. STRT! then runs a measurement, so channel 1's piece counter is above zero.
            Ask(device, "KANL! 3");
            Ask(device, "STRT!");
            using (var form = new EditProgramdataForm(device, _plugIn, ProgramEditFormMode.StatisticReset))
            {
                form.Show();        // Load: SIST? and ANIO? into the channel labels
                // Controls.Find searches nested containers. Single throws if the label is missing
                // or exists twice.
                var counter = (System.Windows.Forms.Label)form.Controls.Find("labCountCh1", true).Single();
                Assert.NotEqual("0", counter.Text);
                Assert.Equal("0", form.Controls.Find("labCountCh3", true).Single().Text);

                Click(form, "cmdResetAll");     // SIRE!, then read again
                // The same label object is checked again after the reset, because the form updates
                // its labels in place.
                Assert.Equal("0", counter.Text);
                Assert.Equal("0", form.Controls.Find("labNioCh1", true).Single().Text);
                form.Close();
            }
        }

        [Fact]
        public void DefaultInitialisationSetsTheDeviceParametersBackOnlyWhenConfirmedAndBasicCalibrationIsAcknowledged()
        {
            var device = Device();
            Ask(device, "KANL! 5");
            // ok starts as true, so the following false check proves that the call itself returned
            // false.
            bool ok = true;
            Answering(DialogResult.No, () => ok = _plugIn.DefaultInitialisierung(device));
            Assert.False(ok);
            // With the question answered No, the mask set just before is still 5, so nothing was
            // sent to the device.
            Assert.Equal("5", Ask(device, "KANL?"));
            // question and result box each: GINI!, then GABG!
            var captions = Answering(DialogResult.Yes, () => ok = _plugIn.DefaultInitialisierung(device) && _plugIn.GrundabgleichLaden(device));
            // Both calls have to succeed. The && skips loading the basic calibration if the
            // default initialisation fails.
            Assert.True(ok);
            Assert.Equal(4, captions.Count);
            // 31 is the mask the default initialisation leaves, the same value Device sets. That
            // is why the test changes it to 5 first.
            Assert.Equal("31", Ask(device, "KANL?"));
        }

        /// <summary>
        /// PerformClick raises the button's Click as a user click would. Find searches nested
        /// containers, and Single throws if the name matches no button or more than one.
        /// </summary>
        private static void Click(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        /// <summary>
        /// Runs a job as the program calls it: its message boxes are answered with answer (their captions
        /// returned), the modal dialog it opens gets dialog and is then closed; whatever is still open
        /// after 30 s is closed, so that a hanging job fails instead of blocking.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action job, Action<Form> dialog = null)
        {
            // Captions are collected in the order the message boxes appear, and the caller counts
            // them (Assert.Single, Assert.Empty, a count of four).
            var captions = new List<string>();
            // Remembers which dialogs already got their callback, so a dialog still open on later
            // ticks is not handled twice.
            var handled = new HashSet<Form>();
            var end = DateTime.Now.AddSeconds(30);
            // A 100 ms interval polls for new modal forms while the job's modal loops pump
            // messages. If the job opens none, the timer never fires and the job runs straight
            // through.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Message boxes are recognised by the runtime type name as a string, not
                        // by a type reference. Setting DialogResult on a modal form closes it and
                        // makes its ShowDialog return answer. Message boxes are answered even
                        // after the 30 s deadline.
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            captions.Add(form.Text);
                            form.DialogResult = answer;
                        }
                        else if (DateTime.Now > end)
                            form.Close();
                        else if (handled.Add(form))     // after this tick: Mono's timer does not tick inside its own tick
                            form.BeginInvoke(new Action(() => { dialog?.Invoke(form); form.Close(); }));
                    }
                };
                timer.Start();
                // Exceptions from job propagate. The using still disposes the timer, so it cannot
                // act on later tests' forms.
                job();
            }
            return captions;
        }

        [Fact]
        public void JustageTransmitsTheDeviceDataInJustageMode()
        {
            var device = Device();
            // ExecuteJustage: WEIT!, then the dialog (Load: SERN? into the serial field); its device data step
            string serial = null;
            // The callback runs once the dialog is open. It takes the serial the dialog loaded,
            // enters a new type, and calls the device-data click handler directly. Answering then
            // closes the dialog.
            Answering(DialogResult.OK, () => Assert.True(_plugIn.ExecuteJustage(device)), form =>
            {
                serial = Field<TextBox>(form, "txtSerial").Text;
                Field<TextBox>(form, "txtDeviceType").Text = "2511-V2503";
                Call(form, "cmdSetDeviceData_Click", null, EventArgs.Empty);
            });
            Assert.Equal("251101", serial);
            Assert.Equal("2511-V2503", Ask(device, "TYPE?"));
            // The device-data step also stores today's date in dd.MM.yyyy form, so the adjustment
            // date matches the PC date.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), Ask(device, "ADAT?"));
            // The fixed description and the 0 read from ABGL? are further values the device-data
            // step leaves on the device.
            Assert.Equal("Battery Tester", Ask(device, "GBEM?"));
            Assert.Equal("0", Ask(device, "ABGL?"));
        }

        [Fact]
        public void MeasurementRangesTestMeasuresTenTimesAndWritesOneCsvRow()
        {
            var device = Device();
            var parameter = WithDialogWatchdog(() => _plugIn.ReadParameterFromDevice(device, false));
            using (var form = new MessbereicheTesten(parameter, device))
            {
                form.Show();
                // With the CSV option on, cmdStart writes the readings to the file named in
                // txtPathParameter, which is read after the run.
                Field<CheckBox>(form, "chkSaveAsExcel").Checked = true;
                // A zero interval runs the ten readings back to back, so the click returns
                // quickly.
                Field<NumericUpDown>(form, "numInterval").Value = 0;
                Click(form, "cmdStart");
                var file = Field<TextBox>(form, "txtPathParameter").Text;
                // The split is on '\r' only, so a '\n' after a carriage return stays at the start
                // of the next row. Where drops empty pieces, such as the one after the last line
                // break. Two rows means a header and one data row.
                var rows = File.ReadAllText(file).Split('\r').Where(r => r.Length > 0).ToArray();
                Assert.Equal(2, rows.Length);
                var values = rows[1].Split(';');
                // 42 fields: one before the data, four blocks of ten readings, one after.
                // Skip(11).Take(10) takes fields 11 to 20, the second block (Rdc), and
                // Skip(31).Take(10) takes fields 31 to 40, the fourth block (temperature). The
                // ranges are the same ones the simple measurement checks.
                Assert.Equal(1 + 40 + 1, values.Length);
                // ten readings each of Rac, Rdc, Ucell (channel 1) and the temperature
                Assert.All(values.Skip(11).Take(10), v => Assert.InRange(float.Parse(v, System.Globalization.CultureInfo.InvariantCulture), 0.5f, 1.5f));
                Assert.All(values.Skip(31).Take(10), v => Assert.InRange(float.Parse(v, System.Globalization.CultureInfo.InvariantCulture), 20f, 26f));
                form.Close();
            }
        }

        /// <summary>
        /// A DMM on a loopback TCP socket, reached as VISA resource TCPIP::127.0.0.1::port::SOCKET
        /// (the Ivi.Visa stand-in): answers *IDN? and READ?, keeps every line received.
        /// </summary>
        private sealed class LoopbackDmm : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free port. Resource reads the chosen port back from
            /// LocalEndpoint once Start has run.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Written by the connection threads and read by the test thread. Both sides lock on
            /// the list itself.
            /// </summary>
            public readonly List<string> Received = new List<string>();

            public LoopbackDmm()
            {
                _listener.Start();
                // A background thread does not keep the process alive if the listener is never
                // stopped.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public string Resource => "TCPIP::127.0.0.1::" + ((IPEndPoint)_listener.LocalEndpoint).Port + "::SOCKET";

            private void Serve()
            {
                try
                {
                    // AcceptTcpClient blocks until a client connects. It throws once Dispose stops
                    // the listener, and that exception ends the loop through the catch.
                    while (true)
                    {
                        // the code opens a session a command and keeps it: one thread a connection
                        var client = _listener.AcceptTcpClient();
                        // Each connection gets its own thread, so a session the code keeps open
                        // does not block the next connection from being accepted.
                        new Thread(() => Answer(client)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception)
                {
                    // listener stopped
                }
            }

            private void Answer(TcpClient client)
            {
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                {
                    string line;
                    // ReadLine splits on '\n' and returns null when the client closes the
                    // connection, which ends this thread and disposes the client.
                    while ((line = reader.ReadLine()) != null)
                    {
                        lock (Received)
                            Received.Add(line);
                        // Only *IDN? and READ? get a reply. Configuration commands such as the
                        // range setting are only recorded. The identity carries the serial given
                        // in the port list entry the tolerance test sets up. The reading
                        // +1.234500E+00 is 1.2345, the voltage GetVoltage is expected to return.
                        string answer = line == "*IDN?" ? "KEITHLEY INSTRUMENTS,MODEL DMM6500,04471234,1.7\n" : line == "READ?" ? "+1.234500E+00\n" : null;
                        // The character count is used as the byte count, which holds because both
                        // replies are pure ASCII.
                        if (answer != null)
                            client.GetStream().Write(Encoding.ASCII.GetBytes(answer), 0, answer.Length);
                    }
                }
            }

            public void Dispose()
            {
                // Stopping the listener makes the blocked AcceptTcpClient throw, which ends Serve.
                // Connection threads end when their clients close.
                _listener.Stop();
            }
        }

        [Fact]
        public void ToleranceTestOpensWithTheDeviceDataAndReadsTheDmmOverVisa()
        {
            var device = Device();
            using (var dmm = new LoopbackDmm())
            using (var form = new Toleranztest(device))
            {
                form.Show();
                // The form's Load fills the serial and version fields from the device passed to
                // it.
                Assert.Equal("251101", Field<TextBox>(form, "txtSerial").Text);
                Assert.Equal(device.VersionSoftware, Field<TextBox>(form, "txtVersion").Text);

                // the port list as the VISA search fills it (WMI finds none here), then "check DMM"
                Field<ComboBox>(form, "cboSystemPorts6500").DataSource = new List<CBCNamedSerialPort> { new CBCNamedSerialPort("Keithley DMM Type 6500", "04471234", "6500", dmm.Resource) };
                // The port list replaces what the device search would find, with one entry whose
                // resource points at the loopback DMM.
                Field<CheckBox>(form, "chkUse6500").Checked = true;
                // A 10 s watchdog closes any modal box the check opens, so a failed connection
                // still returns.
                WithDialogWatchdog(() => { Click(form, "cmd6500Check"); return true; }, 10000);
                // The green back colour is the success signal the check sets on its own button.
                Assert.Equal(Color.LightGreen, Field<Button>(form, "cmd6500Check").BackColor);

                // what a U-tk point does with the DMM (Measure/Get_U_Measvalue): range, then a stable reading
                var dmm6500 = Field<CKeithley6500>(form, "_Keithley6500");
                // Both values are passed by ref. The method calls write their results into them.
                float tolerance = 0, voltage = 0;
                // The assertion expects the range call to set the tolerance to 0.001 for these
                // arguments.
                Assert.True(dmm6500.SetManualVoltageRange(5f, CKeithley6500.eKeithleyMeasRange.Range10V, 0.1f, 0.01f, 0.001f, 0.0001f, ref tolerance));
                Assert.Equal(0.001f, tolerance);
                // The returned voltage is the DMM's fixed READ? reply parsed as a float.
                Assert.True(dmm6500.GetVoltage(ref voltage, 3, 0.001f));
                Assert.Equal(1.2345f, voltage);
                // The lock matches the one the connection threads take while adding lines. The
                // recorded range command shows the range setting reached the instrument.
                lock (dmm.Received)
                    Assert.Contains("SENS:VOLT:RANG 10", dmm.Received);
                form.Close();
            }
        }

        /// <summary>
        /// The tolerance test's workbook (DC2511ExcelToleranztest): a value saved for channel 1, then the basic
        /// data of channel 2 written; the workbook with the saved value stays when the test ends.
        /// </summary>
        [Fact]
        public void ToleranceTestWorkbookWithASavedValueStaysAfterTheNextChannelsBasicData()
        {
            string file = Path.Combine(_dir, "Pruefmittel.xlsx");
            var book = SpreadsheetGear.Factory.GetWorkbook();
            var sheet = book.Worksheets[0];
            // The six labels fill column 0 of rows 0 to 5. Row 6 holds the header and row 7 the
            // first data row, with the values 1 and 0 in columns 1 and 2.
            string[] labels = { "Inspector", "S/N", "Firmware", "Cal-Datum Gerät", "Prüf-Datum", "Raumtemperatur" };
            for (int row = 0; row < labels.Length; row++)
                sheet.Cells[row, 0].Value = labels[row];
            sheet.Cells[6, 0].Value = "Gerätespezifische Informationen";
            sheet.Cells[6, 1].Value = "Prüfmittel-Nr";
            sheet.Cells[6, 2].Value = "Sollwert / tatsächlicher Wert [°C]";
            sheet.Cells[6, 3].Value = "Messwerterfassung";
            sheet.Cells[7, 1].Value = "1";
            sheet.Cells[7, 2].Value = "0";
            foreach (var name in new[] { "2511_U", "2511_PT100" })
            {
                // Each copy becomes the active sheet, which is how it gets renamed. The two copies
                // and the original, renamed afterwards, all carry the same layout.
                sheet.CopyAfter(sheet);
                book.ActiveSheet.Name = name;
            }
            sheet.Name = "2511_R";
            // The workbook is written as Open XML, the format the workbook class opens through
            // Init.
            book.SaveAs(file, SpreadsheetGear.FileFormat.OpenXMLWorkbook);

            // The workbook class is not public, so it is created through reflection with nonPublic
            // set to true.
            var workbook = Activator.CreateInstance(typeof(CBD2511Pluging).Assembly.GetType("GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.DC2511ExcelToleranztest"), true);
            Assert.True((bool)Call(workbook, "Init", file));
            var pt100 = GALSAZA.Device.DC2511.Parameter.Excel_Toleranztest.E2511PruefmittelType.Type_PT100;
            // The saved 23.5 is expected at row 7, column 3 of the PT100 sheet, the measured-value
            // column of the header row.
            Assert.True((bool)Call(workbook, "SaveMeasvalueTemp", pt100, 1, 7, 0, 23.5f));
            // Writing channel 2's basic data afterwards must leave the value saved for channel 1
            // in place.
            Assert.True((bool)Call(workbook, "SetBasicDataIntoExcelDocument", pt100, 2, "Tester", "251101", "01.01.2026", "V1", "23"));
            // Dispose is reached through reflection. SuppressFinalize then keeps a finalizer, if
            // the type has one, from running a second time later in another test.
            Call(workbook, "Dispose");
            GC.SuppressFinalize(workbook);
            Assert.True(File.Exists(file));
            // Converting with the invariant culture gives "23.5" whatever the machine's culture,
            // so the comparison does not depend on the decimal separator.
            Assert.Equal("23.5", Convert.ToString(SpreadsheetGear.Factory.GetWorkbook(file).Worksheets["2511_PT100"].Cells[7, 3].Value, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void SimpleMeasurementStartsAndWaitsForNewValuesOfTheActiveChannels()
        {
            var device = Device();
            // Mask 5 leaves channels 1 and 3 active and channel 2 inactive, which is what the
            // value checks below expect.
            Ask(device, "KANL! 5");
            // LiveCounter changes each time channel 1 gets a new value, so comparing it with this
            // snapshot shows a new measurement arrived.
            int before = _plugIn.Wert.Wert1.LiveCounter;
            Assert.True(_plugIn.StartAndWaitForNewMeasurement(device, 5000, false));
            Assert.NotEqual(before, _plugIn.Wert.Wert1.LiveCounter);
            Assert.True(_plugIn.Wert.IsValid);
            Assert.InRange(_plugIn.Wert.Wert1.ValueRdc, 0.5f, 1.5f);
            Assert.InRange(_plugIn.Wert.Wert3.ValueVoltage, 3f, 4f);
            // The inactive channel reads either NaN or the not-measured marker 909090.
            Assert.True(float.IsNaN(_plugIn.Wert.Wert2.ValueRdc) || _plugIn.Wert.Wert2.ValueRdc == 909090f);
            Assert.InRange(_plugIn.Temperature, 20f, 26f);
        }

        /// <summary>A record as the laboratory mode takes it: a new measurement, then the record read from the device.</summary>
        private DC2511MeasParameter Measured(CBD2511Device device)
        {
            // Starts a measurement and waits up to 5000 ms, so the record read next holds fresh
            // values.
            Assert.True(_plugIn.StartAndWaitForNewMeasurement(device, 5000, false));
            // The method takes the device by ref as IBCDDevice. A ref argument needs a variable of
            // exactly that type, so the device is copied into one.
            IBCDDevice online = device;
            return (DC2511MeasParameter)WithDialogWatchdog(() => _plugIn.CreateNewResistanceMeasParameters(ref online));
        }

        [Fact]
        public void LaboratoryMeasurementReadsTheRecordThatIsSavedAndLoadedAsProtocolFile()
        {
            var device = Device();
            var record = Measured(device);
            Assert.True(record.WERT_10.IsValid);
            // The mask is compared as text: the record's integer turned into a string against the
            // device's KANL? reply.
            Assert.Equal(Ask(device, "KANL?"), record.KANL.ToString());
            // Element 1 of the record's INFO array holds the device serial.
            Assert.Equal("251101", record.INFO.GetValue(1).ToString());

            string file = Path.Combine(_dir, "Lab.meas2511");
            // The record is saved through the app's persistence provider, the same way the program
            // writes measurement files, and then read back with LoadMeasFile and as protocol
            // content.
            Assert.True(_context.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>().Save(file, record));
            var loaded = (DC2511MeasParameter)_plugIn.LoadMeasFile(file);
            Assert.Equal(record.WERT_10.Wert1.ValueRdc, loaded.WERT_10.Wert1.ValueRdc);
            var content = _plugIn.ReadProtocolFileContentData(file);
            Assert.True(content.IsValid);
            // MeasIO is true exactly when the record's result text equals the UI_IO resource
            // string.
            Assert.Equal(record.MeasResult == GALSAZA.Device.DC2511.Properties.Resources.UI_IO, content.MeasIO);
        }

        /// <summary>
        /// The battery laboratory's read (F5) through the plug-in's controller: nothing while the device has not
        /// measured, then the record of the measurement it holds.
        /// </summary>
        [Fact]
        public void LaboratoryReadTakesTheMeasurementTheDeviceHolds()
        {
            // A device fixture of its own with serial 251102 has not measured yet. The shared
            // device may already hold measurements from earlier tests, which would hide the
            // NoMeasurement state.
            using (var standIn = new DeviceStandInFixture("2511", "251102", "127.0.0.1"))
            {
                var device = Device(standIn);
                var controller = _plugIn.GetLaboratoryController(device);
                Assert.Equal(EBCDMeasState.NoMeasurement, WithDialogWatchdog(() => controller.GetCurrentMeasurement(device)).State);
                Assert.True(_plugIn.StartAndWaitForNewMeasurement(device, 5000, false));
                var result = WithDialogWatchdog(() => controller.GetCurrentMeasurement(device));
                Assert.Equal(EBCDMeasState.Ok, result.State);
                // The controller's record holds the same channel-1 value the plug-in's last
                // measurement stored.
                Assert.Equal(_plugIn.Wert.Wert1.ValueRdc, ((DC2511MeasParameter)result.Params).WERT_10.Wert1.ValueRdc);
            }
        }

        /// <summary>
        /// The battery laboratory's online start (its file list starts with the acquisition depth only): the
        /// measurement parameters are read and the polling for new records runs until it is stopped.
        /// </summary>
        [Fact]
        public void LaboratoryOnlineStartWithTheDepthOnlyRunsUntilStopped()
        {
            var laboratory = new DC2511MeasureLaboratory();
            ((MeldaTra.Factory.Services.CBCFServiceBase)laboratory).Initialize(_context);
            laboratory.Device = Device();
            try
            {
                // InitCommunication has to succeed before Start, which reads the measurement
                // parameters over it.
                Assert.True(laboratory.InitCommunication());
                Assert.True(WithDialogWatchdog(() => laboratory.Start(MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ResultsOnly)));
                Assert.True(laboratory.IsMeasTriggerModeRunning);
            }
            finally
            {
                // Stop runs in the finally, so the polling ends even when an assertion fails,
                // before the service is disposed. Afterwards the running flag has to be false.
                laboratory.Stop();
                ((MeldaTra.Factory.Services.CBCFServiceBase)laboratory).Dispose();
            }
            Assert.False(laboratory.IsMeasTriggerModeRunning);
        }

        /// <summary>The battery laboratory's readout of a new measurement keeps the curve it read in the history entry.</summary>
        [Fact]
        public void LaboratoryReadoutKeepsTheCurveInTheHistory()
        {
            var device = Device();
            // The device gets a fresh measurement first, so the laboratory's readout has a new
            // record to take.
            Assert.True(_plugIn.StartAndWaitForNewMeasurement(device, 5000, false));
            var laboratory = new DC2511MeasureLaboratory();
            ((MeldaTra.Factory.Services.CBCFServiceBase)laboratory).Initialize(_context);
            laboratory.Device = device;
            try
            {
                Assert.True(laboratory.InitCommunication());
                // ReadNewMeasValues is not public and is invoked by name through reflection.
                Assert.True(WithDialogWatchdog(() => (bool)Call(laboratory, "ReadNewMeasValues")));
                // The nested Single calls require exactly one history entry holding exactly one
                // curve.
                var curve = Assert.Single(Assert.Single(laboratory.MeasParameterHistory).Curves);
                Assert.NotEmpty(curve.X);
                // Each curve point has one X and one Y1 value, so both lists have the same length.
                Assert.Equal(curve.X.Count, curve.Y1.Count);
            }
            finally
            {
                ((MeldaTra.Factory.Services.CBCFServiceBase)laboratory).Dispose();
            }
        }

        /// <summary>The laboratory mode reads a reference curve back with the display flag it was written with.</summary>
        [Fact]
        public void ReferenceCurveWrittenAsShownIsReadBackAsShown()
        {
            var device = Device();
            var laboratory = new DC2511MeasureLaboratory();
            ((MeldaTra.Factory.Services.CBCFServiceBase)laboratory).Initialize(_context);
            var points = new List<PointF> { new PointF(1, 2), new PointF(3, 4) };
            using (var protocol = _plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // This array is passed as the argument list itself, so reflection writes the
                // method's out and ref results back into its elements: element 2 receives the
                // display flag and element 3 the first point list.
                var read = new object[] { protocol, 5, false, null, null };
                Assert.True((bool)Call(laboratory, "WriteReferenceCurve", protocol, 5, true, points, points));
                Assert.True((bool)Call(laboratory, "ReadReferenceCurve", read));
                // The flag starts as false in the array, so true here can only come from the value
                // written with the curve.
                Assert.True((bool)read[2]);
                // The points read back are compared element by element with the ones written.
                Assert.Equal(points, read[3]);
            }
        }

        /// <summary>
        /// The battery laboratory's graph takes a selected record as the graph control does: no message box
        /// (the record holds no mask area), the limits are the user's saved zoom.
        /// </summary>
        [Fact]
        public void LaboratoryGraphTakesTheRecordWithoutMessageBoxes()
        {
            var record = Measured(Device());
            var controller = _plugIn.GetGraphController(null);
            // The graph modes and zoom values are copied from the user settings, as the graph
            // control sets them before InitControler.
            controller.GraphModeBase = _context.UserSettings.MeasurementGraphMode;
            controller.GraphZoomMainBase = _context.UserSettings.MeasurementGraphZoomMain;
            controller.GraphZoomSecundaryBase = _context.UserSettings.MeasurementGraphZoomSecundary;
            controller.UseContext = MeldaTra.Graph.EBCGGraphUseContext.MeasurementDataCharacteristic;
            using (var graph = new MeldaTra.Graph.Graph { Size = new Size(600, 400) })
            {
                var captions = Answering(DialogResult.OK, () => Assert.True(controller.InitControler(graph, record)));
                // No captions means InitControler opened no message box for this record.
                Assert.Empty(captions);
            }
        }

        [Fact]
        public void MeasurementReportListsTheResultOfEveryActiveChannel()
        {
            var record = Measured(Device());
            var report = _plugIn.GetReportObjectForPrint(record);
            // The report's nested main categories, sub-categories, lines and texts are flattened
            // into one string per line, with the texts joined by "|".
            var lines = report.MainCategories.Cast<MeldaTra.Reporting.Objects.CBCRReportMainCategory>()
                .SelectMany(m => m.SubCategories.Cast<MeldaTra.Reporting.Objects.CBCRReportSubCategory>())
                .SelectMany(c => c.Content.Cast<MeldaTra.Reporting.Objects.CBCRReportLine>())
                .Select(l => string.Join("|", l.Cast<MeldaTra.Reporting.Objects.CBCRReportText>().Select(t => t.Text))).ToList();
            // Device enables all five channels, so each of them has a line in the report.
            for (int channel = 1; channel <= 5; channel++)
                Assert.Contains(lines, l => l.Contains(string.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, channel)));
            // The result line starts with the result label followed by the record's own result
            // text.
            Assert.Contains(lines, l => l.StartsWith(GALSAZA.Device.DC2511.Properties.Resources.Result + "|" + record.MeasResult));
        }

        /// <summary>The battery laboratory's print of saved records (DC2511MeasReport.Print) to the PDF target.</summary>
        [Fact]
        public void LaboratoryPrintPutsTheRecordsResultsIntoTheReport()
        {
            // Fails at once without a printer. As in the parameter print, Temp is redirected, so
            // the LL12MeasProtocol.pdf the print writes lands in the test folder.
            Assert.True(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0, "List & Label prints only where a printer is installed");
            _context.UserSettings.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[0];
            _context.UserSettings.ReportDestination = "PDF";
            var record = Measured(Device());
            string file = Path.Combine(_dir, "Lab.meas2511");
            Assert.True(_context.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>().Save(file, record));
            string temp = Environment.GetEnvironmentVariable("Temp");
            Environment.SetEnvironmentVariable("Temp", _dir);
            try
            {
                Assert.True(_context.GetService<GALSAZA.Device.DC2511.Meas.Reporting.DC2511MeasReport>().Print(null, false, file));
            }
            finally
            {
                Environment.SetEnvironmentVariable("Temp", temp);
            }
            // The PDF's raw text is searched, so the channel-1 heading has to appear there as
            // plain characters.
            Assert.Contains(string.Format(GALSAZA.Device.DC2511.Properties.Resources.MeasChannelX, 1), File.ReadAllText(Path.Combine(_dir, "LL12MeasProtocol.pdf")));
        }

        /// <summary>
        /// The measurement mode with Y1 and Y2 apart: the master's protocol step splits the record it read, and
        /// the Y2 task (the slave) gets its part as current and last protocol.
        /// </summary>
        [Fact]
        public void SeparateYMeasurementGivesTheY2TaskItsProtocol()
        {
            var device = Device();
            var record = Measured(device);
            // This setting is cleared before the protocol step runs.
            _context.ApplicationSettings.SetReadyBeforeDocumentation = false;
            // true requests the task for separate Y1 and Y2 measurement. The cast throws if
            // another task type comes back.
            var master = (DC2511MeasurementTaskY1Master)_plugIn.GetMeasurementDeviceTask(device, true);
            // The measured record is handed over as the master's current result protocol, as if
            // the master had read it itself.
            master.CurrentResultProtocol = MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(MeldaTra.Measurement.Contracts.EBCMMeasurementProtocolReadingState.Result_WithActivLogging, record);
            // ReadProtocolPostTask is not public and is invoked through reflection with null for
            // both arguments.
            Assert.True((bool)Call(master, "ReadProtocolPostTask", null, null));
            // The ?. turns a missing protocol into null, so IsType fails cleanly instead of
            // throwing NullReferenceException.
            Assert.IsType<DC2511MeasParameter>(master.Slave.CurrentResultProtocol?.Protocol);
            Assert.IsType<DC2511MeasParameter>(master.Slave.LastResultProtocol?.Protocol);
        }

        [Fact]
        public void MeasurementExportWritesTheWorkbookAndTheStatisticCsv()
        {
            var record = Measured(Device());
            string target = Path.Combine(_dir, "Export", "Lab.meas2511");
            // The export writes Lab.xlsx into the Export folder next to the target name. The
            // free-text value Charge 4 is looked for in it.
            Assert.True(_plugIn.ExportMeasdata(record, target, false, 1, false, "Tester", "Charge 4"));
            using (var package = System.IO.Packaging.Package.Open(Path.Combine(_dir, "Export", "Lab.xlsx"), FileMode.Open, FileAccess.Read))
            {
                // An xlsx file is a ZIP package. The text of all its parts is concatenated, so the
                // search finds the value whichever part stores it.
                string text = string.Concat(package.GetParts().Select(part => new StreamReader(part.GetStream()).ReadToEnd()));
                Assert.Contains("Charge 4", text);
            }
            // The statistic export writes Lab.csv beside the same target, and the device serial
            // has to appear in it.
            Assert.True(_plugIn.ExportStatisticMeasdata(record, target, false, 2));
            string csv = File.ReadAllText(Path.Combine(_dir, "Export", "Lab.csv"));
            Assert.Contains("251101", csv);
        }



        [Theory]
        [InlineData(1.23456f)]
        [InlineData(-0.00042f)]
        [InlineData(815.5f)]
        public void FloatValuesSurviveTheDeviceEncoding(float value)
        {
            // 4 bytes big-endian with bit 7 forced on, the fifth byte marks the forced bits
            var converter = new DC2511FloatValueConverter();
            // Each float becomes five bytes, all with the high bit set.
            var bytes = converter.ConvertToDeviceByteList(value);
            Assert.Equal(5, bytes.Count);
            Assert.All(bytes, b => Assert.True(b >= 0x80));
            // Each byte is cast straight to a char, with no text encoding. Two encodings in a row
            // have to decode to two values, which shows the parser splits the string at five-byte
            // boundaries.
            var text = new string(bytes.Concat(bytes).Select(b => (char)b).ToArray());
            Assert.Equal(new[] { value, value }, converter.ConvertDeviceStringToFloats(text));
        }

        [Fact]
        public void TheNotMeasuredMarkerAndOutOfRangeValuesReadAsNaN()
        {
            var converter = new DC2511FloatValueConverter();
            // Both the marker 909090 and the value 2e7 survive encoding but decode to NaN.
            Assert.True(float.IsNaN(converter.ConvertFromDeviceBytesList(converter.ConvertToDeviceByteList(909090f))));
            Assert.True(float.IsNaN(converter.ConvertFromDeviceBytesList(converter.ConvertToDeviceByteList(2e7f))));
            // A single byte, too short for a value, also decodes to NaN.
            Assert.True(float.IsNaN(converter.ConvertFromDeviceBytesList(new List<byte> { 0x80 })));
        }

        private static byte[] Reply(string id, string error, string seq, string payload, byte end = 0x03)
        {
            // An answer frame: 0x02, the ASCII fields 0, id, error, sequence and payload ended by
            // '\n', an end byte (0x03 by default, 0x05 for a fragment), then the BCC.
            var reply = new List<byte> { 0x02 };
            reply.AddRange(Encoding.ASCII.GetBytes(string.Format("0,{0},{1},{2},{3}\n", id, error, seq, payload)));
            reply.Add(end);
            // The BCC is computed over every byte added so far, from 0x02 up to the end byte.
            reply.Add(reply.CalcBcc(true));
            return reply.ToArray();
        }

        [Fact]
        public void UdpTelegramTakesTheAnswerToItsOwnRequestOnly()
        {
            var telegram = new DC2511TelegramUdp("251101") { UseBcc = true };
            Assert.True(telegram.CreateCommand("INFO?"));
            var request = telegram.DataToSend;
            // The first byte (0x02) is skipped here, and the last character (the BCC) is cut off
            // before the EndsWith check.
            string sent = Encoding.ASCII.GetString(request, 1, request.Length - 1);
            Assert.EndsWith(",INFO?\n\u0003", sent.Substring(0, sent.Length - 1));
            // The request's last byte has to equal the BCC computed over all the bytes before it.
            Assert.Equal(request.Last(), request.Take(request.Length - 1).ToList().CalcBcc(true));
            // The second comma field of the request is its telegram id. The answer has to echo it
            // to be accepted.
            string id = sent.Split(',')[1];

            Assert.Equal(EBCCTelegramRecieveState.Ok, telegram.AddAndCheckRecieve(Reply(id, "0", "0", "Typ 2511,251101")));
            Assert.Equal("Typ 2511,251101", telegram.Payload);

            // a long answer comes in fragments: ENQ, the handshake under a new id, the next fragment
            telegram.CreateCommand("WERT? 10");
            id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            // An answer ending in 0x05 is accepted as a fragment and sets IsENQ. The handshake
            // then gets a new id, which the next fragment has to echo.
            Assert.Equal(EBCCTelegramRecieveState.Ok, telegram.AddAndCheckRecieve(Reply(id, "0", "0", "14,12,", 0x05)));
            Assert.True(telegram.IsENQ);
            telegram.CreateHandShakeCommand(EBCCControlChars.ACK);
            id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            Assert.Equal(EBCCTelegramRecieveState.Ok, telegram.AddAndCheckRecieve(Reply(id, "0", "1", "26")));
            // The payloads of both fragments are joined, so 14,12, and 26 give 14,12,26.
            Assert.Equal("14,12,26", telegram.Payload);

            telegram.CreateCommand("KANL! 3");
            id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            // An answer with error field 7 fails, and the telegram maps it to CommandNotSupported.
            Assert.Equal(EBCCTelegramRecieveState.Fail, telegram.AddAndCheckRecieve(Reply(id, "7", "0", "")));
            Assert.Equal(EBCCCommunicationErrors.CommandNotSupported, telegram.ErrorCode);

            telegram.CreateCommand("KANL?");
            // An answer whose id is 0 instead of the request's id fails as the wrong key.
            Assert.Equal(EBCCTelegramRecieveState.Fail, telegram.AddAndCheckRecieve(Reply("0", "0", "0", "31")));
            Assert.Equal(EBCCCommunicationErrors.ResponseKeyIdentifierIsWrong_, telegram.ErrorCode);

            telegram.CreateCommand("KANL?");
            id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            var broken = Reply(id, "0", "0", "31");
            // Flipping the lowest bit of the BCC byte leaves the frame intact but makes the
            // checksum check fail.
            broken[broken.Length - 1] ^= 0x01;
            Assert.Equal(EBCCTelegramRecieveState.Fail, telegram.AddAndCheckRecieve(broken));
            Assert.Equal(EBCCCommunicationErrors.BccWrong, telegram.ErrorCode);
        }
    }
}
