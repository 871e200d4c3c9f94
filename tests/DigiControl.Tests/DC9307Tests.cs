/*
 * Integration tests drive the DC9307 plug-in end to end: telegram framing and crypt, curve value
 * and envelope arithmetic, device identification, parameter and program transfer, forms, teach-in,
 * TEDS, fieldbus flashing and measurement reads. A class fixture serves one device endpoint to
 * every test in the class, while xUnit builds a new test object per test, so each test gets its
 * own temporary folder, created in the constructor and deleted with its contents in Dispose. Most
 * tests call PlugIn to build an application context rooted in that folder and Ident to find the
 * device over UDP. They then send raw commands with Query to set or check device state. Handlers
 * that open modal boxes run inside Answering, which answers each box from a UI timer and returns
 * their captions for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DigiControl.Settings;
using GALSAZA.Device.DC9307;
using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Communication.Telegrams;
using GALSAZA.Device.DC9307.Converter;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Graphen;
using GALSAZA.Device.DC9307.Log;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Parameter.TEDS;
using GALSAZA.Device.DC9307.UI.Forms;
using GALSAZA.Device.DC9307.UI.Forms.Controls;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Telegrams;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory;
using MeldaTra.Graph;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.Events;
using Xunit;
using static DigiControl.Tests.TestSupport;
using Timer = System.Windows.Forms.Timer;

namespace DigiControl.Tests
{
    /// <summary>
    /// xUnit creates one StandIn9307 for the whole class and hands it to every test object it
    /// builds; Dispose runs after each test and removes only that test's folder.
    /// </summary>
    public class DC9307Tests : IClassFixture<DC9307Tests.StandIn9307>, IDisposable
    {
        /// <summary>
        /// Holds the device fixture from the first test of the class to the last. Every test talks
        /// to the same device, so tests that depend on a device value, such as the date, the
        /// program number or the tool counter alarm, send that value themselves before they check.
        /// </summary>
        public class StandIn9307 : IDisposable
        {
            /// <summary>
            /// Serves the endpoint that Ident, and the protocols opened from its settings, send to.
            /// </summary>
            public readonly DeviceStandInFixture Device = new DeviceStandInFixture();

            public void Dispose()
            {
                // Runs once, after the last test of the class, and releases the device fixture.
                Device.Dispose();
            }
        }

        private readonly DeviceStandInFixture _standIn;
        /// <summary>
        /// A fresh GUID in N format (32 hex digits, no dashes) makes the folder unique per test
        /// object, so files written by one test, such as parameter backups or converted 9306 sets,
        /// never meet another test's files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dc9307" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by every PlugIn call. After PlugIn followed by Ident it therefore holds the settings
        /// of Ident's context. It stays null in tests that never call PlugIn.
        /// </summary>
        private UserSettings _userSettings;

        public DC9307Tests(StandIn9307 standIn)
        {
            _standIn = standIn.Device;
            // Must exist before PlugIn runs, since the settings context is created from this
            // folder and the data directories are pointed at it.
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Deletes recursively because tests leave files and subfolders here, for example the
            // Convert folder of the 9306 import and the exported PDF.
            Directory.Delete(_dir, true);
        }

        #region program start, device and helpers

        /// <summary>
        /// As Program.Main: the app context with its settings (SettingsStart: from the temp folder) and start path,
        /// then the plug-in through the device manager.
        /// </summary>
        private CBD9307Pluging PlugIn()
        {
            // Each call builds a new context, so two calls give two independent plug-ins with
            // their own settings and services.
            var context = SettingsStart.Context(_dir);
            // BaseDirectory normally ends with a separator; TrimEnd removes every trailing slash
            // and backslash, so app\bin\ becomes app\bin.
            context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            var settings = (ApplicationSettings)context.ApplicationSettings;
            // The parameter, fieldbus flash, data and service folders all point at the test
            // folder, so everything the plug-in files there is removed in Dispose; the 9306
            // import's Convert subfolder is looked for below this folder.
            settings.DirectoryParam = settings.DirectoryFlashNetX = settings.DirectoryData = settings.DirectoryService = _dir;
            // Reports are looked up under System\Reports beside the test binaries, not in the test
            // folder.
            settings.DirectoryReports = Path.Combine(context.CurrentStartAppPath, "System", "Reports");
            _userSettings = (UserSettings)context.UserSettings;
            // The device manager returns the device registered under the key 9307; the cast throws
            // InvalidCastException if it is of another type.
            return (CBD9307Pluging)context.GetService<IBCDDeviceManager>().GetDevice("9307");
        }

        /// <summary>
        /// The device as the device search finds it: UDP settings pointing at the stand-in, identified by the plug-in.
        /// </summary>
        private CBD9307Device Ident()
        {
            // The local endpoint is loopback port 0, so the operating system picks a free port;
            // the remote endpoint is the fixture's device, in duplex mode.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), _standIn.EndPoint);
            // Calls PlugIn again, so the device comes from a new context. Tests that also hold a
            // plug-in from their own PlugIn call use that plug-in with a device identified by
            // another one.
            return (CBD9307Device)PlugIn().IdentDevice(settings);
        }

        /// <summary>
        /// A service of the plug-in that only its own code names (internal class), created as the factory does.
        /// </summary>
        private static T Service<T>(CBD9307Pluging plugIn, string typeName)
        {
            // Passing true lets Activator use a non-public constructor. The type is found by its
            // full name in the plug-in's assembly; GetType returns null for a wrong name, and
            // CreateInstance then throws ArgumentNullException.
            var service = Activator.CreateInstance(typeof(CBD9307Pluging).Assembly.GetType(typeName), true);
            // The service is initialized with the plug-in's own context, so it sees the same
            // settings and services as the plug-in it serves.
            Call(service, "Initialize", plugIn.AppContext);
            return (T)service;
        }

        /// <summary>
        /// Runs a handler whose path ends in message boxes or dialogs: each one that opens is answered (as the operator
        /// would) and its caption recorded. A progress window closes itself unless it shows an error.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            // The timer fills this list on the UI thread, and the list is returned only after the
            // timer is disposed.
            var captions = new List<string>();
            // A WinForms timer ticks on the thread that runs the message loop. A modal box runs
            // its own loop, so ticks keep arriving while the action is blocked in ShowDialog, with
            // one check every 100 ms.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms count. Progress windows are skipped unless IsError is set,
                    // so a normal progress bar is left to finish, while an error report is
                    // answered like any other box.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm progress && !progress.IsError)).ToList())
                    {
                        captions.Add(box.Text);
                        // For a progress window that shows an error, each row of its error list
                        // becomes one caption, with subitems joined by spaces, so a failing assert
                        // can print the device's error text.
                        if (box is ProgressForm)
                            captions.AddRange(((ListView)Field(box, "lstErrorText")).Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(t => t.Text))));
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // value, which is how each box is answered without a click.
                        box.DialogResult = answer;
                    }
                };
                // Started before the action, because the action itself blocks until its boxes are
                // closed.
                timer.Start();
                action();
            }
            // The list is empty when the action opened no modal box; tests use the count to
            // require exactly one prompt or none.
            return captions;
        }

        private static string Query(CBD9307Pluging plugIn, CBD9307Device device, string command)
        {
            string answer;
            // A failed write or read fails the test with the command as its message; on success
            // the device's answer text is returned.
            Assert.True(plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>
        /// A part is measured on the device, then its parameters, results and curves are read as the measurement task
        /// reads them.
        /// </summary>
        private static DC9307MeasParameter Measure(CBD9307Pluging plugIn, CBD9307Device device)
        {
            // STRT! is sent first so the device has a measurement for the reader to fetch.
            Query(plugIn, device, "STRT!");
            var parameter = plugIn.AppContext.GetService<DC9307MeasParameter>();
            var reader = plugIn.AppContext.GetService<DC9307ReadWriteMeasParameter>();
            // The protocol is disposed when the read ends; StartCommunication has to report no
            // error before the reader uses it.
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                // On failure the assert message holds the reader's last command and its error.
                Assert.True(reader.ReadMeasurmentParametersAndResultsFromDevice(protocol, CancellationToken.None, parameter, -1, BCRMeasDataAcquisitionDepth.All_Data, device), reader.LastComErrorCmd + " " + reader.LastComError);
            }
            return parameter;
        }

        #endregion

        #region telegram, 5-byte values and envelope

        private static byte[] Reply(string header, byte[] payload, bool last)
        {
            // The reply frame is STX, the ASCII header, the payload and LF, then ETX for a last
            // fragment or ENQ when more follow, and finally the BCC.
            var bytes = new List<byte> { 0x02 };
            bytes.AddRange(Encoding.ASCII.GetBytes(header));
            bytes.AddRange(payload);
            bytes.Add(0x0A);
            bytes.Add(last ? (byte)0x03 : (byte)0x05);
            // CalcBcc runs on the bytes added so far, so the check byte covers everything from STX
            // through the end marker.
            bytes.Add(bytes.CalcBcc(true));
            return bytes.ToArray();
        }

        [Theory]
        [InlineData("SERN?", true)]
        [InlineData("KURX? 3", false)]
        [InlineData("TEDS? 0,1000,2", false)]
        public void CryptHidesTheCommandExceptBinaryCurveAndTedsCommands(string command, bool crypted)
        {
            var telegram = new DC9307TelegramUdp("123456") { UseBcc = true, UseCrypt = true };
            telegram.CreateCommand(command);
            var sent = telegram.DataToSend.ToList();
            // Byte 1, right after STX, is the crypt flag: '1' when the command text went
            // encrypted, '0' when it went plain.
            Assert.Equal(crypted ? (byte)'1' : (byte)'0', sent[1]);
            // The section starts just past the first comma found at index 3 or later and runs up
            // to the last three bytes, which are left out. With crypt, every byte of the encrypted
            // section is 0x80 or more.
            int start = sent.IndexOf((byte)',', 3) + 1;
            var section = sent.GetRange(start, sent.Count - start - 3);
            Assert.Equal(crypted, section.All(b => b >= 0x80));
            // Decoding the encrypted section with CodeUdpMessage and decode flag true must give
            // the command back. KURX? and TEDS? are compared as sent, since they stay plain even
            // with UseCrypt set.
            Assert.Equal(command, Encoding.ASCII.GetString((crypted ? telegram.CodeUdpMessage(section, true, 0) : section).ToArray()));
        }

        [Fact]
        public void CryptedReplyIsDecodedAndAReplyInTheOtherCryptStateRefused()
        {
            var telegram = new DC9307TelegramUdp("123456") { UseBcc = true, UseCrypt = true };
            telegram.CreateCommand("SERN?");
            // CodeUdpMessage with false encrypts the reply text, the counterpart of the decode
            // used on commands above.
            var payload = telegram.CodeUdpMessage(Encoding.ASCII.GetBytes("123456").ToList(), false, 0);
            // The header holds crypt flag 1, the running identifier of the command just created
            // and two zero fields; the payload decodes to the plain text 123456.
            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(Reply("1," + telegram.RunningIdentifier + ",0,0,", payload.ToArray(), true)));
            Assert.Equal("123456", telegram.Payload);

            // A new command gets a new running identifier, so the second reply quotes the new one.
            telegram.CreateCommand("SERN?");
            // The identifier is right, but the crypt flag is 0 and the payload is plain while
            // crypt is on, so the telegram aborts with the crypt state error instead of taking the
            // text.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(Reply("0," + telegram.RunningIdentifier + ",0,0,", Encoding.ASCII.GetBytes("123456"), true)));
            Assert.Equal(EBCCCommunicationErrors.TelegramCryptStateInvalid, telegram.ErrorCode);
        }

        [Fact]
        public void FragmentsAreJoinedAndABrokenForeignOrRefusedReplyIsNot()
        {
            var telegram = new DC9307TelegramUdp("123456") { UseBcc = true };
            telegram.CreateCommand("KURX? 0");
            // A fragment that ends in ENQ still returns WorkingComplete; IsENQ tells the caller
            // that more data follows.
            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(Reply("0," + telegram.RunningIdentifier + ",0,0,", Encoding.ASCII.GetBytes("abc"), false)));
            Assert.True(telegram.IsENQ);
            // as D9307ProtocolUDP answers each ENQ: ACK with the next id, then the next fragment
            telegram.CreateHandShakeCommand(EBCCControlChars.ACK);
            // The next reply quotes the identifier of the ACK and has 1 in its fourth field. It
            // ends in ETX, and its payload is appended to the first, giving abcdef.
            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(Reply("0," + telegram.RunningIdentifier + ",0,1,", Encoding.ASCII.GetBytes("def"), true)));
            Assert.True(telegram.IsETX);
            Assert.Equal("abcdef", telegram.Payload);

            telegram.CreateCommand("KURX? 0");
            // id % 100 + 1 differs from every non-negative identifier: 7 gives 8, 99 gives 100,
            // 100 gives 1 and 250 gives 51. The foreign identifier aborts with
            // TelegramCmdIdentifierInvalid.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(Reply("0," + (telegram.RunningIdentifier % 100 + 1) + ",0,0,", Encoding.ASCII.GetBytes("abc"), true)));
            Assert.Equal(EBCCCommunicationErrors.TelegramCmdIdentifierInvalid, telegram.ErrorCode);

            telegram.CreateCommand("KURX? 0");
            var broken = Reply("0," + telegram.RunningIdentifier + ",0,0,", Encoding.ASCII.GetBytes("abc"), true);
            // Flipping the lowest bit of the last byte, the BCC, leaves the rest of the frame
            // intact, so only the check-byte test can reject it.
            broken[broken.Length - 1] ^= 1;
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(broken));
            Assert.Equal(EBCCCommunicationErrors.TelegramLRCInvalid, telegram.ErrorCode);

            telegram.CreateCommand("XXXX?");
            // A 1 in the third header field with an empty payload marks the command as refused,
            // and the refusal is reported as an invalid opcode.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(Reply("0," + telegram.RunningIdentifier + ",1,0,", new byte[0], true)));
            Assert.Equal(EBCCCommunicationErrors.TelegramOPCodeInvalid, telegram.ErrorCode);
        }

        [Theory]
        [InlineData("BF8080808D", 1.0f)]
        [InlineData("C0A080808E", -2.5f)]
        [InlineData("C49AD2AB8D", 1234.57f)]        // rounded to the display precision of its magnitude
        [InlineData("C9DDF2A08B", float.NaN)]       // 909090: the device's "value too large / tare outside"
        [InlineData("CBBCE1CE8F", float.NaN)]       // beyond 9999999
        public void CurveValueIsDecodedFromItsFiveDeviceBytes(string hex, float expected)
        {
            // Each pair of hex digits becomes one char that holds that byte value, so the
            // converter sees the five raw device bytes as a string.
            var text = new string(Enumerable.Range(0, hex.Length / 2).Select(i => (char)Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
            // a trailing incomplete value is dropped
            var values = new DC9307FloatValueConverter().ConvertDeviceStringToFloats(text + "\u00bf");
            // Assert.Equal on float arrays compares with float.Equals, which treats NaN as equal
            // to NaN, so the NaN rows can pass.
            Assert.Equal(new[] { expected }, values);
        }

        [Theory]
        [InlineData(201508, 191.5f, 8.5f)]
        [InlineData(201701, 221.5f, -21.5f)]    // from firmware 2017/01 the outer steps follow the slope of their neighbours
        public void EnvelopeIsAStaircaseOfOverlappingWindowsAroundTheReference(int firmware, float lastMax, float firstMin)
        {
            // The reference has 21 points at X 0 to 20 with Y = 10·X, and a deviation of 1 at
            // every point, used for both the lower and the upper side.
            var x = Enumerable.Range(0, 21).Select(i => (float)i).ToList();
            var y = x.Select(v => 10 * v).ToList();
            var deviation = x.Select(v => 1f).ToList();
            var math = new DC9307ParameterCalculateEnvelopeCurves();
            List<PointF> min, max, trendMin, trendMax;

            // the limits are clamped inside the first and last reference point: 1..19 in 6 windows of 3
            Assert.True(math.CalculateEnvelopeDrawing(x, y, deviation, deviation, 0, 20, 0.5f, 0.5f, 0, EBCGEnvelopeReturnPoint.XMAX, out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, firmware));
            Assert.Equal(new float[] { 1, 4, 4, 7, 7, 10, 10, 13, 13, 16, 16, 19 }, max.Select(p => p.X));
            Assert.Equal(new[] { 61.5f, 61.5f, 91.5f, 91.5f, 121.5f, 121.5f, 151.5f, 151.5f, 181.5f, 181.5f, lastMax, lastMax }, max.Select(p => p.Y));
            Assert.Equal(max.Select(p => p.X), min.Select(p => p.X));
            // Only the first and last min points are checked; the last one, 128.5 at X 19, is the
            // same for both firmware rows.
            Assert.Equal(new PointF(1, firstMin), min[0]);
            Assert.Equal(new PointF(19, 128.5f), min.Last());

            // fewer than 5 reference points between the limits give no envelope
            Assert.False(math.CalculateEnvelopeDrawing(x, y, deviation, deviation, 5, 8, 0.5f, 0.5f, 0, EBCGEnvelopeReturnPoint.XMAX, out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, firmware));
            Assert.Null(max);

            // a reference learned from one curve holds every point up to its return point (Xmax)
            List<float> refX, refY, refMin, refMax;
            // A single ascending curve, X 0 to 20 with Y 10·X, is the only curve the reference is
            // learned from.
            var learned = new MeldaTra.Graph.Curve.CBCGCurveMeasXY(new CBCPCurveDataXY1Y2(1, DateTime.Now, 1, true, true, true, x, y), false);
            Assert.True(math.CreateReferenceFromCurves(new List<MeldaTra.Graph.Curve.CBCGCurveMeasXY> { learned }, false, true, EBCGEnvelopeEntryMode.ForwardX, EBCGEnvelopeReturnPoint.Rb0, out refX, out refY, out refMin, out refMax));
            // With entry mode ForwardX, the learned reference must equal the curve point for
            // point, refX to x and refY to y.
            Assert.Equal(x, refX);
            Assert.Equal(y, refY);
        }

        #endregion

        #region device data, properties, clock, log

        [Fact]
        public void IdentReadsTheDeviceDataAndThePropertiesAreWrittenBack()
        {
            // The plug-in and the device come from separate PlugIn calls, each with its own
            // context.
            var plugIn = PlugIn();
            var device = Ident();
            Assert.Equal("123456", device.Serial);
            // The firmware version is compared as one integer, with year and month run together,
            // in the same form as the envelope rows 201508 and 201701.
            Assert.Equal(201508, device.VersionAsInt);
            Assert.False(device.Is128Version);
            Assert.Equal(_standIn.Port, device.UdpPort);
            Assert.Equal("123456", device.FieldbusHardwareSerial);
            // The serial the device reports matches the entry, so the error-state check passes;
            // the last check below depends on a changed serial.
            Assert.True(plugIn.CheckDeviceErrorStateOk(device, false));

            // the property form's OK sends station name and host limits (STAN!, HOST!)
            device.StationName = "Presse7";
            device.HostIpLimit2 = true;
            device.HostLimitIpAddress2 = IPAddress.Parse("127.0.0.2");
            Assert.True((bool)Call(plugIn, "UpdateDeviceData", device));
            // A fresh identification reads the values back from the device, not from the edited
            // object.
            var again = Ident();
            Assert.Equal("Presse7", again.StationName);
            Assert.True(again.HostIpLimit2);
            Assert.Equal(IPAddress.Parse("127.0.0.2"), again.HostLimitIpAddress2);

            // another device answers at the address of the list entry
            device.Serial = "654321";
            // Only the local object's serial changes. The device still answers 123456 at that
            // address, so the check reports the mismatch.
            Assert.False(plugIn.CheckDeviceErrorStateOk(device, false));
        }

        [Fact]
        public void ParametersAreNotWrittenToAnotherDeviceAnsweringAtTheAddressOfTheListEntry()
        {
            var plugIn = PlugIn();
            var device = Ident();
            device.Serial = "654321";
            // A default parameter set is enough, because the serial mismatch has to stop the write
            // whatever the set holds.
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // the operator tries again after the message
            for (int attempt = 0; attempt < 2; attempt++)
            {
                // Starts true, so the assert proves that WriteParameterToDevice returned false
                // rather than the variable keeping its start value.
                bool written = true;
                // Each attempt's message box is answered OK; the second pass shows that confirming
                // the first message does not let a retry through.
                Answering(DialogResult.OK, () => written = plugIn.WriteParameterToDevice(device, parameter, true));
                Assert.False(written);
                // The refused write must leave the entry's serial as it was, not take over the
                // serial of the device that answered.
                Assert.Equal("654321", device.Serial);
            }
        }

        [Fact]
        public void ClockSyncSendsThePcTimeToTheDevice()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // An old date goes to the device first, so the later read proves that the form changed
            // it.
            Query(plugIn, device, "DATE! 01.02.2003");
            // The right is granted in the context's rights dictionary before the form is built.
            plugIn.AppContext.RightsDict["RightChangeDeviceTime"] = true;
            using (var form = new ClockSyncForm(device, plugIn))
            {
                // The OK handler is invoked directly, and exactly one box is expected.
                Assert.Single(Answering(DialogResult.OK, () => Call(form, "butOk_Click", form, EventArgs.Empty)));
            }
            // The device date is compared with today's date written as dd.MM.yyyy in the invariant
            // culture.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), Query(plugIn, device, "DATE?"));
        }

        [Fact]
        public void ErrorLogReadsEveryEntryOfTheDevice()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // The commands set up a known log: LOGL!, program 4 via PRNR!, then UPDA! twice. The
            // asserts expect the two UPDA! to show up as one entry with two repetitions.
            Query(plugIn, device, "LOGL!");
            Query(plugIn, device, "PRNR! 4");
            Query(plugIn, device, "UPDA!");
            Query(plugIn, device, "UPDA!");
            using (var form = new ErrorLogForm(device, plugIn))
            {
                Call(form, "cmdRead_Click", form, EventArgs.Empty);
                // The form's log model holds the entries once the read button's handler has run.
                var log = ((DC9307LogParameterLOGD)Field(form, "_logDataModel")).LogData;
                Assert.Equal(2, log.Count);
                // log[1] carries Repetitions 2 from the two UPDA! commands and Program 4 from
                // PRNR! 4.
                Assert.Equal(2, log[1].Repetitions);
                Assert.Equal(1, log[1].Access);
                Assert.Equal(4, log[1].Program);
            }
        }

        [Fact]
        public void ErrorLogOffersTheInterfaceLogSwitchInServiceMode()
        {
            var plugIn = PlugIn();
            var device = Ident();
            ((ApplicationSettings)plugIn.AppContext.ApplicationSettings).IsService = true;
            // The service flag is set on the application settings before the form is constructed.
            using (var form = new ErrorLogForm(device, plugIn))
            {
                // Shown first because a WinForms child control reports Visible false while its
                // form is hidden, whatever value it was set to.
                form.Show();
                Assert.True(((CheckBox)Field(form, "chkLogInterfaceData")).Visible);
            }
        }

        #endregion

        #region program tools

        [Theory]
        [InlineData(ProgramEditFormMode.ProgramCopy, "PRKO?", "2,3,5")]
        [InlineData(ProgramEditFormMode.CopySensordata, "SEKO?", "2,3,5")]
        [InlineData(ProgramEditFormMode.DefaultInitializing, "INIT?", "3,5")]
        [InlineData(ProgramEditFormMode.StatisticReset, "RSPR?", "5")]
        [InlineData(ProgramEditFormMode.ShiftCounterReset, "SIRE?", "5")]
        public void ProgramToolSendsItsCommandForTheRangeAndCommits(ProgramEditFormMode mode, string query, string expected)
        {
            var plugIn = PlugIn();
            var device = Ident();
            // The sending right is granted so the tool is allowed to transmit.
            plugIn.AppContext.RightsDict["RightSendParameter"] = true;
            using (var form = new EditProgramdataForm(device, plugIn, mode))
            {
                // Shown so the embedded control and its numeric boxes exist before values are put
                // in.
                form.Show();
                var control = (uctrl9307ParamProgram_CtrlCopyProgramData)Field(form, "uctrl9307ParamProgram_CtrlCopyProgramData1");
                // Source program 2 and target range 3 to 5. The expected answers show which part
                // each query reports back: the copies report 2,3,5, default init reports 3,5 and
                // the resets report only 5.
                control.numSourceProgram.Value = 2;
                control.numTargetProgramFrom.Value = 3;
                control.numTargetProgramTo.Value = 5;
                // the success message carries the title of the mode
                Assert.Equal(new[] { form.Text }, Answering(DialogResult.OK, () => Call(control, "cmdCopy_Click", control, EventArgs.Empty)));
            }
            // The mode's query command reads the range back to confirm that the device took it.
            Assert.Equal(expected, Query(plugIn, device, query));
        }

        [Fact]
        public void ToolCounterShowsTheAlarmValueOfTheDeviceAndSendsANewOne()
        {
            var plugIn = PlugIn();
            var device = Ident();
            plugIn.AppContext.RightsDict["RightSendParameter"] = true;
            // The alarm value 777 is placed on the device first, so the form must show the
            // device's value when it loads.
            Query(plugIn, device, "WZVO! 777");
            using (var form = new EditProgramdataForm(device, plugIn, ProgramEditFormMode.Toolcount))
            {
                form.Show();
                var control = Field(form, "uctrl9307ParamProgram_CtrlCopyProgramData1");
                var value = (NumericUpDown)Field(control, "numWzvo");
                Assert.Equal(777, value.Value);
                // A new alarm value is typed in, then the accept handler is called directly; it
                // opens exactly one box.
                value.Value = 5000;
                Assert.Single(Answering(DialogResult.OK, () => Call(control, "cmdWzvaAccept_Click", control, EventArgs.Empty)));
            }
            // WZVO? reads back 5000, which shows that the accept sent the new value.
            Assert.Equal("5000", Query(plugIn, device, "WZVO?"));
        }

        [Fact]
        public void NumericModeShowsTheInputsAndSetsTheOutputsUntilClosed()
        {
            var plugIn = PlugIn();
            var device = Ident();
            Query(plugIn, device, "PRNR! 5");   // the program inputs show program 5: inputs 0 and 2
            using (var form = new SpsIoForm(device, plugIn))
            {
                // the operator confirms setting outputs and ticks READY and IO
                Assert.Single(Answering(DialogResult.Yes, () => ((CheckBox)Field(form, "chkSetOutputs")).Checked = true));
                ((CheckBox)Field(form, "chkREADY")).Checked = true;
                ((CheckBox)Field(form, "chkIO")).Checked = true;
                // The outputs checkbox opens one confirmation, answered Yes, and READY and IO are
                // ticked after it. The timer then closes the form after 1.5 s, so the form runs
                // shown for that long.
                using (var timer = new Timer { Interval = 1500 })
                {
                    timer.Tick += (s, e) => form.Close();
                    timer.Start();
                    // Shown modeless; Close on a shown modeless form disposes it, so IsDisposed
                    // signals that the timer has closed it.
                    form.Show();
                    Assert.True(WaitFor(() => form.IsDisposed));
                }
                // The labels keep their last colours after disposal: inputs 0 and 2 are lit and
                // input 1 is not, as program 5 gives.
                Assert.Equal(Color.Yellow, ((Label)Field(form, "labIN_E0")).BackColor);
                Assert.Equal(Color.Yellow, ((Label)Field(form, "labIN_E2")).BackColor);
                Assert.NotEqual(Color.Yellow, ((Label)Field(form, "labIN_E1")).BackColor);
            }
            // SPSO? after closing is compared with the expected output state, and TEST? must
            // report the test mode ended.
            Assert.Equal("11,0,0,0", Query(plugIn, device, "SPSO?"));
            Assert.Equal("0", Query(plugIn, device, "TEST?"));    // the test mode ends with the window
        }

        [Fact]
        public void NumericModeSetsAShuntChangedBeforeAProgramChangeBack()
        {
            var plugIn = PlugIn();
            // a stand-in of its own: X is a strain gauge channel with its shunt off there
            using (var own = new DeviceStandInFixture())
            {
                // A separate fixture device keeps the shunt and program changes away from the
                // shared one. The settings match those of Ident but point at this endpoint.
                var settings = CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), own.EndPoint);
                var device = (CBD9307Device)plugIn.IdentDevice(settings);
                using (var form = new SpsIoForm(device, plugIn))
                {
                    // the operator switches the shunt of X on, then chooses program 2 and closes the window
                    var step = 0;
                    // At 700 ms per tick, step 1 switches the shunt of X, step 3 picks program 2
                    // and step 5 closes the form, so about 1.4 s pass between actions.
                    using (var timer = new Timer { Interval = 700 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Ticks 2 and 4 do nothing and only leave time between the actions.
                            step++;
                            if (step == 1)
                                ((ComboBox)Field(form, "cboShunX")).SelectedIndex = 2;
                            else if (step == 3)
                                ((NumericUpDown)Field(form, "numProgram")).Value = 2;
                            else if (step == 5)
                                form.Close();
                        };
                        timer.Start();
                        form.Show();
                        Assert.True(WaitFor(() => form.IsDisposed));
                    }
                }
                // DMSH? 0 must read 0 once the window is gone, so the shunt switched before the
                // program change has been set back.
                Assert.Equal("0", Query(plugIn, device, "DMSH? 0"));
            }
        }

        #endregion

        #region parameters

        [Fact]
        public void NewParametersComeFromTheDefaultFileAndRoundTripThroughAFile()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // A new set carries the ident para9307, the same string as the file extension used
            // below.
            Assert.Equal("para9307", parameter.Info_Ident);
            parameter.SPRA = 2;
            parameter.Programs[0].PNAM = "Einpressen";
            string file = Path.Combine(_dir, "Backup.para9307");
            // The set is saved to a file in the test folder and loaded into a new object; the
            // asserts compare the edited fields and the program count.
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(parameter, file));

            var loaded = (D9307Parameter)plugIn.LoadDeviceParameterObjectFromFile(file);
            Assert.Equal(2, loaded.SPRA);
            Assert.Equal("Einpressen", loaded.Programs[0].PNAM);
            Assert.Equal(parameter.MaxPrograms, loaded.MaxPrograms);
        }

        [Fact]
        public void ParameterControlShowsNewParametersAndTakesAProgramFromTheTemplateOffline()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // Program number 6 must show in the current program box. Program 5 is cleared, so
            // opening it has to fill it.
            parameter.PRNR = 6;
            parameter.Programs[5] = null;
            // The device object is made from a version string, not found on the network, so the
            // control works offline.
            var device = (CBD9307Device)plugIn.GetDeviceObject("201508");
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                // The control is placed on a shown form before Initialize binds the parameter set
                // and the device.
                control.Initialize(parameter, device);
                Assert.Equal(6, ((NumericUpDown)Field(control, "numCurrentUsedProgram")).Value);
                // opening program 5 takes it from the template (offline) and binds the program pages
                Assert.True((bool)Call(control, "SwitchToProgram", 5));
                // The program taken from the template is numbered 5, and its name is the one the
                // name box shows.
                Assert.Equal(5, parameter.Programs[5].ProgNo);
                Assert.Equal(parameter.Programs[5].PNAM, ((TextBox)Field(control, "txtPNAM")).Text);
            }
        }

        [Fact]
        public void ProgramWithAWindowSwitchedOnOpensWithItActiveAndTheGraphDrawsTheWindowsTypedIn()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // Window 1 of program 2 is switched on before the editor opens.
            parameter.Programs[2].FEST_01 = true;
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                // opening the program selects the first window tab of its evaluation page
                Assert.True((bool)Call(control, "SwitchToProgram", 2));
                var evaluation = Field(control, "uctrl9307ParamProgramEvaluation1");
                // GraphExt of the evaluation page's graph holds the evaluation objects it draws.
                var graph = Field<Graph>(evaluation, "evaluationGraph").GraphExt;
                Assert.Equal("FEST_01", graph.ActivEvalObject.Key);
                // on the evaluation page, window 2 switched on and its limits typed in: the graph's window 2 follows
                Field<TabControl>(control, "tabParameterProgram").SelectedTab = Field<TabPage>(control, "tabProgramEvaluation");
                // The window tabs sit one level below the evaluation page, inside their own tab
                // control.
                var tabs = Field<TabControl>(Field(evaluation, "uctrlProgramWindowTabs"), "tabEvaluationWindow");
                tabs.SelectedIndex = 1;
                // Window 2's editor is taken as the first control on tab page 1.
                var window2 = (uctrl9307ParamProgram_CtrlWindowData)tabs.TabPages[1].Controls[0];
                window2.chkFEST.Checked = true;
                window2.numFGRZ_Xmax.Value = 9;
                window2.numFGRZ_Ymax.Value = 8;
                // Single throws if FEST_02 is missing or present twice, so this also checks that
                // exactly one window 2 is drawn.
                var drawn = (CBCGEvalWindow)graph.EvaluationObjectList.Single(o => o.Key == "FEST_02");
                // Enabled, XMax and YMax are compared together as objects, with 9 and 8 as floats.
                Assert.Equal(new object[] { true, 9f, 8f }, new object[] { drawn.Enabled, drawn.XMax, drawn.YMax });
                // its right side dragged in the graph: the program's Xmax follows
                drawn.UpdateFromManipulatePoint(7, 0, 0, 0, EBCGManipulatePointMode.MiddleRight, null);
                // The drag reaches the program's FGRZ_02_Xmax, not just the graph object.
                Assert.Equal(7f, parameter.Programs[2].FGRZ_02_Xmax);
            }
        }

        [Fact]
        public void EvaluationPanelsTakeTheHeightOfTheGroupTheyShow()
        {
            // PlugIn is called before the panels are created; its return value is not kept.
            PlugIn();
            using (var form = new Form())
            {
                var envelope = new uctrl9307ParamProgram_CtrlEnvelopeData();
                var threshold = new uctrl9307ParamProgram_CtrlThresholdData();
                var window = new uctrl9307ParamProgram_CtrlWindowData();
                form.Controls.AddRange(new Control[] { envelope, threshold, window });
                form.Show();
                // loaded collapsed: the panel ends under the placeholder; expanded: under the advanced group
                foreach (var panel in new UserControl[] { envelope, window })
                {
                    // The collapsed height is the bottom of grpAdvancedDummy plus 20, and after
                    // cmdExtend it is the bottom of grpAdvanced plus 20; a dummy ending at 180,
                    // for example, gives 200.
                    Assert.Equal(Field<Control>(panel, "grpAdvancedDummy").Bottom + 20, panel.Height);
                    Field<Button>(panel, "cmdExtend").PerformClick();
                    Assert.Equal(Field<Control>(panel, "grpAdvanced").Bottom + 20, panel.Height);
                }
                // a threshold on Y opens with its advanced group hidden behind the placeholder
                threshold.cboSTYP.SetDataSource(DC9307ParameterUIPrintDataListFactory.GetStypDataList().ToArray());
                threshold.cboSTYP.SelectedIndex = 1;
                Assert.False(threshold.grpAdvanced.Visible);
                // The threshold panel follows the same plus-20 rule, measured on the placeholder.
                Assert.Equal(Field<Control>(threshold, "grpAdvancedDummy").Bottom + 20, threshold.Height);
            }
        }

        [Fact]
        public void MeasuringModePageShowsTheReturnPointOfTheProgramAndTakesANewOne()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // Program 0's return point is set to 2 before the editor loads.
            parameter.Programs[0].ReturnPointValue = 2;
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                Assert.True((bool)Call(control, "SwitchToProgram", 0));
                // the Meßmodus tab shown: its return point box shows the program's value, and a new choice goes back
                Field<TabControl>(control, "tabParameterProgram").SelectedTab = Field<TabPage>(control, "tabProgramMeasModes");
                var returnPoint = Field<ComboBox>(Field(control, "uctrl9307ParamProgramMeasuringMode1"), "cboUPKT");
                // SelectedValue is boxed, so 2 is compared as an object; the box has to reflect
                // the program's value.
                Assert.Equal(2, returnPoint.SelectedValue);
                // Writing SelectedValue, as a new choice does, must update ReturnPointValue at
                // once, with no OK.
                returnPoint.SelectedValue = 3;
                Assert.Equal(3, parameter.Programs[0].ReturnPointValue);
            }
        }

        [Fact]
        public void MeasuringModePageShowsOnlyTheValueFieldOfTheStartModeChosen()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                Assert.True((bool)Call(control, "SwitchToProgram", 0));
                Field<TabControl>(control, "tabParameterProgram").SelectedTab = Field<TabPage>(control, "tabProgramMeasModes");
                // a start mode on X, then one on Y1: only the Y1 value field is left
                var page = Field(control, "uctrl9307ParamProgramMeasuringMode1");
                // Index 1, then index 3: the second choice has to hide the value field that the
                // first one showed.
                Field<ComboBox>(page, "cboSTAM").SelectedIndex = 1;
                Field<ComboBox>(page, "cboSTAM").SelectedIndex = 3;
                Assert.True(Field<Control>(page, "numSAY1_Value").Visible);
                Assert.False(Field<Control>(page, "numSTAX_Value").Visible);
            }
        }

        [Fact]
        public void OnlineProgramEditorOpensAProgramOfTheDeviceWithTheTeachInOfItsChannels()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // as Datei > Messprogramm: the device is checked, its parameters read and the editor opened on them
            Assert.True(plugIn.CheckDeviceErrorStateOk(device, false));
            D9307Parameter parameter = null;
            // The parameter read may show boxes; they are answered OK and the read set is kept.
            Answering(DialogResult.OK, () => parameter = (D9307Parameter)plugIn.ReadParameterFromDevice(device, false));
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, device);
                // No box may open when program 0 of the device is opened.
                var boxes = Answering(DialogResult.OK, () => Assert.True((bool)Call(control, "SwitchToProgram", 0)));
                Assert.Empty(boxes);
                var sensortest = control.uctrlParamProgram_CtrlSensortest;
                // Y1's teach-in must be enabled; Y2's is expected enabled exactly when KANA_Y2
                // isn't 16.
                Assert.Equal(new[] { true, parameter.Programs[0].KANA_Y2 != 16 }, new[] { sensortest.cmdTeachInReferencevalueY1.Enabled, sensortest.cmdTeachInReferencevalueY2.Enabled });
            }
        }

        [Fact]
        public void ProblemListClosedWithOkLetsTheProgramBeAcceptedAgain()
        {
            var plugIn = PlugIn();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // The set is sized to 32 programs before the control binds it.
            parameter.MaxPrograms = 32;
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                control.Initialize(parameter, plugIn.GetDeviceObject("201508"));
                Assert.True((bool)Call(control, "SwitchToProgram", 0));
                // the template program lists problems (three potentiometer channels); Ok closes the list
                Call(control, "cmdOk_Click", null, EventArgs.Empty);
                // The problem list form is kept in the control's field after the first Ok.
                var problems = Field<Form>(control, "_validateProblemForm");
                Assert.Contains(parameter.Programs[0].ValidatingProblems, p => p.Key == "KANA_X");
                // The list is closed through its Ok button, the only button with DialogResult OK
                // in its flow panel.
                problems.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                ((TextBox)Field(control, "txtPNAM")).Text = "Einpressen";
                // After an edit, a second Ok must show the list again, with one grid row per
                // validation problem.
                Call(control, "cmdOk_Click", null, EventArgs.Empty);
                var grid = Field<Form>(control, "_validateProblemForm").Controls.OfType<DataGridView>().Single();
                Assert.Equal(parameter.Programs[0].ValidatingProblems.Count, grid.Rows.Count);
            }
        }

        [Fact]
        public void ChangedProgramThatFailsItsCheckIsNotSentBeforeAMeasurement()
        {
            var plugIn = PlugIn();
            plugIn.AppContext.RightsDict["RightSendParameter"] = true;
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            parameter.MaxPrograms = 32;
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                // An identified device, so the control works online.
                control.Initialize(parameter, Ident());
                // Opening the program online may open boxes; they are answered OK.
                Answering(DialogResult.OK, () => Assert.True((bool)Call(control, "SwitchToProgram", 0)));
                ((TextBox)Field(control, "txtPNAM")).Text = "Einpressen";
                // Yes to sending it before the measurement: the template program lists problems, so nothing is sent
                Answering(DialogResult.Yes, () => Assert.False((bool)Call(control, "uctrlProgramEvaluationMeasure_CheckProgramChangedEvent")));
                // Nothing was sent, so the edits stay marked as changed.
                Assert.True(parameter.Programs[0].IsChanged);
            }
        }

        /// <summary>
        /// The whole set sent with Ok from the editor's basic settings while the device no longer answers: the edits
        /// stay marked as changed, so leaving the editor still asks before they are dropped.
        /// </summary>
        [Fact]
        public void ParameterSetThatFailsToSendStaysChanged()
        {
            var plugIn = PlugIn();
            plugIn.AppContext.RightsDict["RightSendParameter"] = true;
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // the job sheet and shift names filled in, so the set passes its check
            parameter.AUWE = parameter.AUNR = parameter.AUCH = parameter.AUBA = parameter.AUS1 = parameter.AUS2 = "1";
            parameter.SINA_1 = parameter.SINA_2 = parameter.SINA_3 = parameter.SINA_4 = parameter.SINA_5 = parameter.SINA_6 = "1";
            // The device is identified while it still answers.
            var device = Ident();
            // then the link to the device is lost: nothing answers at its port any more
            int gone;
            // A UDP socket bound to port 0 gets a free port from the operating system. It closes
            // when the using block ends, leaving no listener on that port.
            using (var socket = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                gone = ((IPEndPoint)socket.Client.LocalEndPoint).Port;
            // The device's settings now point at the closed port, so sends get no answer.
            device.CommunicationSettings = CBCCSettingsBase.FactoryUDP("", "", 500, 1, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), new IPEndPoint(IPAddress.Loopback, gone));
            using (var form = new Form())
            {
                var control = new uctrl9307Param();
                form.Controls.Add(control);
                form.Show();
                // Initialize runs on the complete set, then SPRA is edited as a basic setting
                // change.
                control.Initialize(parameter, device);
                parameter.SPRA = 2;     // a basic setting edited
                // Yes to overwriting the device; the send fails and its error is shown
                Answering(DialogResult.Yes, () => Call(control, "cmdOk_Click", null, EventArgs.Empty));
                // Leaving the editor must ask exactly once; with No, CancelDialog returns false.
                Assert.Single(Answering(DialogResult.No, () => Assert.False(control.CancelDialog())));
            }
        }

        [Theory]
        [InlineData(false, 32, "0", 0, true)]
        [InlineData(true, 32, "0", 0, false)]       // 32 programs to a 128-program device: the operator must confirm
        [InlineData(false, 128, "0", 0, false)]     // and the other way round
        [InlineData(false, 32, "0", 10, false)]     // channel 10 needs the option card the device lacks
        [InlineData(false, 32, "1", 10, true)]
        public void CompatibilityCheckAsksBeforeAMismatchedSetIsWritten(bool device128, int programs, string option, int channelY1, bool passes)
        {
            var plugIn = PlugIn();
            var device = (CBD9307Device)plugIn.GetDeviceObject("201508");
            // The version flag and the option string are set directly on an offline device object.
            device.Is128Version = device128;
            device.Option = option;
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // Array.Resize cuts or extends Programs to the row's count; new slots are null.
            Array.Resize(ref parameter.Programs, programs);
            parameter.Programs[0].IsActive = true;
            parameter.Programs[0].KANA_Y1 = channelY1;
            // Starts at the opposite of the expected outcome, so the assert fails unless the
            // method itself returns that value.
            bool result = !passes;
            // Each mismatch prompt is answered Cancel; a compatible set opens none.
            var captions = Answering(DialogResult.Cancel, () => result = plugIn.VerifyDeviceParameterSettingsAreCompatible(device, parameter));
            Assert.Equal(passes, result);
            // Row by row: 32 programs to a plain device with channel 0 pass silently, while a
            // program count that doesn't match fails either way with one box. Channel 10 fails
            // with option 0 and passes with option 1.
            Assert.Equal(passes ? 0 : 1, captions.Count);
        }

        [Fact]
        public void ParametersWrittenToTheDeviceAreReadBackWithTheirEnvelope()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            parameter.SPRA = 3;
            // A clone of program 0 becomes program 3, active and named, so the rest of it keeps
            // the template values.
            var program = (D9307ParameterProgram)parameter.Programs[0].Clone();
            program.ProgNo = 3;
            program.IsActive = true;
            program.PNAM = "Fuegen";
            // Four envelope reference X values; HRAW_1 is set to 4, the count of that list.
            program.HKRX_1 = new List<float> { 0, 1, 2, 3.5f };
            program.HRAW_1 = 4;
            // Every other slot is cleared, so only program 3 is written.
            for (int i = 0; i < parameter.MaxPrograms; i++)
                parameter.Programs[i] = null;
            parameter.Programs[3] = program;
            Assert.True(plugIn.WriteParameterToDevice(device, parameter, true));

            D9307Parameter read = null;
            var errors = Answering(DialogResult.OK, () => read = (D9307Parameter)plugIn.ReadParameterFromDevice(device, false));
            // Any box from the read fails the test and lists its captions and error rows.
            Assert.True(errors.Count == 0, string.Join("\n", errors));
            Assert.Equal(EBCPParameterSource.DeviceCompleteFromDevice, read.Info_Source);
            Assert.Equal(3, read.SPRA);
            D9307ParameterProgram readProgram = null;
            // Program 3 is read on its own, and its name and envelope reference X are compared.
            Answering(DialogResult.OK, () => readProgram = (D9307ParameterProgram)plugIn.ReadProgramFromDevice(device, 3));
            Assert.Equal("Fuegen", readProgram.PNAM);
            Assert.Equal(program.HKRX_1, readProgram.HKRX_1);

            // the envelope reference points as the envelope reader takes them
            List<float> x1, x2, y1, y2, min1, min2, max1, max2;
            // A separate protocol is opened for the envelope reader and disposed after the one
            // read.
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                Assert.True(new DC9307ReadWriteEnvelopeCurves().ReadEnvelopeCurves(protocol, 3, out x1, out x2, out y1, out y2, out min1, out min2, out max1, out max2));
            // x1 from the reader must hold the four X values written with the program.
            Assert.Equal(program.HKRX_1, x1);
        }

        /// <summary>
        /// Parameters read with the changed programs only, cancelled while the programs are scanned for changes: the
        /// read ends as cancelled (the scan's missing list faulted the read task, and the wait for it threw).
        /// </summary>
        [Fact]
        public void ReadOfTheChangedProgramsCancelledDuringTheScanEndsAsCancelled()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // A new set of 32 programs, the count the cancel condition below relies on.
            var parameter = D9307Parameter.CreateNewParameterObject(plugIn.AppContext, 32);
            // The reader is created through Service as a plain object, and its members are reached
            // by name.
            var reader = Service<object>(plugIn, "GALSAZA.Device.DC9307.Communication.DC9307ReadWriteParameter");
            // Cancel as the operator clicks it, once the bar has passed the main parameters and the 32 program names
            reader.GetType().GetEvent("ProgressEvent").AddEventHandler(reader, new EventHandler<ECUProgressEventArgs>((s, e) =>
            {
                // The click runs through Invoke on the thread that owns the progress window, as
                // WinForms requires when a control is touched from another thread.
                var form = Field<ProgressForm>(reader, "ProgressForm");
                // Cancels once e.Current passes the main telegram count plus 32, one telegram per
                // program name; 40 main telegrams, for example, put the click after telegram 72.
                // IsCancelled prevents a second click.
                if (e.Current > Field<int>(reader, "_cntTeleToReadMain") + 32 && !form.IsCancelled)
                    form.Invoke(new Action(((Button)Field(form, "cmdCancel")).PerformClick));
            }));
            // The read must return false after the cancel.
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                Assert.False((bool)Call(reader, "ReadParameterAndProgramsWithChangesFromDevice", protocol, device, parameter));
            // The read task's status is checked after the call returns, and it must have run to
            // completion.
            Assert.Equal(TaskStatus.RanToCompletion, Field<Task>(reader, "_readWriteTask").Status);
        }

        [Fact]
        public void PrintParametersWritesTheReportThroughListAndLabel()
        {
            var plugIn = PlugIn();
            // The assert fails with its message on a machine that has no installed printer.
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "List & Label prints only where a printer is installed");
            // The first installed printer and the PDF destination are set on the user settings of
            // the latest PlugIn context.
            _userSettings.PrinterName = PrinterSettings.InstalledPrinters[0];
            _userSettings.ReportDestination = "PDF";
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // A distinctive time, 47.5, must appear in the PDF as 47.5 s.
            parameter.Programs[0].STOT = 47.5f;
            parameter.Programs[0].IsActive = true;
            parameter.Programs[0].IsRelevant = true;    // chosen in the print preselection
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;   // a new set, as File > new parameters marks it (no file to name)
            // List & Label is one engine for all prints and keeps the export options of the last one (a silent PDF
            // export names its file): start as the program's first print does
            var engine = typeof(CBD9307Pluging).Assembly.GetTypes().Single(t => t.Name == "CPRLLPrintBase").GetField("Ll", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            if (engine != null)
                Call(engine.GetType().GetProperty("ExportOptions").GetValue(engine), "Clear");
            string temp = Environment.GetEnvironmentVariable("Temp");
            // Temp points at the test folder during the print, so DeviceParameter.pdf is written
            // there; the finally block restores the old value even if the print fails.
            Environment.SetEnvironmentVariable("Temp", _dir);
            try
            {
                // PrintParameter must succeed with no box opening.
                Assert.Empty(Answering(DialogResult.OK, () => Assert.True(plugIn.PrintParameter(null, parameter, false, false, null))));
            }
            finally
            {
                Environment.SetEnvironmentVariable("Temp", temp);
            }
            // The PDF text is searched for the program time with its unit.
            Assert.Contains("47.5 s", File.ReadAllText(Path.Combine(_dir, "DeviceParameter.pdf")));
        }

        [Fact]
        public void Import9306ConvertsItsProgramsIntoThe9307Set()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "old9306.txt");
            // A 9306 text set: COMMON with language 2 and program 3, and one section, PROGRAM 02,
            // with a name and units.
            File.WriteAllLines(file, new[] { "[COMMON]", "language=2", "program=3", "[PROGRAM 02]", "name=Einpressen", "units=0 1" });
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // The converter fills the given 9307 set in place from the file.
            var converter = new DC9307ParameterConverter9306(parameter, file);
            bool ok = false;
            // the conversion log is shown for the operator to confirm
            Assert.Single(Answering(DialogResult.OK, () => ok = converter.ConvertParameter()));
            Assert.True(ok);
            // language=2 lands in SPRA and program=3 in PRNR; section PROGRAM 02 becomes
            // Programs[2], named and active.
            Assert.Equal(2, parameter.SPRA);
            Assert.Equal(3, parameter.PRNR);
            Assert.Equal("Einpressen", parameter.Programs[2].PNAM);
            Assert.True(parameter.Programs[2].IsActive);
            // A copy of the converted set is filed in the Convert folder under the test folder, as
            // exactly one file starting with 9306ConvertedParameter_.
            Assert.Single(Directory.GetFiles(Path.Combine(_dir, "Convert"), "9306ConvertedParameter_*"));
        }

        [Fact]
        public void Import9306GivesAProgramWithoutUnitsTheDefaultUnitsAndNotThoseOfProgram0()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "old9306.txt");
            // Program 00 has units 8 2, and program 01 has no units line.
            File.WriteAllLines(file, new[] { "[COMMON]", "language=2", "program=1", "[PROGRAM 00]", "name=Einpressen", "units=8 2", "[PROGRAM 01]", "name=Fuegen" });
            var parameter = (D9307Parameter)plugIn.GetDeviceParameterObject();
            // The default units are taken from program 0 before converting, since the conversion
            // overwrites program 0's units.
            var defaults = new[] { parameter.Programs[0].BEIN_0, parameter.Programs[0].BEIN_1 };
            var converter = new DC9307ParameterConverter9306(parameter, file);
            bool ok = false;
            Answering(DialogResult.OK, () => ok = converter.ConvertParameter());
            Assert.True(ok);
            // Program 0 gets um and kN from its units line; program 1 must keep the defaults
            // instead of copying program 0's units.
            Assert.Equal(new[] { "um", "kN" }, new[] { parameter.Programs[0].BEIN_0, parameter.Programs[0].BEIN_1 });
            Assert.Equal(defaults, new[] { parameter.Programs[1].BEIN_0, parameter.Programs[1].BEIN_1 });
        }

        #endregion

        #region teach-in, references, TEDS, firmware

        [Fact]
        public void ReferenceCurvesWrittenToAProgramAreReadBack()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var references = new DC9307ReadWriteReferences();
            // 160 Y1 points, with X in steps of 0.25 and Y = 0.5·i², and two Y2 points.
            var y1 = Enumerable.Range(0, 160).Select(i => new PointF(i * 0.25f, i * i * 0.5f)).ToList();
            var y2 = new List<PointF> { new PointF(1, 2), new PointF(3, 4) };
            bool show;
            List<PointF> read1, read2;
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // Written to program 7 with the display flag true.
                Assert.True(references.WriteReferenceCurve(protocol, 7, true, y1, y2));
                Assert.True(references.ReadReferenceCurve(protocol, 7, out show, out read1, out read2));
                // 162 points for Y1, the 160 plus the 2 of Y2, must throw NotSupportedException,
                // while 160 are accepted.
                Assert.Throws<NotSupportedException>(() => references.WriteReferenceCurve(protocol, 7, true, y1.Concat(y2).ToList(), y2));
                // the laboratory mode reads the same display flag
                var read = new object[] { protocol, 7, false, null, null };
                // Reflection writes the out parameters of the laboratory's ReadReferenceCurve back
                // into the argument array: index 2 is the display flag and index 4 the Y2 points.
                Assert.True((bool)Call(plugIn.AppContext.GetService<DC9307MeasureLaboratory>(), "ReadReferenceCurve", read));
                Assert.True((bool)read[2]);
                Assert.Equal(y2, read[4]);
            }
            Assert.True(show);
            Assert.Equal(y1, read1);
            Assert.Equal(y2, read2);
        }

        [Fact]
        public void TeachInTakesTheCalibrationValueTheSensorDelivers()
        {
            var plugIn = PlugIn();
            var device = Ident();
            Query(plugIn, device, "MKAL! 1,123.45");   // the signal at the input of channel Y1
            var program = ((D9307Parameter)plugIn.GetDeviceParameterObject()).Programs[0];
            var changed = (D9307ParameterProgram)program.Clone();
            // The teach-in class is created by its full name, with its non-public constructor
            // allowed.
            var teachIn = (IDC9307TeachIn)Activator.CreateInstance(typeof(IDC9307TeachIn).Assembly.GetType("GALSAZA.Device.DC9307.Communication.DC9307TeachIn"), true);
            float value = 0;
            bool ok = false;
            // the operator is asked to apply the calibration signal
            var captions = Answering(DialogResult.OK, () => ok = teachIn.TeachInProgramChannelValue(program, changed, device, 1, true, ref value));
            // On failure the message lists the captions of the boxes shown.
            Assert.True(ok, string.Join("|", captions));
            Assert.Single(captions);
            // value is passed by ref and receives the value the device reported for channel 1,
            // 123.45.
            Assert.Equal(123.45f, value);
        }

        [Fact]
        public void TedsReadReportsAChannelWithoutSensor()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var teds = new Para_9307_TEDS_Parameter();
            // Starts true, so the assert proves that the read returned false.
            bool ok = true;
            // At least one box must report the failed read.
            Assert.NotEmpty(Answering(DialogResult.OK, () => ok = plugIn.ReadTedsParameterFromDevice(device, 1, ref teds)));
            Assert.False(ok);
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
            var transfer = Service<object>(plugIn, "GALSAZA.Device.DC9307.Communication.DC9307ReadWriteParameter");
            bool ok = true;
            // TedsChip runs each command through the callback: true lets it go on and false drops
            // it. Only commands that start with the row's template telegram are touched.
            using (var protocol = TedsChip(plugIn.GetCommunicationProtocol(device.CommunicationSettings, device), command =>
            {
                if (!command.StartsWith(telegram))
                    return true;
                var form = Field<ProgressForm>(transfer, "ProgressForm");
                // When cancelling, the callback waits up to 10 s for the progress window's handle,
                // clicks Cancel on its thread through Invoke and lets the template telegram
                // through. Without cancel the telegram is dropped.
                if (cancel && SpinWait.SpinUntil(() => form.IsHandleCreated, 10000))     // the window is up
                    form.Invoke(new Action(((Button)Field(form, "cmdCancel")).PerformClick));
                return cancel;
            }))
                Answering(DialogResult.OK, () => ok = (bool)Call(transfer, job, protocol, device, 1, new Para_9307_TEDS_Parameter()));
            // Both the cancelled transfer and the one with a lost telegram must report failure.
            Assert.False(ok);
        }

        [Fact]
        public void FieldbusFirmwareIsSentInBlocksAfterItsLengthAndCrc()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Eight data bytes: 0, 33, 66, 99, 132, 165, 198 and 231.
            var data = Enumerable.Range(0, 8).Select(i => (byte)(i * 33)).ToArray();
            string file = Path.Combine(_dir, "fieldbus.nex");
            // The file starts with the data length and the CRC, each as a 4-byte int from
            // BitConverter, followed by the data.
            File.WriteAllBytes(file, BitConverter.GetBytes(data.Length).Concat(BitConverter.GetBytes(4660)).Concat(data).ToArray());
            var flash = Service<IBCDDeviceFlashFileTool>(plugIn, "GALSAZA.Device.DC9307.Communication.DC9307FlashNetXFile");
            bool ok = false;
            // One box, answered Yes, opens before flashing.
            Assert.Single(Answering(DialogResult.Yes, () => ok = flash.FlashFile(device, plugIn, file)));
            Assert.True(ok);
            // NECL? returns the length and CRC the device took, 8 and 4660.
            Assert.Equal("8,4660", Query(plugIn, device, "NECL?"));
            // each 4-byte word in file order, bit 7 set on every byte, the status byte flags the bytes it was added to
            var blocks = new DC9307FloatValueConverter().ConvertToListOfList5Bytes(Query(plugIn, device, "NECO?"));
            // 8 data bytes make 2 words, so NECO? yields two 5-byte groups.
            Assert.Equal(new[] { new byte[] { 0x80, 0xA1, 0xC2, 0xE3, 0x8F }, new byte[] { 0x84, 0xA5, 0xC6, 0xE7, 0x80 } }, blocks.Select(b => b.ToArray()));
        }

        #endregion

        #region measurement

        [Fact]
        public void CurvesOfTheLastMeasurementAreReadWithItsResult()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var measured = Measure(plugIn, device);
            // The KRVA? fields used here are field 2, which is 1 for a good part, and field 6,
            // which plus 1 gives the curve's point count.
            var krva = Query(plugIn, device, "KRVA?").Split(',');
            var curve = (CBCPCurveBaseDataXY1Y2)measured.Curves[0];
            Assert.Equal(int.Parse(krva[6]) + 1, curve.X.Count);
            Assert.Equal(0f, curve.X[0]);
            // X runs from 0 to 10, compared to 3 decimal places.
            Assert.Equal(10f, curve.X.Last(), 3);
            Assert.True(curve.Y1.Last() > 1000);
            Assert.Equal(krva[2] == "1", measured.KRVA_Result);

            // the graph of the measurement view shows the curve
            var controller = (DC9307GraphController)plugIn.GetGraphController(device);
            // The controller is set up with graph mode and zooms from the user settings of Ident's
            // context.
            controller.UseContext = EBCGGraphUseContext.MeasurementOne;
            controller.GraphModeBase = _userSettings.MeasurementGraphMode;
            controller.GraphZoomMainBase = _userSettings.MeasurementGraphZoomMain;
            controller.GraphZoomSecundaryBase = _userSettings.MeasurementGraphZoomSecundary;
            using (var graph = new Graph())
            {
                Assert.True(controller.InitControler(graph, measured));
                // A graph curve with as many points as the measured curve shows that the curve was
                // drawn.
                Assert.Contains(graph.GraphExt.GraphPane.CurveList, c => c.Points.Count == curve.X.Count);
            }
        }

        [Fact]
        public void ValueListsShowAWindowWithOnlyExtendedSettingsAndAnIntegerValue()
        {
            // A float value with ExtSettings true belongs in the extended settings list, and the
            // int value belongs in the window list.
            var extended = new GALSAZA.Device.DC9307.Meas.Parameter.DC9307MeasValuesObjectFloat { Range = "W01", Groupe = "Fenster 1", Titel = "Hysterese", Value = 2.5f, Unit = "N", ExtSettings = true };
            var count = new GALSAZA.Device.DC9307.Meas.Parameter.DC9307MeasValuesObjectInt { Range = "W01", Groupe = "Fenster 1", Titel = "Durchtritte", Value = 3 };
            using (var form = new Form())
            {
                // Range W01 matches Filter W{0} with No 1 written in format 00.
                var list = new GALSAZA.Device.DC9307.UI.Forms.Controls.Base.MeasExplorerationValueBaseControl { Filter = "W{0}", FilterFormat = "00", No = 1 };
                var curveList = new GALSAZA.Device.DC9307.UI.Forms.Controls.Base.MeasExplorerationValueBaseControlVirtual { Filter = "W{0}", FilterFormat = "00", No = 1 };
                form.Controls.Add(list);
                form.Controls.Add(curveList);
                form.Show();
                list.ShowValues(new List<GALSAZA.Device.DC9307.Meas.Parameter.DC9307MeasValuesObject> { extended });
                // The extended value is the single item of lvExtSettings, titled by its Titel.
                Assert.Equal("Hysterese", ((ListView)Field(list, "lvExtSettings")).Items.Cast<ListViewItem>().Single().Text);
                curveList.ShowValues(new List<GALSAZA.Device.DC9307.Meas.Parameter.DC9307MeasValuesObject> { count });
                // The int value shows as the text 3 in the second column of the first window row.
                Assert.Equal("3", ((ListView)Field(curveList, "lvWindow")).Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void TriggerTaskReportsANewMeasurementOnTheDevice()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Events arrive from the task's thread, so the list is locked both when it is filled
            // and when it is read.
            var states = new List<EBCMMeasurementDeviceState>();
            var task = plugIn.GetMeasurementDeviceTriggerTask(device);
            task.Device = device;
            task.EventChanel += (s, e) =>
            {
                // Event args of any other type are recorded as Error.
                lock (states)
                    states.Add((e as EBCMMeasurmentDeviceStateEventArgs)?.State ?? EBCMMeasurementDeviceState.Error);
            };
            // STRT! is sent before Start.
            Query(plugIn, device, "STRT!");
            Assert.True(task.Start(true));
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.DetectedNewMeasurement); }));
            // Stopped after the wait, so the task does not run past the test.
            task.Stop();
        }

        [Fact]
        public void MeasurementTaskReadsResultAndCurvesOfTheNextPart()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var states = new List<EBCMMeasurementDeviceState>();
            var task = (DC9307MeasurementTask)plugIn.GetMeasurementDeviceTask(device, false);
            task.Device = device;
            task.EventChanel += (s, e) =>
            {
                lock (states)
                    states.Add((e as EBCMMeasurmentDeviceStateEventArgs)?.State ?? EBCMMeasurementDeviceState.Error);
            };
            // The order used is BeginMeasurement, then the part on the device, then Start; Stop
            // and EndMeasurement follow once Finished is seen.
            Assert.True(task.BeginMeasurement());
            Query(plugIn, device, "STRT!");
            Assert.True(task.Start());
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.Finished); }));
            task.Stop();
            Assert.True(task.EndMeasurement());
            var krva = Query(plugIn, device, "KRVA?").Split(',');
            // Total follows KRVA? field 2: a 1 means ResultOk, and any other value means
            // ResultNOK.
            Assert.Equal(krva[2] == "1" ? EBCPMeasResult.ResultOk : EBCPMeasResult.ResultNOK, task.LastResult.Total);
            // RDYM? must read 0 after the task has handled the part.
            Assert.Equal("0", Query(plugIn, device, "RDYM?"));
            // at the depth a found device starts with, the protocol carries the curve the "Kurve" view draws
            var curves = ((DC9307MeasParameter)task.LastResultProtocol.Protocol).Curves;
            Assert.NotNull(curves);
            Assert.Equal(int.Parse(krva[6]) + 1, curves[0].X.Count);
        }

        [Fact]
        public void LaboratoryReadsTheCurrentMeasurementAndTheLogger()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var laboratory = plugIn.GetLaboratoryController(device);
            Query(plugIn, device, "STRT!");
            CBCMMMeasurementLaborResult current = null;
            // Boxes from the readout are answered OK, and the state must not be Error.
            Answering(DialogResult.OK, () => current = laboratory.GetCurrentMeasurement(device));
            Assert.NotEqual(EBCDMeasState.Error, current.State);
            // KRVA_Count equals the first KRVA? field, parsed as an unsigned int.
            Assert.Equal(uint.Parse(Query(plugIn, device, "KRVA?").Split(',')[0]), ((DC9307MeasParameter)current.Params).KRVA_Count);

            CBCMMMeasurementLaborLoggerResult logger = null;
            Answering(DialogResult.OK, () => logger = laboratory.GetCurrentMeasDataLog(device));
            // The logger holds one parameter per entry counted in the second DSTA? field.
            Assert.Equal(int.Parse(Query(plugIn, device, "DSTA?").Split(',')[1]), logger.Params.Length);
        }

        [Fact]
        public void LaboratoryOnlineListsTheMeasurementOfTheDeviceWithItsCurve()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // a part measured, then the laboratory window's "Online" button starts as it does: the measurement
            // on the device is read (none measured during the readout)
            Query(plugIn, device, "STRT!");
            var laboratory = plugIn.AppContext.GetService<DC9307MeasureLaboratory>();
            // The device is set before InitCommunication.
            laboratory.Device = device;
            int newValues = 0;
            // NewMeasValues is counted with Interlocked, and the wait reads the count with
            // Volatile.Read, since the event may come from another thread.
            laboratory.NewMeasValues += (s, e) => Interlocked.Increment(ref newValues);
            var captions = Answering(DialogResult.OK, () =>
            {
                Assert.True(laboratory.InitCommunication());
                Assert.True(laboratory.Start(BCRMeasDataAcquisitionDepth.All));
                // The wait's result is not asserted; the history check below decides the outcome.
                WaitFor(() => Volatile.Read(ref newValues) > 0);
                // Stop runs inside the action, so any box it opens is answered too.
                laboratory.Stop();
            });
            // No box may open during the online run.
            Assert.Empty(captions);
            Assert.NotEmpty(laboratory.MeasParameterHistory);
            var krva = Query(plugIn, device, "KRVA?").Split(',');
            // The newest history entry holds the curve, with KRVA? field 6 plus 1 points.
            Assert.Equal(int.Parse(krva[6]) + 1, laboratory.MeasParameterHistory.Last().Curves[0].X.Count);
        }

        [Fact]
        public void MeasurementReportAndExcelExportCarryTheMeasurement()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // as the measurement mode files a protocol and the print job loads it
            string file = Path.Combine(_dir, "Teil.meas9307");
            // The measurement is saved with the persistence provider and loaded back with
            // LoadMeasFile.
            Assert.True(plugIn.AppContext.GetService<IBCPPersistenceProvider>().Save(file, Measure(plugIn, device)));
            var measured = plugIn.LoadMeasFile(file);
            // The report object must have at least one main category.
            var report = plugIn.GetReportObjectForPrint(measured);
            Assert.NotEmpty(report.MainCategories);

            string target = Path.Combine(_dir, "Protokoll");
            // ExportMeasdata gets the target without an extension, and the workbook is opened as
            // the target plus .xlsx. The tester and series strings are passed in.
            Assert.True(plugIn.ExportMeasdata(measured, target, false, 1, false, "Pruefer", "Serie 4711"));
            // An xlsx file is an Open Packaging Conventions zip, so System.IO.Packaging can list
            // its parts.
            using (var package = Package.Open(target + ".xlsx", FileMode.Open, FileAccess.Read))
            {
                // The text of all parts, shared strings included, is joined, and the series string
                // must appear somewhere in it.
                var text = string.Concat(package.GetParts().Select(p => new StreamReader(p.GetStream()).ReadToEnd()));
                Assert.Contains("Serie 4711", text);
            }
        }

        #endregion
    }
}
