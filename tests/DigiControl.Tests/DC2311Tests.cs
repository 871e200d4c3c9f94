/*
 * Drives the 2311 plug-in end to end against a 2311 device that DeviceStandInFixture serves on
 * loopback UDP. It covers telegram framing and coding, float conversion, parameters and their
 * forms, service jobs, calibration with a DMM served on a loopback TCP socket, measurement tasks,
 * the logger, the graph and exports. DC2311Station is an xUnit class fixture, so every test in
 * DC2311Tests shares one device, one context and one temporary directory, and device state such as
 * the program number, the command log or FELD carries over from test to test. Jobs that block in
 * modal dialogs run inside Answering, whose timer answers those dialogs from within their own
 * message loop.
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
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALSAZA.Device.DC2311;
using GALSAZA.Device.DC2311.Communication.Telegrams;
using GALSAZA.Device.DC2311.Converter;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.UI.Forms;
using GALSAZA.Devices.DCDevX;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Telegrams;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph;
using MeldaTra.Graph.Curve;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using Xunit;
using static DigiControl.Tests.TestSupport;
using ClockSyncForm = GALSAZA.Device.DC9307.UI.Forms.ClockSyncForm;
using ErrorLogForm = GALSAZA.Device.DC9307.UI.Forms.ErrorLogForm;
using DC9307LogParameterLOGD = GALSAZA.Device.DC9307.Log.DC9307LogParameterLOGD;

namespace DigiControl.Tests
{
    /// <summary>
    /// One RESISTOMAT 2311 stand-in, the plug-in the device manager gives for "2311" and the device as the
    /// search identifies it on 127.0.0.1; settings as the program loads them, a user with all rights.
    /// </summary>
    public sealed class DC2311Station : IDisposable
    {
        /// <summary>
        /// The serial passed here is the one SearchedDeviceIsIdentifiedAndChecked expects back from
        /// the identified device.
        /// </summary>
        public readonly DeviceStandInFixture StandIn = new DeviceStandInFixture("2311", "231101", "127.0.0.1");
        /// <summary>
        /// A fresh GUID keeps parallel or leftover runs apart; Dispose deletes the whole tree.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "dc2311" + Guid.NewGuid().ToString("N"));
        public readonly DigiControlAppContext Context;
        public readonly CBD2311Pluging Plugin;
        public readonly CBD2311Device Device;

        public DC2311Station()
        {
            // If anything below throws, xUnit never receives the object and so never disposes it.
            // The catch releases the fixture's socket and the directory itself before rethrowing.
            try
            {
                Directory.CreateDirectory(Dir);
                Context = SettingsStart.Context(Dir);
                // AppDomain.BaseDirectory ends in a directory separator, and only a trailing '/'
                // is trimmed here.
                Context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                var settings = (DigiControl.Settings.ApplicationSettings)Context.ApplicationSettings;
                // The service and parameter files the plug-in writes land in the temporary
                // directory, so they go away with it.
                settings.DirectoryService = settings.DirectoryParam = Dir;
                // These rights let the parameter-write and clock-sync jobs below run for the test
                // user.
                foreach (var right in new[] { "RightSendParameter", "RightChangeDeviceTime" })
                    Context.RightsDict.AddKeyValue(right, true);
                Plugin = (CBD2311Pluging)Context.GetService<IBCDDeviceManager>().GetDevice("2311");
                // Local port 0 lets the OS pick a free port; the remote end is the fixture's UDP
                // endpoint on loopback.
                var com = CBCCSettingsBase.FactoryUDP("2311", "", 1000, 2, EBCCCommunicationModes.Regular, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), StandIn.EndPoint);
                // IdentDevice asks the device at that endpoint who it is. The serial, version and
                // port asserted in SearchedDeviceIsIdentifiedAndChecked come from this call.
                Device = (CBD2311Device)Plugin.IdentDevice(com);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public string Query(string command)
        {
            string answer;
            // A failed exchange fails the calling test, with the command text as the message,
            // instead of handing back an empty answer.
            Assert.True(Plugin.WriteReadCommand(Device, command, out answer), command);
            return answer;
        }

        /// <summary>
        /// The commands the device took since the last call (its log, LOGL?/LOGD?, read and cleared).
        /// </summary>
        public List<string> Taken()
        {
            // LOGL? gives the index of the last log entry, and 255 means the log is empty. Worked:
            // "2" reads LOGD? 0, 1 and 2, while "255" reads nothing.
            int last = int.Parse(Query("LOGL?"));
            // The last comma field of a LOGD? answer is the logged command, with its commas stored
            // as ';'. Replacing them back gives texts such as "SPSO! 1,0,0" that tests compare
            // directly.
            var log = Enumerable.Range(0, last == 255 ? 0 : last + 1).Select(i => Query("LOGD? " + i).Split(',').Last().Replace(';', ',')).ToList();
            // LOGL! clears the log, so the next call to Taken returns only what the device
            // received after this point.
            Query("LOGL!");
            return log;
        }

        public void Dispose()
        {
            StandIn.Dispose();
            // The directory may not exist when the constructor failed before creating it, and
            // Directory.Delete would throw on that.
            if (Directory.Exists(Dir))
                Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// One DC2311Station serves all tests of this class. Tests that depend on device state set it
    /// first, for example with PRNR! or Taken, and FELD is reset in a finally block.
    /// </summary>
    public class DC2311Tests : IClassFixture<DC2311Station>
    {
        private readonly DC2311Station _station;
        private readonly CBD2311Pluging _plugin;
        private readonly CBD2311Device _device;

        public DC2311Tests(DC2311Station station)
        {
            _station = station;
            _plugin = station.Plugin;
            _device = station.Device;
        }

        /// <summary>
        /// Runs a job as the user: each message box is answered; after 30 s every dialog is cancelled and
        /// its "really cancel?" confirmed (so a stuck job fails instead of hanging). Gives the captions.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action job)
        {
            var captions = new List<string>();
            // Until this deadline only message boxes are answered; after it every modal form is
            // shut, so a stuck job returns and its asserts fail instead of hanging the run.
            var end = DateTime.Now.AddSeconds(30);
            // This timer ticks on the UI thread. It can only fire while job pumps messages, that
            // is while a modal dialog of the job is open.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied with ToList because setting DialogResult closes forms and
                    // so changes Application.OpenForms.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (f.GetType().Name == "MessageBoxForm" || DateTime.Now > end)).ToList())
                    {
                        captions.Add(form.Text);
                        bool box = form.GetType().Name == "MessageBoxForm";
                        // Before the deadline every message box gets the given answer. After it a
                        // message box gets Yes, which confirms a "really cancel?" question, and
                        // any other dialog gets Cancel.
                        form.DialogResult = DateTime.Now <= end ? answer : (box ? DialogResult.Yes : DialogResult.Cancel);
                    }
                };
                timer.Start();
                job();
            }
            return captions;
        }

        #region Telegrams and value conversion

        /// <summary>
        /// Builds a device reply as STX, text, LF, end byte and checksum. ISO-8859-1 maps each char
        /// 0..255 to the byte of the same value, so coded texts keep their high bytes.
        /// </summary>
        private static byte[] Reply(string text, byte end = 0x03)
        {
            var bytes = new List<byte> { 0x02 };
            bytes.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(text));
            bytes.AddRange(new byte[] { 0x0A, end });
            // The checksum covers everything after STX up to and including the end byte, with bit
            // 7 set, as CommunicationTests checks.
            bytes.Add(bytes.CalcBcc(true));
            return bytes.ToArray();
        }

        [Fact]
        public void UdpTelegramCarriesItsIdAndTakesOnlyTheMatchingReply()
        {
            var telegram = new DC2311TelegramUdp("231101") { UseBcc = true };
            Assert.True(telegram.CreateCommand("PRNR?"));
            // Each CreateCommand draws a new running id; the reply has to echo it in its second
            // field.
            string id = telegram.RunningIdentifier.ToString();
            // STX, "0,", the id, ",", "PRNR?" and LF make 10 + id length bytes. Worked: id "12"
            // gives 12 bytes. Only this prefix is compared, so whatever follows the LF is not
            // checked.
            Assert.Equal(Reply("0," + id + ",PRNR?").Take(4 + id.Length + 6), telegram.DataToSend.Take(4 + id.Length + 6));

            // The reply fields are mode, id, error, sequence and payload; error 0 completes the
            // telegram and leaves "5" as the payload.
            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(Reply("0," + id + ",0,0,5")));
            Assert.Equal("5", telegram.Payload);

            telegram.CreateCommand("PRNR! 40");
            // A non-zero error field aborts the telegram; error field 5 is mapped to
            // TelegramRangeInvParam.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(Reply("0," + telegram.RunningIdentifier + ",5,0,")));
            Assert.Equal(EBCCCommunicationErrors.TelegramRangeInvParam, telegram.ErrorCode);
            telegram.CreateCommand("PRNR?");
            // id % 100 + 1 always differs from the running id (7 gives 8, 99 gives 100, 100 gives
            // 1), so the reply's id cannot match.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(Reply("0," + (telegram.RunningIdentifier % 100 + 1) + ",0,0,5")));
            Assert.Equal(EBCCCommunicationErrors.TelegramCmdIdentifierInvalid, telegram.ErrorCode);
        }

        [Fact]
        public void CryptedUdpTelegramCodesCommandAndReplyButNotTheCurves()
        {
            // key from the serial: every byte after "STX 1,id," alternately plus and minus, bit 7 set
            var telegram = new DC2311TelegramUdp("231101") { UseBcc = true, UseCrypt = true };
            telegram.CreateCommand("PRNR?");
            // The mode field is '1' for a coded telegram. It stays readable together with the id,
            // and only the bytes after the header are coded.
            string header = "\u00021," + telegram.RunningIdentifier + ",";
            var sent = telegram.DataToSend.ToList();
            Assert.Equal(header, Encoding.ASCII.GetString(sent.Take(header.Length).ToArray()));
            var coded = sent.Skip(header.Length).Take(5).ToList();
            Assert.All(coded, b => Assert.True(b >= 0x80));
            // A true flag decodes and a false flag encodes. The 0 is the key position, so the five
            // coded bytes decode back to the command.
            Assert.Equal("PRNR?", Encoding.ASCII.GetString(telegram.CodeUdpMessage(coded, true, 0).ToArray()));

            // the device answers coded after the fourth comma
            var reply = Reply("1," + telegram.RunningIdentifier + ",0,0,XXXXX").ToList();
            // The reply holds LF, ETX and the checksum as its last three bytes, so the five
            // "XXXXX" bytes start 8 from the end and are removed.
            reply.RemoveRange(reply.Count - 8, 5);
            // The coded payload goes back in before the LF. "12,34" has five bytes, the same
            // length as the placeholder.
            reply.InsertRange(reply.Count - 3, telegram.CodeUdpMessage(Encoding.ASCII.GetBytes("12,34").ToList(), false, 0));
            // The payload changed, so the checksum is recomputed over every byte but the last and
            // then replaces the last byte.
            reply[reply.Count - 1] = reply.Take(reply.Count - 1).ToList().CalcBcc(true);
            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(reply.ToArray()));
            Assert.Equal("12,34", telegram.Payload);

            telegram.CreateCommand("KURX? 0");
            // A curve read goes out with '0' in the mode byte, that is uncoded, even though
            // UseCrypt is set.
            Assert.Equal((byte)'0', telegram.DataToSend[1]);
        }

        [Fact]
        public void SerialTelegramIsAddressedAndChecksTheBccOfTheReply()
        {
            // the 2311's serial protocol (DC2311ProtocolRs) frames as the 9307's
            var telegram = new GALSAZA.Device.DC9307.Communication.Telegrams.DC9307TelegramRs232 { DeviceAddress = 0, UseBcc = true };
            telegram.CreateCommand("PRNR?");
            var sent = telegram.DataToSend;
            // The frame starts with EOT, the two-digit device address "00", "sr" and STX, then
            // carries the command, LF and ETX; the checksum byte is left off this comparison.
            Assert.Equal("\u000400sr\u0002PRNR?\n\u0003", Encoding.ASCII.GetString(sent, 0, sent.Length - 1));
            // Index 6 is the first command byte after EOT, "00", "sr" and STX, so the checksum is
            // the XOR from the command through ETX, with bit 7 set.
            Assert.Equal(sent.Take(sent.Length - 1).Skip(6).Aggregate((byte)0, (a, b) => (byte)(a ^ b)) | 0x80, sent.Last());

            Assert.Equal(EBCCTelegramRecieveState.WorkingComplete, telegram.AddAndCheckRecieve(Reply("5")));
            Assert.Equal("5", telegram.Payload);
            telegram.CreateCommand("PRNR?");
            var broken = Reply("5");
            // Flipping a payload bit leaves the frame intact but breaks its checksum, which gives
            // TelegramLRCInvalid.
            broken[1] ^= 1;
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(broken));
            Assert.Equal(EBCCCommunicationErrors.TelegramLRCInvalid, telegram.ErrorCode);
            telegram.CreateCommand("PRNR! 40");
            // A single ASCII NAK byte instead of a framed reply aborts the telegram with
            // TelegramOPCodeInvalid.
            Assert.Equal(EBCCTelegramRecieveState.WorkingAbort, telegram.AddAndCheckRecieve(new byte[] { 0x15 }));
            Assert.Equal(EBCCCommunicationErrors.TelegramOPCodeInvalid, telegram.ErrorCode);
        }

        /// <summary>
        /// A curve value as the device sends it: IEEE754 big-endian, bit 7 forced on, status byte naming
        /// the bytes whose bit 7 was added.
        /// </summary>
        private static string DeviceValue(float value)
        {
            // BitConverter gives the host's little-endian bytes; reversing them gives the
            // big-endian order the device sends.
            var raw = Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray();
            int status = 0x80;
            for (int i = 0; i < 4; i++)
            {
                // Each byte below 0x80 gets bit 7 and sets bit i of the status byte. Worked: 2f is
                // 40 00 00 00, which is sent as C0 80 80 80 with status 0x8F.
                if (raw[i] < 0x80)
                {
                    raw[i] |= 0x80;
                    status |= 1 << i;
                }
            }
            // Each byte becomes a char of the same value, matching the ISO-8859-1 reading of
            // device strings.
            return new string(raw.Select(b => (char)b).Concat(new[] { (char)status }).ToArray());
        }

        [Theory]
        [InlineData(1.23456789f, 1.23457f)]         // rounded to the 6 digits the device shows
        [InlineData(-512.34567f, -512.346f)]
        [InlineData(12345.6789f, 12345.7f)]
        [InlineData(909090f, float.NaN)]            // the device's "no value"
        [InlineData(12345678f, float.NaN)]          // beyond the display
        public void FloatConverterDecodesTheDeviceValues(float sent, float expected)
        {
            var converter = new DC2311FloatValueConverter();
            // a trailing incomplete value is dropped
            var values = converter.ConvertDeviceStringToFloats(DeviceValue(sent) + DeviceValue(2f) + "\u0080\u0080");
            // xUnit compares the arrays item by item with Equals, under which NaN equals NaN, so
            // the "no value" and out-of-range cases can expect NaN.
            Assert.Equal(new[] { expected, 2f }, values);
            var bytes = BitConverter.GetBytes(2f);
            // Encoding the little-endian bytes of 2f must give exactly the string DeviceValue
            // builds, so the encoder is the inverse of the decoder.
            Assert.Equal(DeviceValue(2f), new string(converter.ConvertToDeviceByteList(bytes[0], bytes[1], bytes[2], bytes[3]).Select(b => (char)b).ToArray()));
        }

        #endregion

        #region Device and parameters

        [Fact]
        public void SearchedDeviceIsIdentifiedAndChecked()
        {
            // These values come from the identification in DC2311Station.
            Assert.Equal("231101", _device.Serial);
            Assert.Equal(202208, _device.VersionAsInt);
            Assert.Equal(_station.StandIn.Port, _device.UdpPort);
            Assert.True(_plugin.CheckDeviceErrorStateOk(_device, false));
            Assert.True(_plugin.ZugriffDigiControlErlaubt(_device));
            // The program is set directly on the device, because other tests on the shared station
            // change it.
            _station.Query("PRNR! 3");
            int program = -1;
            Assert.True(_plugin.GetCurrentMeasurementProgram(_device, ref program));
            Assert.Equal(3, program);
        }

        [Fact]
        public void AnotherUnitAtTheAddressIsNotTakenForTheDevice()
        {
            // A second identification at the same address gives a separate device object, whose
            // serial is then changed so the unit at the address no longer matches it.
            var expected = (CBD2311Device)_plugin.IdentDevice(_device.CommunicationSettings);
            expected.Serial = "231199";
            var reader = _station.Context.GetService<GALSAZA.Device.DC2311.Communication.DC2311ReadWriteMeasParameter>();
            using (var protocol = _plugin.GetCommunicationProtocol(expected.CommunicationSettings, expected))
            {
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                string problem;
                // The check fails and names the expected serial in its message. The second call
                // shows that a repeat still fails.
                Assert.False(reader.CheckDeviceIsEquals(expected, protocol, out problem));
                Assert.Contains("231199", problem);
                Assert.False(reader.CheckDeviceIsEquals(expected, protocol, out problem));
            }
            // The failed checks leave the expected device's serial as it was set.
            Assert.Equal("231199", expected.Serial);
        }

        [Fact]
        public void NewParametersWrittenToTheDeviceReadBackAndSurviveTheirFile()
        {
            var parameter = (D2311Parameter)_plugin.GetDeviceParameterObject();
            var program = parameter.Programs[1];
            // Program 1 is switched on and numbered, so that the write includes its value.
            program.IsActive = true;
            program.ProgNo = 1;
            program.GRKO.GRKO_2_ValueOhm = 12.5f;
            // Progress windows and message boxes of the write are answered with OK.
            Answering(DialogResult.OK, () => Assert.True(_plugin.WriteParameterToDevice(_device, parameter, false)));

            // ALL_PROGS makes the read fetch every program, so program 1 is read back and not only
            // the current one.
            _station.Context.ApplicationSettings.DeviceParamProgsHandling = EBCDDeviceParameterProgramsHandling.ALL_PROGS;
            D2311Parameter read = null;
            Answering(DialogResult.OK, () => read = (D2311Parameter)_plugin.ReadParameterFromDevice(_device, false));
            Assert.Equal(EBCPParameterSource.Device, read.Info_Source);
            Assert.Equal(12.5f, read.Programs[1].GRKO.GRKO_2_ValueOhm);

            string file = Path.Combine(_station.Dir, "backup.para2311");
            // The read-back object then goes through a file save and load; the value has to
            // survive both.
            Assert.True(_plugin.SaveDeviceParameterObjectToFile(read, file));
            var loaded = (D2311Parameter)_plugin.LoadDeviceParameterObjectFromFile(file);
            Assert.Equal(12.5f, loaded.Programs[1].GRKO.GRKO_2_ValueOhm);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches child controls at every depth. Single fails the test when the
            // name is missing or found more than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void EditFormShowsTheParametersAndTakesTheEdits()
        {
            var parameter = (D2311Parameter)_plugin.GetDeviceParameterObject();
            parameter.LCDK = 7;
            parameter.Programs[1].PNAM = "Wicklung";
            using (var form = new ParameterForm(parameter, _device))
            {
                form.Show();
                Application.DoEvents();
                var contrast = Find<TrackBar>(form, "trbLCDK");
                Assert.Equal(7, contrast.Value);
                // The track bar is bound both ways: moving it writes LCDK straight into the
                // parameter object.
                contrast.Value = 3;
                Assert.Equal(3, parameter.LCDK);

                // a click on program 1 in the overview opens it for editing
                Assert.True((bool)Call(Find<Control>(form, "uctrl2311Param1"), "SwitchToProgram", 1));
                var name = Find<TextBox>(form, "txtPNAM");
                Assert.Equal("Wicklung", name.Text);
                name.Text = "Spule";
                Assert.Equal("Spule", parameter.Programs[1].PNAM);
            }
        }

        [Fact]
        public void AccessLevelsFifteenToSeventeenHaveTheirOwnBoxes()
        {
            var parameter = (D2311Parameter)_plugin.GetDeviceParameterObject();
            parameter.ZUGR_15 = true;
            using (var form = new Form())
            {
                var page = new GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings.uctrl2311ParamBasicSettingsAccess();
                form.Controls.Add(page);
                var bindings = new MeldaTra.UI.Binding.BCUIBindingDictonary();
                // The page fills the binding dictionary, and SetBindings attaches it to the
                // parameter object. Binding becomes active only after Show, once the controls have
                // handles.
                page.AddViewBindings(bindings, form);
                bindings.SetBindings(parameter);
                form.Show();
                page.BindingActiv = true;
                Assert.True(Find<CheckBox>(page, "cboZUGR_15").Checked);
                Assert.False(Find<CheckBox>(page, "cboZUGR_13").Checked);

                // Ticking level 17 must set only ZUGR_17; level 15 has a box of its own and keeps
                // its earlier value.
                Find<CheckBox>(page, "cboZUGR_17").Checked = true;     // the operator ticks level 17
                Assert.True(parameter.ZUGR_17);
                Assert.True(parameter.ZUGR_15);
            }
        }

        [Fact]
        public void VoltageInputLimitsTheWrongWayRoundAreListedWithTheirMessage()
        {
            var program = ((D2311Parameter)_plugin.GetDeviceParameterObject()).Programs[1];
            program.VILV = 11f;
            program.VIHV = 10f;
            // The lower limit of 11 above the upper limit of 10 makes validation fail. Exactly one
            // problem is recorded, keyed on the lower limit.
            Assert.False(program.ValidateSettings(_device.VersionAsInt, _device));
            var problem = Assert.Single(program.ValidatingProblems, p => p.Key == "VILV");
            // The message is the resource format filled with both limit names and values, and
            // ValidatingProblems adds "!" at the end.
            Assert.EndsWith(string.Format(GALSAZA.Device.DC2311.Properties.Resources.ValueXMustBeLessThanY, GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlUInputVilv, 11f,
                GALSAZA.Device.DC2311.Properties.Resources.UI_UctrlUInputVihv, 10f) + "!", problem.ProblemText);
        }

        [Fact]
        public void ParameterPrintBuildsTheReport()
        {
            // The report is only produced when a printer is installed, so the test fails early
            // with a clear reason when none is.
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "List & Label prints only where a printer is installed");
            _station.Context.UserSettings.PrinterName = PrinterSettings.InstalledPrinters[0];
            var parameter = (D2311Parameter)_plugin.GetDeviceParameterObject();
            Assert.True(_plugin.PrintParameter(null, parameter, false, false, Path.Combine(_station.Dir, "p.para2311")));
        }

        [Fact]
        public void PropertiesShowTheDeviceAndSendTheChangedStationName()
        {
            using (var form = new PropertyForm(_device, _plugin))
            {
                form.Show();
                Application.DoEvents();
                // The station name is changed on the device object that the form shows. OK sends
                // it, and STAN? reads it back from the device.
                _device.StationName = "Linie4";
                Call(form, "ButtonOKClicked", form, new System.ComponentModel.CancelEventArgs());
            }
            Assert.Equal("Linie4", _station.Query("STAN?"));
        }

        #endregion

        #region Service jobs

        [Fact]
        public void NumericModeShowsTheInputsAndSetsTheOutputs()
        {
            // Program 5 drives the inputs that the form shows. Taken then clears the log, so only
            // the form's commands are checked.
            _station.Query("PRNR! 5");
            _station.Taken();
            var lit = new List<string>();
            using (var form = new SpsIoForm(_device, _plugin))
            using (var operatorTimer = new System.Windows.Forms.Timer { Interval = 500 })
            {
                int tick = 0;
                operatorTimer.Tick += (s, e) =>
                {
                    // On the first tick the operator switches outputs on, which is confirmed by
                    // Answering's Yes, and sets output 0. On the second tick the lit input labels
                    // are collected and the form is closed.
                    if (tick++ == 0)
                    {
                        Find<CheckBox>(form, "chkSetOutputs").Checked = true;      // confirmed in its message box
                        Find<CheckBox>(form, "chkSPSA0").Checked = true;
                        return;
                    }
                    operatorTimer.Stop();
                    // An input label is lit when its background is yellow; labels 0..9 are
                    // checked.
                    lit.AddRange(Enumerable.Range(0, 10).Select(i => "labSpsiInput" + i).Where(n => Find<Label>(form, n).BackColor == Color.Yellow));
                    form.Close();
                };
                operatorTimer.Start();
                Answering(DialogResult.Yes, () =>
                {
                    form.Show();
                    // The job keeps running until the second tick, so the form is open and
                    // answered while the operator timer acts.
                    WaitFor(() => tick > 1);
                });
            }
            // program 5 on the inputs of pins 4 and 6
            Assert.Equal(new[] { "labSpsiInput1", "labSpsiInput3" }, lit);
            var taken = _station.Taken();
            // "SPSO! 1,0,0" comes from output 0 being set. The last command the device takes is
            // "TEST! 0".
            Assert.Contains("SPSO! 1,0,0", taken);
            Assert.Equal("TEST! 0", taken.Last());
        }

        [Fact]
        public void ErrorLogReadsTheDeviceLog()
        {
            // The log is cleared first, so the PRNR! 2 below is its only entry; ErrorLogForm reads
            // exactly that one.
            _station.Taken();
            _station.Query("PRNR! 2");
            using (var form = new ErrorLogForm(_device, _plugin))
            {
                Call(form, "cmdRead_Click", form, EventArgs.Empty);
                var entry = Assert.Single(Field<DC9307LogParameterLOGD>(form, "_logDataModel").LogData);
                Assert.Equal(1, entry.Access);
                // The entry's time is compared by date only, with the clock of the machine running
                // the test.
                Assert.Equal(DateTime.Now.Date, entry.Time.Date);
            }
        }

        [Fact]
        public void ClockSyncSetsTheDeviceClock()
        {
            // An old date is set first, so the sync has to change it.
            _station.Query("DATE! 01.02.2003");
            using (var form = new ClockSyncForm(_device, _plugin))
            {
                form.Show();
                // The sync raises exactly one message box, and its caption is the single item
                // returned.
                Assert.Single(Answering(DialogResult.OK, () => Call(form, "butOk_Click", form, EventArgs.Empty)));
            }
            // DATE? answers as dd.MM.yyyy, compared with today's date on the test machine.
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), _station.Query("DATE?"));
        }

        [Theory]
        [InlineData(ProgramEditFormMode.ProgramCopy, "PRKO! 0,0,15")]
        [InlineData(ProgramEditFormMode.CopySensordata, "SEKO! 0,0,15")]
        [InlineData(ProgramEditFormMode.DefaultInitializing, "INIT! 0,15")]
        [InlineData(ProgramEditFormMode.StatisticReset, "REKO!")]
        public void ProgramToolsSendTheirCommandAndTheUpdate(ProgramEditFormMode mode, string command)
        {
            // The log is cleared, so the first command taken is the tool's own and the last is
            // "UPDA!", sent after it.
            _station.Taken();
            using (var form = new EditProgramdataForm(_device, _plugin, mode))
            {
                form.Show();
                var tool = Find<UserControl>(form, "uctrl2311ParamProgram_CtrlCopyProgramData1");
                // "All programs" is ticked, which is the case that gives the commands expected in
                // the InlineData.
                Find<CheckBox>(tool, "chkAllPrograms").Checked = true;
                var captions = Answering(DialogResult.OK, () => Call(tool, "cmdCopy_Click", tool, EventArgs.Empty));
                Assert.Single(captions);
            }
            var taken = _station.Taken();
            Assert.Equal(command, taken.First());
            Assert.Equal("UPDA!", taken.Last());
        }

        [Fact]
        public void DefaultInitialisationAndBasicCalibrationAreSentOnlyWhenConfirmed()
        {
            _station.Taken();
            bool ok = true;
            // No at the confirmation makes the job return false and send nothing.
            Answering(DialogResult.No, () => ok = _plugin.DefaultInitialisierung(_device));
            Assert.False(ok);
            Assert.Empty(_station.Taken());
            // && runs GrundabgleichLaden only when DefaultInitialisierung returned true, so the
            // order GINI! then GABG! follows from this line.
            Answering(DialogResult.Yes, () => ok = _plugin.DefaultInitialisierung(_device) && _plugin.GrundabgleichLaden(_device));
            Assert.True(ok);
            Assert.Equal(new[] { "GINI!", "GABG!" }, _station.Taken());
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
            // The class is not public, so it is created by reflection (nonPublic: true) and
            // initialised with the plug-in's context.
            var transfer = Activator.CreateInstance(typeof(CBD2311Pluging).Assembly.GetType("GALSAZA.Device.DC2311.Communication.DC2311ReadWriteParameter"), true);
            Call(transfer, "Initialize", _plugin.AppContext);
            bool ok = true;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var protocol = TedsChip(_plugin.GetCommunicationProtocol(_device.CommunicationSettings, _device), command =>
            {
                // TedsChip passes every command through this filter. Any command other than the
                // template goes through unchanged.
                if (!command.StartsWith(telegram))
                    return true;
                var form = Field<MeldaTra.UI.Forms.ProgressForm>(transfer, "ProgressForm");
                // Waits up to 10 s for the progress window's handle, then clicks Cancel through
                // Invoke, because the click has to run on the window's own thread.
                if (cancel && SpinWait.SpinUntil(() => form.IsHandleCreated, 10000))     // the window is up
                    form.Invoke(new Action(((Button)Field(form, "cmdCancel")).PerformClick));
                // As the cases above show, true lets the template telegram through and false loses
                // it. So a cancelled run still delivers it, and an uncancelled run loses it.
                return cancel;
            }))
            {
                // the operator closes the progress window that shows the error
                timer.Tick += (s, e) => Application.OpenForms.OfType<MeldaTra.UI.Forms.ProgressForm>().Where(f => f.IsError).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                timer.Start();
                // The transfer is called for channel 1 with an empty data sheet object, and both
                // cases must return false.
                ok = (bool)Call(transfer, job, protocol, _device, 1, new GALSAZA.Device.DC9307.Parameter.TEDS.Para_9307_TEDS_Parameter());
            }
            Assert.False(ok);
        }

        #endregion

        #region Calibration instruments

        /// <summary>
        /// The DMM on a loopback socket (VISA resource TCPIP0::127.0.0.1::port::SOCKET): *IDN? names it,
        /// READ? gives the next reading; every command is recorded. VISA opens a new session a call.
        /// </summary>
        private sealed class Dmm : IDisposable
        {
            /// <summary>
            /// Port 0 gives a free port, which Resource then reports.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            // each command of the program opens its own session (connection): they are ordered by connection, then line
            private readonly List<KeyValuePair<long, string>> _commands = new List<KeyValuePair<long, string>>();
            /// <summary>
            /// Only the accept thread increments this counter, so each connection gets its own key
            /// base.
            /// </summary>
            private long _connections;
            /// <summary>
            /// READ? takes readings from this queue. The test fills it before each job.
            /// </summary>
            public readonly Queue<string> Readings = new Queue<string>();

            public Dmm()
            {
                _listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        // The loop ends when Dispose stops the listener, because AcceptTcpClient
                        // then throws one of the two exceptions caught below.
                        while (true)
                        {
                            var client = _listener.AcceptTcpClient();
                            // Each connection's keys start at its number times 1000, and each line
                            // adds 1. Worked: the third line of the second connection is 2002, so
                            // sorting by key orders by connection, then by line.
                            long connection = ++_connections * 1000;
                            new Thread(() => Serve(client, connection)) { IsBackground = true }.Start();
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// This is the VISA raw-socket resource string for the listener's port on 127.0.0.1.
            /// </summary>
            public string Resource => "TCPIP0::127.0.0.1::" + ((IPEndPoint)_listener.LocalEndpoint).Port + "::SOCKET";

            private void Serve(TcpClient client, long key)
            {
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                {
                    // AutoFlush sends each reply at once, and "\n" ends each line, as the client
                    // reads them.
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\n" };
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lock (_commands)
                            _commands.Add(new KeyValuePair<long, string>(key++, line));
                        if (line == "*IDN?")
                            writer.WriteLine("KEITHLEY INSTRUMENTS,MODEL DMM6500,04400001,1.7.0");
                        else if (line == "READ?")
                            lock (Readings)
                                writer.WriteLine(Readings.Count > 1 ? Readings.Dequeue() : Readings.Peek());
                    }
                }
            }

            /// <summary>
            /// The commands received so far, waiting up to 2 s for at least the given number.
            /// </summary>
            public string[] Received(int atLeast = 0)
            {
                // Polls for up to 100 × 20 ms = 2 s until at least atLeast commands have arrived.
                // With the default of 0 it returns at once.
                for (int i = 0; i < 100 && _commands.Count < atLeast; i++)
                    Thread.Sleep(20);
                lock (_commands)
                    return _commands.OrderBy(c => c.Key).Select(c => c.Value).ToArray();
            }

            public void Dispose()
            {
                // Stopping the listener ends the accept loop. Sessions still open end when their
                // client disconnects.
                _listener.Stop();
            }
        }

        [Fact]
        public void DmmIsFoundSetToItsRangeAndReadUntilTheReadingIsStable()
        {
            using (var dmm = new Dmm())
            {
                var keithley = new CKeithley6500();
                // No instrument answers at this USB resource within 500 ms, so it is not
                // available.
                Assert.False(keithley.CheckDeviceIsAvailable("USB0::0x05E6::0x6500::*::INSTR", 500, false));
                Assert.True(keithley.CheckDeviceIsAvailable(dmm.Resource, 2000, false));
                float tolerance = 0;
                // Of the four tolerances passed, the one taken for the 10 V range is 0.02, as the
                // next line checks.
                Assert.True(keithley.SetManualVoltageRange(2.5f, CKeithley6500.eKeithleyMeasRange.Range10V, 0.001f, 0.002f, 0.02f, 0.2f, ref tolerance));
                Assert.Equal(0.02f, tolerance);
                // Setting the range resets the DMM, asks for its identity, selects DC volts and
                // sets the 10 V range, in that order.
                Assert.Equal(new[] { "*RST;*CLS", "*IDN?", "SENS:FUNC 'VOLT:DC'", "SENS:VOLT:RANG 10" }, dmm.Received(4));

                // drifting readings are repeated until two in a row agree within the tolerance
                foreach (var reading in new[] { "+2.400000E+00", "+2.450000E+00", "+2.499000E+00", "+2.500000E+00" })
                    dmm.Readings.Enqueue(reading);
                float voltage = 0;
                // Neighbouring readings differ by 0.05, then 0.049, then 0.001. Only the last pair
                // is within 0.02, so the result is 2.5.
                Assert.True(keithley.GetVoltage(ref voltage, 3, tolerance));
                Assert.Equal(2.5f, voltage);
                foreach (var reading in new[] { "+9.000000E+00", "+8.000000E+00", "+7.000000E+00" })
                    dmm.Readings.Enqueue(reading);
                // The 2.5 left in the queue is read first, then 9, 8 and 7, all at least 1 apart.
                // With 0 as the second argument the read fails and voltage keeps 2.5.
                Assert.False(keithley.GetVoltage(ref voltage, 0, tolerance));
                Assert.Equal(2.5f, voltage);
            }
        }

        /// <summary>
        /// The calibration form's "read device data" with the device off: nothing answers, the form stays usable
        /// and shows no fieldbus version.
        /// </summary>
        [Fact]
        public void CalibrationFormReadsNoDeviceDataFromADeviceThatIsOff()
        {
            // This socket is bound but never answers, so every telegram sent to it times out.
            using (var silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (var form = new Abgleich(_device))
            {
                // A 100 ms timeout and a count of 1 keep the silent exchange short.
                var off = CBCCSettingsBase.FactoryUDP("2311", "", 100, 1, EBCCCommunicationModes.Regular, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), (IPEndPoint)silent.Client.LocalEndPoint);
                var protocol = _plugin.GetCommunicationProtocol(off, _device);
                protocol.StartCommunication();
                Field<MeldaTra.Communication.Contracts.IBCCCommunicationProtocol>(form, "_protocol").Dispose();
                // The form's own protocol is disposed and replaced by reflection, so the click
                // talks to the silent port.
                typeof(Abgleich).GetField("_protocol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, protocol);
                Call(form, "cmdGetCurrentDeviceInformations_Click", form, EventArgs.Empty);
                protocol.Dispose();
                // The fieldbus version box stays empty when no answer comes.
                Assert.Equal("", Field<TextBox>(form, "txtFieldbusVersion").Text);
            }
        }

        /// <summary>
        /// The calibration form shows the device version of the fieldbus the device reports (FELD?).
        /// </summary>
        [Fact]
        public void CalibrationFormShowsTheVersionOfTheReportedFieldbus()
        {
            try
            {
                // Each pair is the FELD! value to set and the device version the form must show
                // for it.
                foreach (var feld in new[] { new[] { "2", "2311-V0001" }, new[] { "3", "2311-V0003" } })
                {
                    _station.Query("FELD! " + feld[0]);
                    using (var form = new Abgleich(_device))
                    {
                        Call(form, "cmdGetCurrentDeviceInformations_Click", form, EventArgs.Empty);
                        Field<MeldaTra.Communication.Contracts.IBCCCommunicationProtocol>(form, "_protocol").Dispose();
                        Assert.Equal(feld[1], Field<ComboBox>(form, "cboDeviceVersion").Text);
                    }
                }
            }
            finally
            {
                // FELD is put back to 0 even when an assert fails, because later tests use the
                // same device.
                _station.Query("FELD! 0");
            }
        }

        [Fact]
        public void VoltageInputCalibrationSendsTheDmmReadingsToTheDevice()
        {
            using (var dmm = new Dmm())
            using (var form = new Abgleich(_device))
            {
                // the DMM as the dialog lists a VISA instrument (resource in the Tag), chosen and checked by the user
                var ports = Field<ComboBox>(form, "cboSystemPorts6500");
                // The item carries the VISA resource of the loopback DMM. Choosing it and ticking
                // the box is what the user does in the dialog.
                ports.Items.Add(new MeldaTra.Communication.AvaibleComInterfaces.CBCNamedSerialPort("0x05E6", "04400001", "0x6500", dmm.Resource));
                ports.SelectedIndex = 0;
                Field<CheckBox>(form, "chkUse6500").Checked = true;
                Call(form, "cmd6500Check_Click", form, EventArgs.Empty);
                // The check button turns light green once the DMM answers at the chosen resource.
                Assert.Equal(Color.LightGreen, Field<Button>(form, "cmd6500Check").BackColor);
                // The first two readings agree and give the low point of 0.001. The single high
                // reading is repeated by Peek, so the next pair agrees at 9.99.
                foreach (var reading in new[] { "+1.000000E-03", "+1.000000E-03", "+9.990000E+00" })
                    dmm.Readings.Enqueue(reading);
                _station.Taken();
                // The range enum is nested and private, so it is parsed by name through
                // reflection.
                var range = Enum.Parse(typeof(Abgleich).GetNestedType("eMeasRange", BindingFlags.NonPublic), "VoltageRangeU_10Volt");
                var prompts = Answering(DialogResult.OK, () => Assert.True((bool)Call(form, "JustiereUEingang", range)));
                Field<MeldaTra.Communication.Contracts.IBCCCommunicationProtocol>(form, "_protocol").Dispose();

                // The two prompts ask the user to apply the low voltage and then the high voltage.
                Assert.Equal(2, prompts.Count);         // apply the low, then the high voltage
                Assert.Contains("SENS:VOLT:RANG 10", dmm.Received());
                // Only the setting commands (those with "!") are compared. The measured values go
                // out in ULOW! and UHIG!, framed by ABGL! 1 and ABGL! 0.
                Assert.Equal(new[] { "ABGL! 1", "UVER! 0", "ULOW! 0.001", "MELO!", "UHIG! 9.99", "MEHI!", "UEVA!", "ABGL! 0" },
                             _station.Taken().Where(c => c.Contains("!")));
            }
        }

        /// <summary>
        /// The calibration start with the DMM chosen but not answering: Abort in its "not available" dialog cancels
        /// the start, and nothing is sent to the device.
        /// </summary>
        [Fact]
        public void CalibrationStartIsCancelledWhenTheMissingDmmIsAborted()
        {
            using (var form = new Abgleich(_device))
            {
                // the DMM as the dialog lists a VISA instrument, by its port name; none listens at its resource
                var ports = Field<ComboBox>(form, "cboSystemPorts6500");
                // The combo is bound to a list this time, with PortName as the value the form
                // takes.
                ports.ValueMember = "PortName";
                ports.DataSource = new List<MeldaTra.Communication.AvaibleComInterfaces.CBCNamedSerialPort> { new MeldaTra.Communication.AvaibleComInterfaces.CBCNamedSerialPort("0x05E6", "04400001", "0x6500", "TCPIP0::127.0.0.1::1::SOCKET") };
                // The other instrument is switched off, so only the DMM check can stop the start.
                Field<CheckBox>(form, "chkUse4463").Checked = false;
                Field<CheckBox>(form, "chkUse6500").Checked = true;
                _station.Taken();
                // Abort in the message box cancels the start. The list returned holds that one
                // caption.
                var prompts = Answering(DialogResult.Abort, () => Call(form, "cmdStartJustage_Click", form, EventArgs.Empty));
                Field<MeldaTra.Communication.Contracts.IBCCCommunicationProtocol>(form, "_protocol").Dispose();

                Assert.Equal(new[] { "DMM Keithley nicht verfügbar" }, prompts);
                // No setting command reaches the device when the start is cancelled.
                Assert.Empty(_station.Taken().Where(c => c.Contains("!")));
            }
        }

        /// <summary>
        /// The tolerance test's workbook: a measured value of a resistance point is saved, then the header data
        /// of the next point type (PT100) is written and the workbook is let go: the file keeps the value.
        /// </summary>
        [Fact]
        public void ToleranceTestWorkbookKeepsTheSavedValuesWhenTheNextTypeHeaderIsWritten()
        {
            string file = Path.Combine(Path.GetTempPath(), "tol2311" + Guid.NewGuid().ToString("N") + ".xlsx");
            var book = SpreadsheetGear.Factory.GetWorkbook();
            var sheet = book.Worksheets[0];
            sheet.Name = "2311_R";
            // Row 0 carries the header labels, in the columns where they are placed here.
            var labels = new[] { "S/N", "", "Firmware", "", "Cal-Datum Gerät", "", "", "", "Prüf-Datum", "", "", "", "Inspector", "", "", "", "Raumtemperatur" };
            for (int c = 0; c < labels.Length; c++)
                if (labels[c].Length > 0)
                    sheet.Cells[0, c].Value = labels[c];
            sheet.Cells[2, 0].Value = "Gerätespezifische Informationen";
            var header = new[] { "Prüfmittel-Nr", "Sollwert", "Einheit", "Messwerterfassung" };
            for (int c = 0; c < header.Length; c++)
                sheet.Cells[3, c].Value = header[c];
            // Row 4 is the first test point: number 1, set value 10, unit W. Its column 3 stays
            // empty for the measured value.
            sheet.Cells[4, 0].Value = "1";
            sheet.Cells[4, 1].Value = "10";
            sheet.Cells[4, 2].Value = "W";
            // The copy becomes the active sheet, which is then renamed, so the workbook ends with
            // the sheets 2311_R, 2311_PT100 and 2311_U_tk.
            sheet.CopyAfter(sheet);
            book.ActiveWorksheet.Name = "2311_PT100";
            sheet.CopyAfter(book.ActiveWorksheet);
            book.ActiveWorksheet.Name = "2311_U_tk";
            book.SaveAs(file, SpreadsheetGear.FileFormat.OpenXMLWorkbook);
            try
            {
                // The class is not public and is created by reflection with nonPublic set.
                var excel = Activator.CreateInstance(typeof(CBD2311Pluging).Assembly.GetType("GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest.DC2311ExcelToleranztest"), true);
                Assert.True((bool)Call(excel, "Init", file));
                // The value 10.5 for a resistance point goes to row 4, column 0 as passed, and is
                // read back below from column 3 of that row.
                Assert.True((bool)Call(excel, "SaveMeasvalue", GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest.E2311PruefmittelType.Type_R, 4, 0, 10.5f));
                Call(excel, "SetBasicDataIntoExcelDocument", GALSAZA.Device.DC2311.Parameter.Excel_Toleranztest.E2311PruefmittelType.Type_PT100, "Tester", "231101", "01.01.2026", "V1", "23");
                // Dispose lets the workbook go. The file is then reopened on its own, to show that
                // the saved value was written to disk.
                Call(excel, "Dispose");
                Assert.True(File.Exists(file));
                Assert.Equal(10.5, (double)SpreadsheetGear.Factory.GetWorkbook(file).Worksheets["2311_R"].Cells[4, 3].Value, 3);
            }
            finally
            {
                File.Delete(file);
            }
        }

        #endregion

        #region Measurement

        private List<EBCMMeasurementDeviceState> Watch(IBCMMeasurementDeviceBaseTask task)
        {
            var states = new List<EBCMMeasurementDeviceState>();
            // The task must have its device before it starts.
            task.Device = _device;
            task.EventChanel += (s, e) =>
            {
                // The task raises its events from its own thread, so the list is locked here and
                // by every reader.
                lock (states)
                    states.Add((e as EBCMMeasurmentDeviceStateEventArgs)?.State ?? EBCMMeasurementDeviceState.Error);
            };
            return states;
        }

        [Fact]
        public void TriggerTaskReportsANewPart()
        {
            var task = _plugin.GetMeasurementDeviceTriggerTask(_device);
            var states = Watch(task);
            // STRT! starts a part on the device, which the trigger task must then report as a new
            // measurement.
            _station.Query("STRT!");
            Assert.True(task.Start(true));
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.DetectedNewMeasurement); }));
            task.Stop();
        }

        [Fact]
        public void MeasurementTaskReadsTheResultOfTheNextPart()
        {
            // Counts the first ten field pairs of MEVE? whose first field is not 255. Worked:
            // "4,x,255,y" counts 1.
            Func<int> waiting = () => _station.Query("MEVE?").Split(',').Take(20).Where((v, i) => i % 2 == 0 && v != "255").Count();
            var task = (DC2311MeasurementTask)_plugin.GetMeasurementDeviceTask(_device, false);
            var states = Watch(task);
            Assert.True(task.BeginMeasurement());
            int before = waiting();
            _station.Query("STRT!");
            Assert.True(task.Start());
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.Finished); }));
            task.Stop();
            Assert.True(task.EndMeasurement());
            var krva = _station.Query("KRVA?").Split(',');
            // The result is Ok when the third field of KRVA? is "1", and Nok otherwise.
            Assert.Equal(krva[2] == "1" ? EBCPMeasResult.Ok : EBCPMeasResult.Nok, task.LastResult.Total);
            // The count after the run matches the count before it, because reading the part
            // releases its slot in the event register.
            Assert.Equal(before, waiting());        // the part read is released from the event register
        }

        /// <summary>
        /// Two parts of program 7 measured, then the laboratory reads the logger of the device.
        /// </summary>
        private DC2311MeasParameter[] Logger()
        {
            // Two starts of program 7 give at least two logged parts of that program.
            _station.Query("PRNR! 7");
            _station.Query("STRT!");
            _station.Query("STRT!");
            CBCMMMeasurementLaborLoggerResult result = null;
            Answering(DialogResult.OK, () => result = _plugin.GetLaboratoryController(_device).GetCurrentMeasDataLog(_device));
            Assert.Equal(EBCDMeasState.Done, result.State);
            // The logger also holds parts from other tests on the shared device, so only program 7
            // is kept.
            return result.Params.Cast<DC2311MeasParameter>().Where(p => p.PRNR == 7).ToArray();
        }

        [Fact]
        public void LaboratoryReadsTheLoggerCurvesAndAResistance()
        {
            var parts = Logger();
            Assert.True(parts.Length >= 2);
            var curve = parts.Last().Curves[0];
            // The device's count is divided by 50 and rounded up. Worked: 120 gives (120 + 49) /
            // 50 = 3 points.
            Assert.Equal((int.Parse(_station.Query("KRVA? 7").Split(',')[4]) + 49) / 50, curve.Count);
            Assert.InRange(curve.Y1.Max(), 10f, 15f);          // sent in mOhm, kept in Ohm
            Assert.Equal(0f, curve.X[0]);
            // X starts at 0 and rises strictly from each point to the next.
            Assert.True(curve.X.Zip(curve.X.Skip(1), (a, b) => b > a).All(rising => rising));

            long counter = 0;
            var controller = (DC2311MeasurementLaboratoryController)_plugin.GetLaboratoryController(_device);
            using (var protocol = _plugin.GetCommunicationProtocol(_device.CommunicationSettings, _device))
            {
                var single = controller.GetResistanceValue(true, _device, _plugin, protocol, ref counter);
                var resi = _station.Query("RESI?").Split(',');
                // The counter passed by ref takes the first field of RESI?.
                Assert.Equal(long.Parse(resi[0]), counter);
                // Field 4 is a number followed by a unit. Divided by 1000 it is the resistance in
                // ohms, compared to 5 decimals.
                Assert.Equal(float.Parse(resi[4].Split(' ')[0], CultureInfo.InvariantCulture) / 1000, single.ResistanceParams.ResistanceValue, 5);
            }
        }

        [Fact]
        public void LaboratoryMeasuresAgainAfterACancel()
        {
            long counter = 0;
            var controller = (DC2311MeasurementLaboratoryController)_plugin.GetLaboratoryController(_device);
            using (var protocol = _plugin.GetCommunicationProtocol(_device.CommunicationSettings, _device))
            {
                controller.CancelResistanceMeasurement();
                // A cancel made before the call ends that call as Canceled.
                Assert.Equal(EBCDMeasResistanceState.Canceled, controller.GetResistanceValue(true, _device, _plugin, protocol, ref counter).State);
                // The next call measures again and ends Ok, so the cancel lasted for one call
                // only.
                var single = controller.GetResistanceValue(true, _device, _plugin, protocol, ref counter);
                Assert.Equal(EBCDMeasResistanceState.Ok, single.State);
                Assert.Equal(long.Parse(_station.Query("RESI?").Split(',')[0]), counter);
            }
        }

        /// <summary>A reading whose RESI? gets no answer after a good one ends in Error, not as the old reading again.</summary>
        [Fact]
        public void LaboratoryReadingWithoutAnswerEndsInError()
        {
            _station.Query("STRT!");
            long counter = 0;
            var controller = (DC2311MeasurementLaboratoryController)_plugin.GetLaboratoryController(_device);
            int silent;
            // The probe is bound and released at once, so nothing listens on the port it held.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                silent = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var gone = CBCCSettingsBase.FactoryUDP("2311", "", 1000, 2, EBCCCommunicationModes.Regular, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), new IPEndPoint(IPAddress.Loopback, silent));
            using (var protocol = _plugin.GetCommunicationProtocol(_device.CommunicationSettings, _device))
            using (var lost = _plugin.GetCommunicationProtocol(gone, _device))
            {
                // A reading over the working protocol is Ok first, so a counter and a reading
                // exist before the silent call.
                Assert.Equal(EBCDMeasResistanceState.Ok, controller.GetResistanceValue(true, _device, _plugin, protocol, ref counter).State);
                CBCMMMeasurementLaborResistanceSingleResult single = null;
                // The error box of the failed exchange is answered with OK. The state must be
                // Error, not the earlier Ok reading.
                Answering(DialogResult.OK, () => single = controller.GetResistanceValue(false, _device, _plugin, lost, ref counter));
                Assert.Equal(EBCDMeasResistanceState.Error, single.State);
            }
        }

        [Fact]
        public void GraphShowsTheLoggerCurveInTheUnitsOfTheProtocol()
        {
            var part = Logger().Last();
            // The part's values are built before the graph controller takes the part.
            part.GetMeasValuesObjects();
            var controller = _plugin.GetGraphController(_device);
            // The graph mode and zoom come from the user settings, as the program's windows use
            // them.
            controller.GraphModeBase = _station.Context.UserSettings.MeasurementGraphMode;
            controller.GraphZoomMainBase = _station.Context.UserSettings.MeasurementGraphZoomMain;
            controller.GraphZoomSecundaryBase = _station.Context.UserSettings.MeasurementGraphZoomSecundary;
            controller.UseContext = EBCGGraphUseContext.Measurement;
            using (var graph = new Graph { Size = new Size(600, 400) })
            {
                Assert.True(controller.InitControler(graph, part));
                var shown = Assert.IsType<CBCGCurveMeasXY>(Assert.Single(graph.GraphExt.GraphPane.CurveList));
                var curve = part.Curves[0];
                Assert.Equal(curve.Count, shown.Points.Count);
                // Point 1 must equal the curve value converted into the part's Y unit, compared to
                // 3 decimals.
                Assert.Equal(CBD2311Pluging.GetResValue(curve.Y1[1], part.EinheitY), (float)shown.Points[1].Y, 3);
            }
        }

        [Fact]
        public void ExtendedValuesGetTheirGroupAndColumnsOnAFullRebuild()
        {
            var values = new List<GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObject>
            {
                new GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObjectString { Range = "OVERVIEW", Groupe = "Info", Titel = "Program", Value1 = "1" },
                new GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObjectString { Range = "OVERVIEW", Groupe = "More", Titel = "Filter", Value1 = "on", ExtSettings = true },
            };
            // The filter matches the Range of both values, so both are shown.
            using (var view = new GALSAZA.Device.DC2311.UI.Forms.Controls.Base.MeasExplorerationValueBaseControl { Filter = "OVERVIEW" })
            {
                view.ShowValues(values, false);
                var ext = Find<ListView>(view, "lvExtSettings");
                // The list of extended values gets the same columns as the main list.
                Assert.Equal(Find<ListView>(view, "lvWindow").Columns.Count, ext.Columns.Count);
                // Only the value with ExtSettings goes to the extended list, grouped under its
                // Groupe.
                Assert.Equal("More", Assert.Single(ext.Items.Cast<ListViewItem>()).Group?.Name);
            }
        }

        [Fact]
        public void ReportAndExcelExportCarryTheLoggedPart()
        {
            var part = Logger().Last();
            // The report object needs at least one main category.
            var report = _plugin.GetReportObjectForPrint(part);
            Assert.NotEmpty(report.MainCategories);

            string target = Path.Combine(_station.Dir, "Protokoll");
            // The export writes target + ".xlsx". The package parts are read as text to find the
            // series name passed in.
            Assert.True(_plugin.ExportMeasdata(part, target, false, 1, false, "Pruefer", "Serie 4711"));
            using (var package = Package.Open(target + ".xlsx", FileMode.Open, FileAccess.Read))
            {
                var text = string.Concat(package.GetParts().Select(p => new StreamReader(p.GetStream()).ReadToEnd()));
                Assert.Contains("Serie 4711", text);
            }

            // the statistic log: a second part is appended as one more row of the same file
            string log = Path.Combine(_station.Dir, "Statistik*");
            // (the laboratory leaves the worker empty: an empty header cell matches the empty value)
            Func<int> rows = () =>
            {
                // '*' in the log name is replaced by ".xlsx" to give the file's path.
                using (var package = Package.Open(log.Replace("*", ".xlsx"), FileMode.Open, FileAccess.Read))
                    return package.GetParts().Where(p => p.Uri.ToString().Contains("worksheets")).Sum(p => new StreamReader(p.GetStream()).ReadToEnd().Split(new[] { "<x:row ", "<row " }, StringSplitOptions.None).Length - 1);
            };
            Assert.True(_plugin.ExportStatisticMeasdata(part, log, false, 1));
            int first = rows();
            Assert.True(_plugin.ExportStatisticMeasdata(part, log, false, 1));
            // A second export of the same part appends to the same file and does not create a "#1"
            // file.
            Assert.False(File.Exists(log.Replace("*", "#1.xlsx")));
            // The second export adds exactly one row.
            Assert.Equal(first + 1, rows());
        }


        #endregion
    }
}
