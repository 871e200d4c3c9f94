using System;
using System.Collections.Generic;
using System.Drawing;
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
using DigiControl.Settings;
using GALSAZA.Communication.Search.SearchPortTasks;
using GALSAZA.Device.DC9310;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Communication.Telegrams;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.UI.Forms;
using MeldaTra.Communication.AvaibleNicInterfaces;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Telegrams;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Forms;
using MeldaTra.UI.Forms.Search;
using Xunit;
using static DigiControl.Tests.TestSupport;
using Timer = System.Windows.Forms.Timer;

namespace DigiControl.Tests
{
    /// <summary>
    /// The DIGIFORCE 9310 plug-in (027) as the program reaches it: through the device manager, with the
    /// device identified on the stand-in as the device search does. The stand-in runs on 127.0.0.2 and
    /// the program on 127.0.0.1: the same /24, so identification goes by unicast (INFO?, IDEN?).
    /// </summary>
    public class DC9310Tests : IClassFixture<DC9310Tests.StandIn9310>, IDisposable
    {
        /// <summary>
        /// xUnit class fixture: one instance is created before the first test of the class and
        /// disposed after the last, so every test talks to the same device endpoint.
        /// </summary>
        public class StandIn9310 : IDisposable
        {
            public readonly DeviceStandInFixture Device = new DeviceStandInFixture("9310", "654321", "127.0.0.2");

            public void Dispose()
            {
                // Releases the device fixture once xUnit disposes the class fixture after the last
                // test.
                Device.Dispose();
            }
        }

        /// <summary>
        /// The shared device fixture; tests read its EndPoint, Port and Address to build settings
        /// and to compare what the plug-in found.
        /// </summary>
        private readonly DeviceStandInFixture _standIn;
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// directory under the system temp path, made unique by a GUID in "N" format (32 hex digits
        /// without hyphens).
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dc9310" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit injects the class fixture here; only its Device is kept.
        /// </summary>
        public DC9310Tests(StandIn9310 standIn)
        {
            _standIn = standIn.Device;
            // The directory must exist before PlugIn points the parameter, data and service
            // directories at it and tests save files into it.
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Recursive delete removes everything a test saved there: parameter files, measurement
            // files and Excel exports.
            Directory.Delete(_dir, true);
        }

        #region program start, device and helpers

        /// <summary>
        /// As Program.Main: the app context with its settings and start path, then the plug-in through
        /// the device manager.
        /// </summary>
        private CBD9310Pluging PlugIn()
        {
            // The application context is built with the per-test directory, so settings files land
            // there and not in a shared location.
            var context = SettingsStart.Context(_dir);
            // The start path is the test binaries' directory with any trailing slash or backslash
            // removed, so the Path.Combine below yields "<base>/System/Reports" without a doubled
            // separator.
            context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            var settings = (ApplicationSettings)context.ApplicationSettings;
            // Chained assignment: parameter, data and service directories all become the per-test
            // directory.
            settings.DirectoryParam = settings.DirectoryData = settings.DirectoryService = _dir;
            settings.DirectoryReports = Path.Combine(context.CurrentStartAppPath, "System", "Reports");
            // Program handling is set to AllProgramsFromDevice before the plug-in is taken from
            // the device manager.
            settings.DeviceParamProgsHandling = EBCDDeviceParameterProgramsHandling.AllProgramsFromDevice;
            // The right keyed "RightSendParameter" is granted in the context's rights dictionary
            // before the plug-in is fetched.
            context.RightsDict["RightSendParameter"] = true;
            // The device manager hands out the plug-in by type name; the cast throws
            // InvalidCastException if another type comes back.
            return (CBD9310Pluging)context.GetService<IBCDDeviceManager>().GetDevice("9310");
        }

        /// <summary>
        /// UDP settings as the device search hands them to IdentDevice: the local network, the replier.
        /// </summary>
        private static CBCCSettingsBase Udp(IPEndPoint remote)
        {
            // The local end point is loopback with port 0, so the operating system picks a free
            // local port; the remote end point is the device address the search would pass on.
            return CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), remote);
        }

        private CBD9310Device Ident()
        {
            // Each call builds a fresh context and plug-in, so the device returned here belongs to
            // a different plug-in instance than the one a test got from its own PlugIn() call;
            // tests use the two together.
            return (CBD9310Device)PlugIn().IdentDevice(Udp(_standIn.EndPoint));
        }

        /// <summary>
        /// A class of the plug-in that only its own code names (internal), created as the factory does.
        /// </summary>
        private static object Service(CBD9310Pluging plugIn, string name)
        {
            // The name is relative to the plug-in's root namespace, e.g.
            // "Communication.DC9310TeachIn". The true argument lets Activator use a non-public
            // parameterless constructor; an unknown name makes GetType return null, and
            // CreateInstance then throws.
            var service = Activator.CreateInstance(typeof(CBD9310Pluging).Assembly.GetType("GALSAZA.Device.DC9310." + name), true);
            // Initialize with the plug-in's context is called right after creation, before any
            // test method uses the service.
            Call(service, "Initialize", plugIn.AppContext);
            return service;
        }

        /// <summary>
        /// Runs a job whose path opens message boxes or dialogs: each modal window is answered as the
        /// operator would and its caption recorded; <paramref name="onDialog"/> first sees the job's own
        /// dialog once it is open. A progress window closes itself unless it shows an error.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action job, Action<Form> onDialog = null, int wait = 300)
        {
            // Captions of every modal form closed, in the order they were closed; tests assert on
            // its count or content.
            var captions = new List<string>();
            // When each candidate job dialog was first seen, so onDialog only runs once that
            // dialog has been open for at least `wait` milliseconds.
            var opened = new Dictionary<Form, DateTime>();
            // A Windows Forms timer ticks through the UI thread's message loop, so it only fires
            // while the job itself runs a modal loop (ShowDialog or a message box) that pumps
            // messages; a job that opens nothing never sees a tick.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied with ToList because closing forms changes
                    // Application.OpenForms during the loop. Only modal forms are taken, and a
                    // ProgressForm is skipped unless IsError is set, so a working progress window
                    // is left to close itself.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm p && !p.IsError)).ToList())
                    {
                        // Only a form that is neither a message box (its type name contains
                        // "MessageBox") nor a ProgressForm can be handed to onDialog; message
                        // boxes are closed at once even while onDialog is still pending.
                        if (onDialog != null && !form.GetType().FullName.Contains("MessageBox") && !(form is ProgressForm))
                        {
                            if (!opened.ContainsKey(form))
                            {
                                // First sighting: the time is stored and the form stays open this
                                // tick, giving the job's own timers a chance to fill it.
                                opened[form] = DateTime.Now;
                                continue;
                            }
                            // With the timer's 100 ms interval and wait = 1500, roughly fifteen
                            // ticks pass before onDialog sees the form; with the default 300,
                            // about three.
                            if ((DateTime.Now - opened[form]).TotalMilliseconds < wait)
                                continue;
                            // onDialog runs once and is cleared, so every later dialog is closed
                            // as soon as it is found.
                            onDialog(form);
                            onDialog = null;
                        }
                        // The caption is recorded before closing, since the form's text is what
                        // tests compare.
                        captions.Add(form.Text);
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // value; Close is called as well for forms that do not react to
                        // DialogResult alone.
                        form.DialogResult = answer;
                        form.Close();
                    }
                };
                // The timer starts before the job, and the job runs synchronously on the test
                // thread; the using block disposes the timer once the job has returned.
                timer.Start();
                job();
            }
            // An empty list means the job opened no modal window, which several tests assert to
            // show that no message appeared.
            return captions;
        }

        /// <summary>
        /// Sends one command through the plug-in and returns the device's answer payload.
        /// </summary>
        private static string Query(CBD9310Pluging plugIn, CBD9310Device device, string command)
        {
            string answer;
            // A failed exchange fails the test right here, with the command text as the message.
            Assert.True(plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>
        /// The commands the device took since its command log was cleared (LOGL!, LOGL?/LOGD?).
        /// </summary>
        private static List<string> Log(CBD9310Pluging plugIn, CBD9310Device device)
        {
            // LOGL? gives the index of the last log entry, and 255 is taken as an empty log; an
            // answer of "3" means entries 0 to 3, so four LOGD? queries follow.
            int last = int.Parse(Query(plugIn, device, "LOGL?"));
            // The sixth comma field (index 5) of each LOGD? answer is taken as the command text,
            // e.g. "KALX! 0;10" in the teach-in test.
            return Enumerable.Range(0, last == 255 ? 0 : last + 1).Select(i => Query(plugIn, device, "LOGD? " + i).Split(',')[5]).ToList();
        }

        /// <summary>
        /// A part is measured on the device, then parameters, results and curves are read as the
        /// measurement task reads them.
        /// </summary>
        private static DC9310MeasParameter Measure(CBD9310Pluging plugIn, CBD9310Device device)
        {
            // STRT! starts a measurement on the device so there is a part to read.
            Query(plugIn, device, "STRT!");
            // Parameter object and reader both come from the plug-in's context services.
            var parameter = plugIn.AppContext.GetService<DC9310MeasParameter>();
            var reader = plugIn.AppContext.GetService<DC9310ReadWriteMeasParameter>();
            // The protocol is built from the identified device's settings and disposed after the
            // read.
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // Communication must be started successfully before the reader can use the
                // protocol.
                Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                // On failure, the message carries the reader's last command and last communication
                // error.
                Assert.True(reader.ReadMeasurmentParametersAndResultsFromDevice(protocol, CancellationToken.None, parameter, -1, BCRMeasDataAcquisitionDepth.All_Data, device), reader.LastComErrorCmd + " " + reader.LastComError);
            }
            return parameter;
        }

        /// <summary>
        /// A 9310 that answers from a table (no entry: error 2, command not implemented), for answer
        /// shapes the stand-in never gives.
        /// </summary>
        private sealed class Scripted : IDisposable
        {
            /// <summary>
            /// ExclusiveAddressUse keeps any other socket from binding the same address and port
            /// while this responder runs.
            /// </summary>
            private readonly UdpClient _udp = new UdpClient(AddressFamily.InterNetwork) { ExclusiveAddressUse = true };

            /// <summary>
            /// answers maps the command text exactly as sent (e.g. "INFO?") to the payload
            /// returned; tests may change the dictionary while the responder runs, since the thread
            /// looks it up on each request.
            /// </summary>
            public Scripted(Dictionary<string, string> answers, IPAddress at = null)
            {
                _udp.Client.Bind(new IPEndPoint(at ?? IPAddress.Parse("127.0.0.3"), 0));
                // A background thread does not keep the test process alive; it serves one request
                // per loop until the socket is closed.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // Receive blocks until a datagram arrives and fills `from` with the
                            // sender, which the reply goes back to.
                            var from = new IPEndPoint(IPAddress.Any, 0);
                            var data = _udp.Receive(ref from);
                            var request = Encoding.ASCII.GetString(data, 1, Array.IndexOf(data, (byte)3) - 1).Split(new[] { ',' }, 3);
                            string payload;
                            // For an unknown command TryGetValue leaves payload null, which
                            // string.Format writes as empty text.
                            bool known = answers.TryGetValue(request[2], out payload);
                            var reply = new List<byte> { 2 };
                            // The reply has the form "0,<id>,<code>,0,<payload>". Echoing the
                            // request's id lets the telegram accept the answer as its own; code 0
                            // marks a known command and 2 one the device does not implement.
                            reply.AddRange(Encoding.ASCII.GetBytes(string.Format("0,{0},{1},0,{2}", request[1], known ? "0" : "2", payload)));
                            reply.Add(3);
                            // A check byte from CalcBcc(true) over every byte before it is
                            // appended last, as the telegram test checks for outgoing commands.
                            reply.Add(reply.CalcBcc(true));
                            // Sent back to the requester's end point as taken from Receive.
                            _udp.Send(reply.ToArray(), reply.Count, from);
                        }
                    }
                    catch (Exception)
                    {
                        // closed
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// The end point the socket was bound to, including the port the system chose; tests
            /// pass it to Udp to reach this responder.
            /// </summary>
            public IPEndPoint EndPoint => (IPEndPoint)_udp.Client.LocalEndPoint;

            public void Dispose()
            {
                // Closing the socket makes the blocked Receive throw, which ends the responder
                // thread through its catch.
                _udp.Close();
            }
        }

        #endregion

        #region identification, search and telegram

        [Fact]
        public void IdentOnTheSameSubnetReadsInfoIdenAndTheNetworkDataAndTheStateCheckFindsTheSerial()
        {
            // Separate plug-in instance from the one Ident uses internally; the state check below
            // is run on this one.
            var plugIn = PlugIn();
            var device = Ident();
            // Serial, address and port come from the device fixture; version, Ethernet version and
            // the measurement-mode flag are what it reports on identification.
            Assert.Equal("654321", device.Serial);
            Assert.Equal("V201508.01", device.VersionSoftware);
            Assert.True(device.IsEthernet);
            Assert.Equal(IPAddress.Parse("127.0.0.2"), device.IpAddress);
            Assert.Equal(_standIn.Port, device.UdpPort);
            Assert.Equal("V1.00", device.EthernetVersion);
            Assert.True(device.MeasurementModeIsSupported);
            // The state check passes while the stored serial matches what the device at that
            // address reports.
            Assert.True(plugIn.CheckDeviceErrorStateOk(device, false));

            device.Serial = "111111";   // another device answers at the address of the list entry
            // With a different stored serial the same check fails.
            Assert.False(plugIn.CheckDeviceErrorStateOk(device, false));
        }

        [Fact]
        public void SearchFindsTheDeviceOnTheLoopbackNetworkAndIdentifiesIt()
        {
            // The plug-in start-up runs first; the search model and the searcher then take the
            // context from ProgramStart.Context().
            PlugIn();
            var model = new DeviceSearchSettingsModel();
            model.Initialize(ProgramStart.Context());
            // The search looks only for the 9310 device type.
            model.DeviceTypesNames = new System.ComponentModel.BindingList<string> { "9310" };
            model.EthernetSearchActiv = true;
            // The search uses the device fixture's UDP port.
            model.EthernetUdpPort = _standIn.Port;
            model.EthernetUseBroadCastSpecial = true;       // a broadcast never reaches the loopback device
            // The special broadcast address is the device's own address, so the search request
            // goes straight to it.
            model.EthernetBroadCastSpecialAddress = _standIn.Address;
            model.EthernetNetworks.Clear();
            model.EthernetNetworks.Add(new CBCEtnernetV4NicAddress { Address = IPAddress.Loopback, Mask = IPAddress.Parse("255.0.0.0"), BroadCast = IPAddress.Parse("127.255.255.255") });

            var searcher = new SearcherEthernetUDP(model);
            searcher.Initialize(ProgramStart.Context());
            IBCDDevice found = null;
            // The handler records the device; the assertions right after StartSearch expect it to
            // have been raised by the time StartSearch returns.
            searcher.FoundDeviceEvent += (s, e) => found = e.Device;
            searcher.StartSearch();

            Assert.NotNull(found);
            Assert.Equal("654321", found.Serial);
            Assert.Equal("9310", found.DeviceTypeName);
            // The found device keeps the responder's exact end point in its UDP settings, so later
            // commands go straight to it.
            Assert.Equal(_standIn.EndPoint, ((CBCCSettingsUdp)found.CommunicationSettings).RemoteEndPoint);
        }

        [Fact]
        public void BroadcastCommandKeepsTheEndPointOfTheDeviceThatAnswered()
        {
            // as SendReceiveBroadcastCommand sends BUID?, to the broadcast address of the loopback network
            var plugIn = PlugIn();
            using (var device = new Scripted(new Dictionary<string, string> { { "BUID?", "9310,777" } }, IPAddress.Any))
            {
                // The protocol targets the loopback broadcast address on the responder's port; no
                // device object is passed.
                var protocol = plugIn.GetCommunicationProtocol(Udp(new IPEndPoint(IPAddress.Parse("127.255.255.255"), device.EndPoint.Port)), null);
                var searcher = new SearcherEthernetUDPBroadcast(new SearchDeviceAndProtocol(plugIn, protocol), "BUID?");
                // The searcher sends BUID? and waits for the answers.
                searcher.StartSearchAndWait();
                Assert.Single(searcher.GetAnswers);
                Assert.Equal(new IPEndPoint(IPAddress.Loopback, device.EndPoint.Port), searcher.GetSettingsUdp.Single().RemoteEndPoint);
            }
        }

        [Theory]
        [InlineData("V201508.01,SN777", "9310", 23, null)]                 // INFO? needs exactly 3 fields
        [InlineData("V201508.01,SN777,15.08.2015", "9311", 23, null)]      // IDEN? of another type
        [InlineData("V201508.01,SN777,15.08.2015", "9310", 24, null)]      // IDEN? needs exactly 23 fields
        [InlineData("V201508.01,SN777,15.08.2015", null, 0, "777")]        // no IDEN?: INFO? and STAN? describe the device
        public void IdentChecksTheShapeOfInfoAndIdenAndFallsBackToStan(string info, string idenType, int idenFields, string serial)
        {
            // STAN? supplies the station name when identification has to fall back on INFO? and
            // STAN?.
            var answers = new Dictionary<string, string> { { "INFO?", info }, { "STAN?", "Linie3" } };
            // Rows with a null type send no IDEN? answer, so the responder replies to IDEN? with
            // error 2.
            if (idenType != null)
                answers["IDEN?"] = idenType + ",V201508.01,777,15.08.2015,Linie3,0,2" + string.Concat(Enumerable.Repeat(",0", idenFields - 7));
            var plugIn = PlugIn();
            using (var device = new Scripted(answers))
            {
                // IdentDevice returns null when it rejects the answers, hence the null-conditional
                // access below.
                var found = (CBD9310Device)plugIn.IdentDevice(Udp(device.EndPoint));
                // A null expected serial means the row expects identification to fail.
                Assert.Equal(serial, found?.Serial);
                // Rejected rows end here; only the fallback row goes on.
                if (serial == null)
                    return;
                // Without IDEN?, the station name comes from STAN? and the version and calibration
                // date from INFO?.
                Assert.Equal(new object[] { "Linie3", "V201508.01", "15.08.2015" }, new object[] { found.StationName, found.VersionSoftware, found.CalibrationDate });
                // The state check passes while INFO? keeps its three fields.
                Assert.True(plugIn.CheckDeviceErrorStateOk(found, false));
                answers["INFO?"] = info + ",0";     // four fields are no INFO? answer of a 9310
                // The responder thread reads the same dictionary, so the changed INFO? answer is
                // what the next check receives.
                Assert.False(plugIn.CheckDeviceErrorStateOk(found, false));
            }
        }

        [Fact]
        public void DeviceCheckBeforeAJobTakesUpTheIdenDataTheDeviceNowReports()
        {
            // Seven written fields plus 16 zero fields make the 23 fields identification accepts.
            string iden = "9310,V201508.01,777,15.08.2015,Linie3,0,2" + string.Concat(Enumerable.Repeat(",0", 16));
            var answers = new Dictionary<string, string> { { "INFO?", "V201508.01,SN777,15.08.2015" }, { "IDEN?", iden } };
            var plugIn = PlugIn();
            using (var scripted = new Scripted(answers))
            {
                var found = (CBD9310Device)plugIn.IdentDevice(Udp(scripted.EndPoint));
                answers["IDEN?"] = iden.Replace("Linie3", "Linie4");       // the station was renamed on the device
                // The reader is the same service the measurement path uses for its device check.
                var reader = plugIn.AppContext.GetService<DC9310ReadWriteMeasParameter>();
                string problem;
                using (var protocol = plugIn.GetCommunicationProtocol(found.CommunicationSettings, found))
                {
                    Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                    // The check returns true for a matching device and copies the station name the
                    // device now reports into the device object.
                    Assert.True(reader.CheckDeviceIsEquals(found, protocol, out problem));
                    // The renamed station from IDEN? has been taken over.
                    Assert.Equal("Linie4", found.StationName);

                    found.Serial = "111111";    // another device answers at the address of the list entry
                    // A serial mismatch makes the check fail.
                    Assert.False(reader.CheckDeviceIsEquals(found, protocol, out problem));
                    // On failure the device object keeps its own serial and is not overwritten
                    // with the device's.
                    Assert.Equal("111111", found.Serial);
                }
            }
        }

        /// <summary>
        /// Builds a device reply: a leading byte 0x02, the text, the given end byte (0x03 or 0x05
        /// in the tests), then a check byte computed over everything before it.
        /// </summary>
        private static byte[] Reply(string text, byte end)
        {
            var bytes = new List<byte> { 0x02 };
            bytes.AddRange(Encoding.ASCII.GetBytes(text));
            bytes.Add(end);
            bytes.Add(bytes.CalcBcc(true));
            return bytes.ToArray();
        }

        [Fact]
        public void TelegramCarriesTheCommandWithBccAndTakesOnlyItsOwnAnswerInSequence()
        {
            // The telegram is created for the device serial "654321", and UseBcc makes it append
            // and verify a check byte.
            var telegram = new DC9310TelegramUdp("654321") { UseBcc = true };
            // CreateCommand builds the outgoing telegram and picks the request id that answers
            // must carry.
            telegram.CreateCommand("INFO?");
            var sent = telegram.DataToSend;
            // The id is the second comma field of the outgoing telegram; each reply below is built
            // with it.
            string id = Encoding.ASCII.GetString(sent).Split(',')[1];
            Assert.Equal("\u00020," + id + ",INFO?\u0003", Encoding.ASCII.GetString(sent, 0, sent.Length - 1));     // no LF before ETX
            // The last byte is the BCC of all bytes before it.
            Assert.Equal(sent.Last(), sent.Take(sent.Length - 1).ToList().CalcBcc(true));

            // two fragments with the same id: ENQ says more follow
            Assert.Equal(EBCCTelegramRecieveState.Complete, telegram.AddAndCheckRecieve(Reply("0," + id + ",0,0,V201508.01,SN65", 0x05)));
            // The end byte 0x05 of the first fragment sets IsENQ while the state is already
            // Complete.
            Assert.True(telegram.IsENQ);
            // ResetStatus clears the receive state before the next fragment is added.
            telegram.ResetStatus();
            Assert.Equal(EBCCTelegramRecieveState.Complete, telegram.AddAndCheckRecieve(Reply("0," + id + ",0,1,4321,15.08.2015", 0x03)));
            // Fragment payloads are joined: "V201508.01,SN65" and "4321,15.08.2015" give the full
            // INFO? answer.
            Assert.Equal("V201508.01,SN654321,15.08.2015", telegram.Payload);

            telegram.CreateCommand("PRNR! 9");
            // A new command gets its own id, read again from the new outgoing data.
            id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            Assert.Equal(EBCCTelegramRecieveState.Complete, telegram.AddAndCheckRecieve(Reply("0," + id + ",0,0,\u0006\n", 0x03)));
            Assert.True(telegram.IsACK);

            var broken = Reply("0," + id + ",0,0,x", 0x03);
            // Flipping the lowest bit of the check byte makes the reply fail the BCC check.
            broken[broken.Length - 1] ^= 1;
            Assert.Equal(EBCCTelegramRecieveState.Error, telegram.AddAndCheckRecieve(broken));
            Assert.Equal(EBCCCommunicationErrors.BccCheckFailed, telegram.ErrorCode);
            // A correct reply with a different id is rejected; id 17, for example, gives 18.
            Assert.Equal(EBCCTelegramRecieveState.Error, telegram.AddAndCheckRecieve(Reply("0," + (int.Parse(id) % 100 + 1) + ",0,0,x", 0x03)));
            Assert.Equal(EBCCCommunicationErrors.DataFormatError, telegram.ErrorCode);      // the answer to another request
            // Error code 2 in the third field maps to CommandNotImplemented, the same code the
            // Scripted responder sends for an unknown command.
            Assert.Equal(EBCCTelegramRecieveState.Error, telegram.AddAndCheckRecieve(Reply("0," + id + ",2,0,", 0x03)));
            Assert.Equal(EBCCCommunicationErrors.CommandNotImplemented, telegram.ErrorCode);
        }

        [Fact]
        public void CodedTelegramTakesAnAnswerWithoutPayload()
        {
            // With UseCrypt set as well, the reply checked below starts with 1 in its first field.
            var telegram = new DC9310TelegramUdp("654321") { UseBcc = true, UseCrypt = true };
            telegram.CreateCommand("PRNR! 9");
            string id = Encoding.ASCII.GetString(telegram.DataToSend).Split(',')[1];
            // The reply has only four fields and no payload field at all; it still completes, and
            // Payload is empty.
            Assert.Equal(EBCCTelegramRecieveState.Complete, telegram.AddAndCheckRecieve(Reply("1," + id + ",0,0", 0x03)));
            Assert.Equal("", telegram.Payload);
        }

        #endregion

        #region parameters

        [Fact]
        public void NewParametersComeFromTheDefaultFileTakeTheChosenDeviceTypeAndShowInTheParameterForm()
        {
            var plugIn = PlugIn();
            // A new parameter set from the plug-in; its ident and program count are checked before
            // any change.
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            Assert.Equal(new object[] { "para9310", 8 }, new object[] { parameter.Info_Ident, parameter.MaxPrograms });
            var device = (CBD9310Device)plugIn.GetDeviceObject("");

            // the device type of new parameters is chosen first (CreateNewDeviceParameter)
            IBCPDeviceParameters chosen = parameter;
            IBCDDevice chosenDevice = device;
            // The select form takes parameter and device by ref, so the choices land on the
            // objects passed in.
            using (var select = new DeviceTypeSelectForm(ref chosen, ref chosenDevice))
            {
                // Shown non-modal, so no Answering is needed; the OK handler is invoked directly
                // through the private method.
                select.Show();
                Field<ComboBox>(select, "cboSensorOption").SelectedIndex = 1;     // piezo
                Field<ComboBox>(select, "cboFieldbus").SelectedIndex = 1;         // Profibus
                Call(select, "butOk_Click", select, EventArgs.Empty);
            }
            // Piezo and Profibus reach both the parameter set and the device, while the blackbox
            // flag stays off.
            Assert.Equal(new[] { true, true, true, false }, new[] { parameter.Digi_IsPiezoDevice, device.IsPiezoOption, device.IsProfibus, device.IsBlackbox });

            // Current program 6 must show up in the editor's current-program field.
            parameter.PRNR = 6;
            using (var form = new ParameterForm(parameter, device))
            {
                form.Show();
                // DoEvents lets the form's load handlers run before the controls are read.
                Application.DoEvents();
                var editor = form.uctrl9310Param1;
                Assert.Equal(6, Field<NumericUpDown>(editor, "numCurrentUsedProgram").Value);
                Assert.True(editor.GetProgram(5));      // offline: the program comes from the template
                Assert.Equal(5, parameter.Programs[5].ProgNo);
                // SwitchToProgram is private and returns whether the switch succeeded.
                Assert.True((bool)Call(editor, "SwitchToProgram", 2));
                var name = Field<TextBox>(editor, "txtPNAM");
                Assert.Equal(parameter.Programs[2].PNAM, name.Text);
                // The name box writes through to the program at once: typing changes PNAM without
                // any save step.
                name.Text = "Fuegen";
                Assert.Equal("Fuegen", parameter.Programs[2].PNAM);
            }
        }

        [Fact]
        public void ProgramWithAWindowSwitchedOnOpensAndTheGraphDrawsTheWindowsTypedIn()
        {
            var plugIn = PlugIn();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            // Window 1 gets a type before the form opens, so the graph shows it switched on when
            // the program is loaded.
            parameter.Programs[2].FTYP_01 = "DURCH";
            using (var form = new ParameterForm(parameter, (CBD9310Device)plugIn.GetDeviceObject("")))
            {
                form.Show();
                Application.DoEvents();
                var editor = form.uctrl9310Param1;
                Assert.True((bool)Call(editor, "SwitchToProgram", 2));
                var evaluation = Field<GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.uctrl9310ParamProgramEvaluation>(editor, "uctrl9310ParamProgramEvaluation1");
                var graph = evaluation.evaluationGraph.GraphExt;
                // Evaluation objects are keyed by the parameter name; the window set before
                // opening is enabled.
                Assert.True(graph.EvaluationObjectList.Single(o => o.Key == "FTYP_01").Enabled);
                // on the evaluation page's windows, window 2 switched on and its limits typed in: the graph's window 2 follows
                Field<TabControl>(editor, "tabParameterProgram").SelectedTab = Field<TabPage>(editor, "tabProgramEvaluation");
                // The window elements of the evaluation page are shown before the window tabs are
                // used.
                evaluation.ShowEvaluationElements(GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.uctrl9310ParamProgramEvaluation.eEvaType.Window);
                // Index 1 is the second tab, for window 2.
                Field<TabControl>(evaluation.uctrlProgramWindowTabs, "tabEvaluationWindow").SelectedIndex = 1;
                var window2 = evaluation.uctrlProgramWindowTabs.uctrlWindowData2;
                // Setting the window type first switches window 2 on; its maxima follow.
                window2.cboFtyp.SelectedValue = "DURCH";
                window2.numFGRZ_Xmax.Value = 9;
                window2.numFGRZ_Ymax.Value = 8;
                // The graph object for window 2 is keyed FTYP_02 and is a window object whose
                // limits can be read.
                var drawn = (MeldaTra.Graph.EvalObjects.CBCGEvalWindow)graph.EvaluationObjectList.Single(o => o.Key == "FTYP_02");
                // Window 2 in the graph follows the typed values as soon as they are entered.
                Assert.Equal(new object[] { true, 9f, 8f }, new object[] { drawn.Enabled, drawn.XMax, drawn.YMax });
            }
        }

        [Fact]
        public void ParametersSavedToAFileLoadBackWithTheirPrograms()
        {
            var plugIn = PlugIn();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            parameter.STAN = "Presse4";
            parameter.Programs[3].PNAM = "Nieten";
            string file = Path.Combine(_dir, "Backup.para9310");
            // Saved into the per-test directory, which Dispose removes.
            Assert.True(plugIn.SaveDeviceParameterObjectToFile(parameter, file));

            // The file's contents decide the type loaded back, here the same parameter class.
            var loaded = Assert.IsType<D9310Parameter>(plugIn.LoadDeviceParameterObjectFromFile(file));
            Assert.Equal(new object[] { "para9310", "Presse4", "Nieten", 8 }, new object[] { loaded.Info_Ident, loaded.STAN, loaded.Programs[3].PNAM, loaded.MaxPrograms });
            // After loading, the programs hold the same Device instance as their parameter set.
            Assert.Same(loaded.Device, loaded.Programs[3].Device);
        }

        [Fact]
        public void ProgramCheckDropsTheStopProblemOnceStopIsAboveStart()
        {
            // Program 1 of a new parameter set is checked on its own.
            var program = ((D9310Parameter)PlugIn().GetDeviceParameterObject()).Programs[1];
            program.STSP_START = 5;
            program.STSP_STOP = 5;
            // Stop equal to start (5 and 5) is reported under the key STSP_STOP.
            program.ValidateSettings(0, null);
            Assert.Contains(program.ValidatingProblems, p => p.Key == "STSP_STOP");
            program.STSP_STOP = 10;
            // After STSP_STOP is raised to 10, the same check no longer lists that problem.
            program.ValidateSettings(0, null);
            Assert.DoesNotContain(program.ValidatingProblems, p => p.Key == "STSP_STOP");
        }

        [Fact]
        public void ProgramCheckRefusesTheEnvelopeWithBlockReference()
        {
            var program = ((D9310Parameter)PlugIn().GetDeviceParameterObject()).Programs[1];
            program.MeasureFunction = "Y=F(X)";
            program.HKRV_1 = true;
            program.BZUG = "BLF";
            // Y=F(X) with HKRV_1 on and BZUG "BLF" is refused, and the problem is keyed BZUG.
            Assert.False(program.ValidateSettings(0, null));
            Assert.Contains(program.ValidatingProblems, p => p.Key == "BZUG");
        }

        [Fact]
        public void OldTextParametersAreMergedIntoTheParameterSet()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "alt.txt");
            // Old text parameters use [COMMON] for the whole set and [PROGRAMn] for each program.
            File.WriteAllLines(file, new[]
            {
                "[COMMON]", "DIGI=0,2,12,0,0,0,0", "STAN=Linie 4", "ACTIVE_PRGN=3", "PASP=1",
                "[PROGRAM1]", "PNAM=Lager", "SCAL=-10.00,10.00,-6.43,9.85", "STWX=2.5"
            });
            // The text file loads through the same call as the parameter file format.
            var loaded = (D9310Parameter)plugIn.LoadDeviceParameterObjectFromFile(file);
            // ACTIVE_PRGN gives the current program, PASP=1 becomes true, and the set is marked as
            // loaded from persistence.
            Assert.Equal(new object[] { "Linie 4", 3, true, EBCPParameterSource.FromPersistence }, new object[] { loaded.STAN, loaded.PRNR, loaded.PASP, loaded.Info_Source });
            var program = loaded.Programs[1];
            // The four SCAL values go in order to Xmin, Xmax, Ymin and Ymax of the Y1 scale.
            Assert.Equal(new object[] { "Lager", -10f, 10f, -6.43f, 9.85f, 2.5f }, new object[] { program.PNAM, program.MSKA_Y1_Xmin, program.MSKA_Y1_Xmax, program.MSKA_Y1_Ymin, program.MSKA_Y1_Ymax, program.STWX });
            // Loading text parameters also creates a device for the set.
            Assert.NotNull(loaded.Device);

            File.WriteAllLines(file, new[] { "[COMMON]", "DIGI=0,2,11,0,0,0,0" });     // hardware older than 12
            // old starts as the previous result, so the null check shows that this load itself
            // returned null.
            IBCPDeviceParameters old = loaded;
            // Exactly one message box appears while the load is refused.
            Assert.Single(Answering(DialogResult.OK, () => old = plugIn.LoadDeviceParameterObjectFromFile(file)));
            Assert.Null(old);
        }

        [Fact]
        public void OldTextParametersWithAnEmptyPasswordAreMerged()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "alt.txt");
            File.WriteAllLines(file, new[] { "[COMMON]", "DIGI=0,2,12,0,0,0,0", "STAN=Linie 4", "MPAS=" });
            // MPAS given without a value loads as an empty password, and the station name comes
            // through alongside it.
            var loaded = (D9310Parameter)plugIn.LoadDeviceParameterObjectFromFile(file);
            Assert.Equal(new object[] { "Linie 4", "" }, new object[] { loaded.STAN, loaded.MPAS });
        }

        [Fact]
        public void ParametersWrittenToTheDeviceAreReadBack()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            parameter.PRNR = 2;
            var program2 = parameter.Programs[2];
            program2.PNAM = "Fuegen";
            program2.STWX = 4.5f;
            program2.IsActive = true;
            var program1 = parameter.Programs[1];
            program1.PNAM = "Pressen";
            program1.IsActive = true;
            // All programs but 1 and 2 are set to null, so only those two are written.
            for (int i = 0; i < parameter.MaxPrograms; i++)
                parameter.Programs[i] = i == 2 ? program2 : (i == 1 ? program1 : null);
            // PRNR = 2 makes program 2 current on the device after the write.
            Assert.True(plugIn.WriteParameterToDevice(device, parameter, true));
            // PNAM? answers with the name of the current program, program 2.
            Assert.Equal("Fuegen", Query(plugIn, device, "PNAM?"));
            Assert.Equal("2", Query(plugIn, device, "PRNR?"));

            D9310Parameter read = null;
            // Reading the whole parameter set opens no message box.
            var captions = Answering(DialogResult.OK, () => read = (D9310Parameter)plugIn.ReadParameterFromDevice(device, false));
            Assert.Empty(captions);
            Assert.Equal(EBCPParameterSource.ReadFromDevice, read.Info_Source);
            // Program number, both names and STWX of program 2 come back as written.
            Assert.Equal(new object[] { 2, "Fuegen", 4.5f, "Pressen" }, new object[] { read.PRNR, read.Programs[2].PNAM, read.Programs[2].STWX, read.Programs[1].PNAM });

            D9310ParameterProgram program = null;
            // A single program can also be read by number.
            Answering(DialogResult.OK, () => program = (D9310ParameterProgram)plugIn.ReadProgramFromDevice(device, 2));
            Assert.Equal("Fuegen", program.PNAM);
        }

        [Fact]
        public void SumEnvelopeGoesToTheDeviceInBlocksOfTenWithoutGaps()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            var program = parameter.Programs[0];
            program.IsActive = true;
            // Twenty-five values, 1 to 25 in hex ("1" … "19"), make three blocks of ten, the last
            // holding five values.
            program.SumEnvelopeCode = string.Join(",", Enumerable.Range(1, 25).Select(i => i.ToString("X")));
            program.MinEnvelopeCode = "4";
            // Only program 0 is written, and it becomes the current program.
            for (int i = 0; i < parameter.MaxPrograms; i++)
                parameter.Programs[i] = i == 0 ? program : null;
            Assert.True(plugIn.WriteParameterToDevice(device, parameter, true));
            Assert.Equal("0", Query(plugIn, device, "PRNR?"));
            // Blocks are numbered from 1, so block 2 holds values 11 to 20, i.e. B to 14 in hex.
            Assert.Equal("B,C,D,E,F,10,11,12,13,14", Query(plugIn, device, "KYSU? 2"));     // values 11 to 20
            // an envelope of one value goes as well, padded like any block
            Assert.Equal("4" + string.Concat(Enumerable.Repeat(",0", 19)), Query(plugIn, device, "KYMI? 1"));
        }

        [Fact]
        public void ProgramWriteWhoseChannelSettingIsLostIsReportedAsFailed()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            // Only program 0 remains to be written.
            for (int i = 1; i < parameter.MaxPrograms; i++)
                parameter.Programs[i] = null;
            parameter.Programs[0].IsActive = true;
            // The writer is the internal service created and initialised the way the factory does
            // it.
            var writer = Service(plugIn, "Communication.DC9310ReadWriteParameter");
            using (var protocol = new LosingChannelSettings(plugIn, device))
                Assert.False((bool)Call(writer, "WriteParameterToDevice", protocol, device, parameter, true));
        }

        /// <summary>
        /// The device's telegrams, of which those setting the channels (YDMS/YNOR/XPOT/XNOR) get no answer.
        /// </summary>
        private class LosingChannelSettings : GALSAZA.Device.DC9310.Communication.Protocol.D9310ProtocolUDP
        {
            /// <summary>
            /// Built like the plug-in's own UDP protocol: the context's UDP port service and the
            /// identified device's UDP settings.
            /// </summary>
            public LosingChannelSettings(CBD9310Pluging plugIn, CBD9310Device device)
                : base(plugIn.AppContext.GetService<MeldaTra.Communication.Contracts.IBCCPortUdp>(), (CBCCSettingsUdp)device.CommunicationSettings, device)
            {
                // Initialize with the plug-in's context is needed before the protocol is used.
                Initialize(plugIn.AppContext);
            }

            public override bool SendCommand(string command)
            {
                // Commands starting with YDMS!, YNOR!, XPOT! or XNOR! return false without being
                // sent; every other command goes through the base protocol.
                return !new[] { "YDMS!", "YNOR!", "XPOT!", "XNOR!" }.Any(command.StartsWith) && base.SendCommand(command);
            }
        }

        [Fact]
        public void PrintParametersReportsTheProgramSettings()
        {
            var plugIn = PlugIn();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            parameter.Info_Source_Current = EBCPParameterSource.Default_Parameter;   // a new set, as File > new parameters marks it (no file to name)
            parameter.STAN = "Presse4";
            parameter.Programs[3].PNAM = "Einpressen";
            // Program 3 is both active and relevant, so it is the one program printed.
            parameter.Programs[3].IsActive = parameter.Programs[3].IsRelevant = true;
            // as PlugIn.PrintParameter does; without a printer List & Label says so and prints nothing
            var print = Service(plugIn, "Report.DC9310PrintParameter");
            // The print call runs under Answering so any message is closed with OK.
            Answering(DialogResult.OK, () => Assert.True((bool)Call(print, "PrintParameter", null, parameter, false, false, null)));
            // The report object built by the print service is kept in its private prnObj field.
            var report = Field<CBCRReportObject>(print, "prnObj");
            // Assert.Single with an expected value: the distinct main category names are exactly
            // one name, the program settings title.
            Assert.Single(report.MainCategories.Select(m => m.Name).Distinct(), GALSAZA.Device.DC9310.Properties.Resources.SettingsProgramX);   // the one active program
            // The station name appears among the report's texts, gathered from every content line
            // of every subcategory.
            Assert.Contains("Presse4", report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(c => c.Content).SelectMany(l => l).Select(t => Convert.ToString(t.Text, CultureInfo.InvariantCulture)));
        }

        #endregion

        #region device jobs

        [Fact]
        public void DevicePropertiesReadTheDeviceDataAndSendStationAndHostLimits()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // With the device offline, showing the property form must bring it online.
            device.Online = false;
            // The first job dialog must be the property form; Cancel closes it.
            Answering(DialogResult.Cancel, () => plugIn.ShowDevicePropertyForm(device), f => Assert.IsType<PropertyForm>(f));
            Assert.True(device.Online);

            // the property form's OK sends station name, host limits and the crypt setting
            device.StationName = "Presse9";
            device.HostIpLimit2 = true;
            device.HostLimitIpAddress2 = IPAddress.Parse("127.0.0.1");
            // UpdateDeviceData is the private step the form's OK runs; it returns true when the
            // device took the data.
            Assert.True((bool)Call(plugIn, "UpdateDeviceData", device));
            // A new identification reads station name and host limit back from the device.
            var again = Ident();
            Assert.Equal(new object[] { "Presse9", true, IPAddress.Parse("127.0.0.1") }, new object[] { again.StationName, again.HostIpLimit2, again.HostLimitIpAddress2 });
        }

        [Fact]
        public void NumericModeShowsInputsAndValuesSetsOutputsAndTareAndLeavesTestModeAtTheEnd()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // The device is set to program 2, inputs START and AUTO, and an X value, so the form
            // has something to show.
            Query(plugIn, device, "PRNR! 2");
            Query(plugIn, device, "SPSI! 101");     // the device's inputs: START and AUTO
            Query(plugIn, device, "MESX! 12.5 mm");
            // A wait of 1500 ms lets the form poll the device before the checks run inside the
            // open form.
            Answering(DialogResult.OK, () => plugIn.ShowDeviceSpsIoForm(device), f =>
            {
                // While the form is open the device is in test mode.
                Assert.Equal("1", Query(plugIn, device, "TEST?"));
                Assert.Equal(2, Field<NumericUpDown>(f, "numProgram").Value);
                // Active inputs are shown yellow; TARA, not set, is not.
                Assert.Equal(Color.Yellow, Field<Label>(f, "labIN_START").BackColor);
                Assert.Equal(Color.Yellow, Field<Label>(f, "labIN_AUTO").BackColor);
                Assert.NotEqual(Color.Yellow, Field<Label>(f, "labIN_TARA").BackColor);
                Assert.Equal("12.5 mm", Field<Label>(f, "labValX").Text);

                // the operator switches output writing on (its confirmation is the dialog above this code)
                var outputs = Field<CheckBox>(f, "chkSetOutputs");
                // Delegate.CreateDelegate with the form and the handler's name builds an equal
                // delegate, so -= removes the form's own handler and checking the box no longer
                // opens its confirmation.
                outputs.CheckedChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "chkSetOutputs_CheckedChanged");
                outputs.Checked = true;
                Field<CheckBox>(f, "chkREADY").Checked = true;
                Field<CheckBox>(f, "chkIO").Checked = true;
                Field<CheckBox>(f, "chkTaraX").Checked = true;
                // The private click handler sends the tare, as a click on the box would.
                Call(f, "chkTaraX_Click", f, EventArgs.Empty);
            }, 1500);
            // The outputs checked above are on the device once the form has closed.
            Assert.Equal("C00", Query(plugIn, device, "SPSO?"));
            Assert.Equal("1", Query(plugIn, device, "TARA? X"));
            // Closing the form leaves test mode and test-output mode.
            Assert.Equal("0", Query(plugIn, device, "TEST?"));
            Assert.Equal("0", Query(plugIn, device, "TESA?"));
        }

        [Fact]
        public void NumericModeKeepsPollingWhenTheInputAnswerIsNoHexNumberAndLeavesTestMode()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // "01,01" is not one hex number, so the input display cannot parse it.
            Query(plugIn, device, "SPSI! 01,01");
            Query(plugIn, device, "MESX! 7.5 mm");
            string x = null;
            // The label is read after the form has polled for 1500 ms.
            Answering(DialogResult.OK, () => plugIn.ShowDeviceSpsIoForm(device), f => x = Field<Label>(f, "labValX").Text, 1500);
            // The X value still shows, so polling continued past the unparsed input answer.
            Assert.Equal("7.5 mm", x);
            Assert.Equal("0", Query(plugIn, device, "TEST?"));
        }

        [Theory]
        [InlineData(ProgramEditFormMode.DefaultInitializing, "DEFP! 3|DEFP! 4|DEFP! 5")]
        [InlineData(ProgramEditFormMode.ProgramCopy, "CMPR! 2;3;5")]
        [InlineData(ProgramEditFormMode.StatisticReset, "PRNR?|PRNR! 3|RSET!|PRNR! 4|RSET!|PRNR! 5|RSET!|PRNR! 1")]
        public void ProgramToolSendsItsCommandsForTheChosenPrograms(ProgramEditFormMode mode, string commands)
        {
            var plugIn = PlugIn();
            var device = Ident();
            // Program 1 is current before the job; the statistic reset returns to it at the end,
            // as its expected log shows.
            Query(plugIn, device, "PRNR! 1");
            // LOGL! clears the log so Log returns only the job's commands.
            Query(plugIn, device, "LOGL!");
            using (var form = new EditProgramdataForm(device, plugIn, mode))
            {
                form.Show();
                var control = Field<GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.uctrl9310ParamProgram_CtrlCopyProgramData>(form, "uctrl9310ParamProgram_CtrlCopyProgramData1");
                // Source program 2, target programs 3 to 5: each mode either sends one command per
                // target or a single copy command with the range.
                control.numSourceProgram.Value = 2;
                control.numTargetProgramFrom.Value = 3;
                control.numTargetProgramTo.Value = 5;
                // the success message carries the title of the mode
                Assert.Equal(new[] { form.Text }, Answering(DialogResult.OK, () => Call(control, "cmdCopy_Click", control, EventArgs.Empty)));
            }
            // The command texts joined with "|" must match the row exactly, including order.
            Assert.Equal(commands, string.Join("|", Log(plugIn, device)));
        }

        [Fact]
        public void SupplyVoltagesSetTheChannelsAndSwitchLiveOn()
        {
            var plugIn = PlugIn();
            var device = Ident();
            using (var form = new Speisespannungen(device, plugIn))
            {
                form.Show();
                // Channel A and channel B are set through their combo boxes before OK.
                Field<ComboBox>(form, "cboKanalA").SelectedIndex = 2;     // Normsignal 10 V
                Field<ComboBox>(form, "cboKanalB").SelectedIndex = 1;     // DMS 4 mV/V
                // OK opens no message box.
                Assert.Empty(Answering(DialogResult.OK, () => Call(form, "butOk_Click", form, EventArgs.Empty)));
            }
            // Channel assignment, the two input ranges and LIVE? are read back from the device.
            Assert.Equal(new[] { "1,2", "1", "1", "1" }, new[] { "KANA?", "NOEI? 0", "DMEI? 1", "LIVE?" }.Select(c => Query(plugIn, device, c)));
        }

        [Fact]
        public void TeachInTakesTheCalibrationValueTheSensorDeliversAndTheSensorTestItsResult()
        {
            var plugIn = PlugIn();
            var device = Ident();
            Query(plugIn, device, "STST! IO");      // the sensor test result of the device
            var program = ((D9310Parameter)plugIn.GetDeviceParameterObject()).Programs[0];
            // A clone is the program being edited; the original is the program whose settings go
            // back on the device afterwards.
            var changed = (D9310ParameterProgram)program.Clone();
            changed.KALX = new[] { 1.5f, 98.25f };    // the channel settings being edited go to the device first
            var teachIn = Service(plugIn, "Communication.DC9310TeachIn");
            // Arguments: original program, edited program, device, channel 0, a flag, and the
            // output value at index 5, which the call writes back into the array.
            var args = new object[] { program, changed, device, 0, true, 0f };
            bool ok = false;
            // the operator is asked to apply the calibration signal
            var captions = Answering(DialogResult.OK, () => ok = (bool)Call(teachIn, "TeachInProgramParameterChannelValue", args));
            // On failure, the message shows every caption that was closed.
            Assert.True(ok, string.Join("|", captions));
            // Exactly one prompt: the request to apply the calibration signal.
            Assert.Single(captions);
            // The value the device delivered comes back through args[5].
            Assert.Equal(98.25f, args[5]);
            Assert.Equal("OBEN", Query(plugIn, device, "MKLX?"));
            Assert.Equal("0,10", Query(plugIn, device, "KALX?"));  // the program's own settings back on the device
            Assert.Equal("1", Query(plugIn, device, "MEFR?"));     // measuring released again

            // For the sensor test the fifth element receives the result string.
            args = new object[] { program, changed, device, 0, null };
            Assert.Empty(Answering(DialogResult.OK, () => ok = (bool)Call(teachIn, "PerformSensortest", args)));
            Assert.True(ok);
            // The result is the one set on the device with STST! at the start.
            Assert.Equal("IO", args[4]);
        }

        [Fact]
        public void TeachInWhoseCalibrationAnswerDoesNotParseWritesTheProgramBackAndReportsFailure()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var program = ((D9310Parameter)plugIn.GetDeviceParameterObject()).Programs[0];
            var changed = (D9310ParameterProgram)program.Clone();
            // A NaN value leaves KALX? without a parsable number.
            changed.KALX = new[] { 1.5f, float.NaN };     // the device then answers KALX? with no number
            var teachIn = Service(plugIn, "Communication.DC9310TeachIn");
            // The output value starts at 0 and is not checked after the failure.
            var args = new object[] { program, changed, device, 0, true, 0f };
            bool ok = true;
            Answering(DialogResult.OK, () => ok = (bool)Call(teachIn, "TeachInProgramParameterChannelValue", args));
            // An answer that does not parse makes teach-in report failure.
            Assert.False(ok);
            Assert.Equal("0,10", Query(plugIn, device, "KALX?"));  // the program's own settings back on the device
            Assert.Equal("1", Query(plugIn, device, "MEFR?"));     // measuring released again
        }

        [Fact]
        public void TeachInCancelledAtTheCalibrationPromptReportsFailureAndKeepsTheValue()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var parameter = (D9310Parameter)plugIn.GetDeviceParameterObject();
            var program = parameter.Programs[0];
            var teachIn = Service(plugIn, "Communication.DC9310TeachIn");
            // One run at program level and one at parameter-set level, both with 7 as the starting
            // output value.
            foreach (var args in new[] { new object[] { program, program.Clone(), device, 0, true, 7f }, new object[] { parameter, parameter.Clone(), device, 0, true, 7f } })
            {
                bool ok = true;
                // The method is chosen by the type of args[0]; Cancel answers the calibration
                // prompt.
                Answering(DialogResult.Cancel, () => ok = (bool)Call(teachIn, args[0] is D9310Parameter ? "TeachInParameterChannelValue" : "TeachInProgramParameterChannelValue", args));
                Assert.False(ok);
                // After cancelling, the output value keeps its starting 7.
                Assert.Equal(7f, args[5]);
                // Measuring is released on the device even after cancelling.
                Assert.Equal("1", Query(plugIn, device, "MEFR?"));     // measuring released again
            }
        }

        [Fact]
        public void TeachInWritesEachSettingOfTheProgramOnce()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var program = ((D9310Parameter)plugIn.GetDeviceParameterObject()).Programs[0];
            var writer = Service(plugIn, "Communication.DC9310ReadWriteParameter");
            // GetMethod with exact parameter types selects the overload that takes a protocol, a
            // device and one program.
            var write = writer.GetType().GetMethod("WriteParameterTeachInToDevice", new[] { typeof(MeldaTra.Communication.Contracts.IBCCCommunicationProtocol), typeof(CBD9310Device), typeof(D9310ParameterProgram) });
            // The log is cleared so only the teach-in write is inspected.
            Query(plugIn, device, "LOGL!");
            bool ok = false;
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                Answering(DialogResult.OK, () => ok = (bool)write.Invoke(writer, new object[] { protocol, device, program }));
            Assert.True(ok);
            // Each log entry is split into all its fields so both field 2 and the command in field
            // 5 can be checked.
            var log = Enumerable.Range(0, int.Parse(Query(plugIn, device, "LOGL?")) + 1).Select(i => Query(plugIn, device, "LOGD? " + i).Split(',')).ToList();
            // The program's own calibration values are among the commands written.
            Assert.Contains(log, e => e[5] == "KALX! 0;10");
            Assert.All(log, e => Assert.Equal("1", e[2]));     // no command twice in a row
        }

        [Fact]
        public void ReferenceCurvesWrittenToAProgramAreReadBack()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var references = new DC9310ReadWriteReferences();
            // 160 points with x = i·0.25 and y = i²·0.5; i = 2 gives (0.5, 2).
            var y1 = Enumerable.Range(0, 160).Select(i => new PointF(i * 0.25f, i * i * 0.5f)).ToList();
            var y2 = new List<PointF> { new PointF(1, 2), new PointF(3, 4) };
            bool show;
            List<PointF> read1, read2;
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // Written to program 3 with the display flag on.
                Assert.True(references.WriteReferenceCurve(protocol, 3, true, y1, y2));
                Assert.True(references.ReadReferenceCurve(protocol, 3, out show, out read1, out read2));
                // A Y1 curve of 162 points (both lists joined) is refused with
                // NotSupportedException, while 160 points were accepted.
                Assert.Throws<NotSupportedException>(() => references.WriteReferenceCurve(protocol, 3, true, y1.Concat(y2).ToList(), y2));
                // the laboratory mode reads the same display flag
                var read = new object[] { protocol, 3, false, null, null };
                Assert.True((bool)Call(plugIn.AppContext.GetService<DC9310MeasureLaboratory>(), "ReadReferenceCurve", read));
                // The laboratory read sees the display flag and the Y2 curve written above.
                Assert.True((bool)read[2]);
                Assert.Equal(y2, read[4]);
            }
            Assert.True(show);
            Assert.Equal(y1, read1);
            Assert.Equal(y2, read2);
            // RFAW? 3 matches the written flag and the two point counts, 160 and 2.
            Assert.Equal("1,160,2", Query(plugIn, device, "RFAW? 3"));
        }

        [Fact]
        public void EnvelopeCurvesWrittenToAProgramCarryTheirPoints()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var y1 = new List<PointF> { new PointF(1, 2), new PointF(3, 4) };
            var y2 = new List<PointF> { new PointF(5, 6) };
            bool show;
            List<PointF> read1, read2;
            using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                // Envelope curves go to program 4 with the display flag on.
                Assert.True(new DC9310ReadWriteEnvelopeCurves().WriteEnvelopeCurves(protocol, 4, true, y1, y2));
                // the same RFAW!/RFX/RFY data as the reference curves
                Assert.True(new DC9310ReadWriteReferences().ReadReferenceCurve(protocol, 4, out show, out read1, out read2));
            }
            // The points come back through the reference-curve reader unchanged.
            Assert.Equal(y1, read1);
            Assert.Equal(y2, read2);
        }

        [Fact]
        public void EnvelopeWithKxZeroTakesTheLimitsAsStepsAsWithKxOne()
        {
            var math = new DC9310ParameterCalculateEnvelopeCurves();
            // Twenty-one points at x = 0 … 20, a flat mean of 100 and a delta of 2 on both sides.
            var x = Enumerable.Range(0, 21).Select(i => (float)i).ToList();
            var mean = x.Select(_ => 100f).ToList();
            var delta = x.Select(_ => 2f).ToList();
            List<PointF> min, max, steps, trendMin, trendMax;
            // Same inputs as the call below except one argument, which is 1 here and 0 there; the
            // max curve from this call is compared with the steps from that one.
            Assert.True(math.CalculateEnvelopeDrawing(x, mean, delta, delta, 0, 20, 5, 5, 0, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            Assert.True(math.CalculateEnvelopeDrawing(x, mean, delta, delta, 0, 20, 5, 5, 0, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out min, out steps, 0, 0, 0, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            // Both calls give the same upper curve.
            Assert.Equal(max, steps);
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(3, 2)]
        public void EnvelopeEnteredFromTheRightOrTopIsDrawnAsFromTheLeftOrBottom(int entry, int sameAs)
        {
            // The same flat curve as the step test: x = 0 … 20, mean 100, delta 2.
            var x = Enumerable.Range(0, 21).Select(i => (float)i).ToList();
            var mean = x.Select(_ => 100f).ToList();
            var delta = x.Select(_ => 2f).ToList();
            List<PointF> min, max, sameMin, sameMax, trendMin, trendMax;
            // Drawn with the entry value of the comparison row (0 or 2).
            Assert.True(new DC9310ParameterCalculateEnvelopeCurves().CalculateEnvelopeDrawing(x, mean, delta, delta, 0, 20, 5, 5, sameAs, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out sameMin, out sameMax, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            // Drawn with the row's other entry value (1 or 3); every other argument is identical.
            Assert.True(new DC9310ParameterCalculateEnvelopeCurves().CalculateEnvelopeDrawing(x, mean, delta, delta, 0, 20, 5, 5, entry, default(MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint),
                out min, out max, 0, 0, 1, 1, 0, null, null, 0, 0, out trendMin, out trendMax, 201508));
            Assert.Equal(sameMin, min);
            Assert.Equal(sameMax, max);
        }

        [Fact]
        public void EnvelopeOfOnePointSetInAProgramKeepsItsPoint()
        {
            var program = ((D9310Parameter)PlugIn().GetDeviceParameterObject()).Programs[1];
            // With a scale of 0.5, the value 2 becomes the integer 4: 2 / 0.5 = 4.
            program.EnvelopeScale = 0.5f;
            program.HK_1_EditChanel.EditMode = true;
            // Edit mode with a new envelope lets the values set below pass into the codes.
            program.HK_1_EditChanel.EnvelopeNew = true;
            program.MinEnvelopeValues = new List<float> { 2f };
            program.SumEnvelopeValues = new List<double> { 2.0 };
            // A one-value envelope still gives a code, "4".
            Assert.Equal("4", program.MinEnvelopeCode);
            Assert.Equal(new[] { 2f }, program.MinEnvelopeValues);
            // Integer and long values carry the same 4, and the float and double values stay 2.
            Assert.Equal(new[] { 4 }, program.KymiIntValues);
            Assert.Equal(new[] { 2.0 }, program.SumEnvelopeValues);
            Assert.Equal(new[] { 4L }, program.KysuLongValues);
        }

        #endregion

        #region measurement

        [Fact]
        public void LaboratoryReadsTheCurrentPartWithResultAndCurve()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // A part is measured first so there is a current measurement to read.
            Query(plugIn, device, "STRT!");
            CBCMMMeasurementLaborResult current = null;
            // Reading the current measurement opens no message box.
            Assert.Empty(Answering(DialogResult.OK, () => current = plugIn.GetLaboratoryController(device).GetCurrentMeasurement(device)));
            var meas = Assert.IsType<DC9310MeasParameter>(current.Params);
            // The MALL? answer fields are compared by position: 7 piece count, 9 result, 6 point
            // count, 19 the last Y value.
            var mall = Query(plugIn, device, "MALL?").Split(',');
            // Unit and X factor are compared with the fixed values "mm" and 0.001.
            Assert.Equal(new object[] { int.Parse(mall[7]), mall[9], "mm", 0.001f }, new object[] { meas.MALL_PieceCount, meas.MALL_Result, meas.MALL_UnitX, meas.MALL_Kx });
            var curve = Assert.Single(meas.Curves);
            Assert.Equal(int.Parse(mall[6]), curve.X.Count);
            // The X axis runs from 0 to 10.
            Assert.Equal(new[] { 0f, 10f }, new[] { curve.X.First(), curve.X.Last() });
            // Precision 0 compares both values rounded to whole numbers.
            Assert.Equal(float.Parse(mall[19], CultureInfo.InvariantCulture), curve.Y1.Last(), 0);
            using (var explorer = new GALSAZA.Device.DC9310.UI.Forms.Controls.Measure.uctrl9310MeasureExploreMeasdata())
            {
                explorer.ShowData(meas);    // the explorer's curve list (a virtual list) holds the curve's points
                // The explorer's curve list is reached through its private fields; its virtual
                // list size equals the point count.
                Assert.Equal(curve.X.Count, Field<ListView>(Field<Control>(Field<object>(explorer, "uctCurvedataTab"), "uctv"), "lvWindow").VirtualListSize);
            }
        }

        [Fact]
        public void TriggerTaskReportsANewMeasurementOnTheDevice()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var states = new List<EBCMMeasurementDeviceState>();
            var measurement = plugIn.GetMeasurementDeviceTask(device, false);    // the group starts the trigger after its first device task
            // The device is assigned before BeginMeasurement, which prepares the device for the
            // trigger.
            measurement.Device = device;
            Assert.True(measurement.BeginMeasurement());
            var task = plugIn.GetMeasurementDeviceTriggerTask(device);
            task.Device = device;
            // The event may come from another thread, so the list is locked; an argument of any
            // other type is recorded as Error.
            task.EventChanel += (s, e) =>
            {
                lock (states)
                    states.Add((e as EBCMMeasurmentDeviceStateEventArgs)?.State ?? EBCMMeasurementDeviceState.Error);
            };
            // STRT! gives the trigger a new measurement to detect once it starts.
            Query(plugIn, device, "STRT!");
            Assert.True(task.Start(true));
            // WaitFor polls until the trigger has reported a new measurement.
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.DetectedNewMeasurement); }));
            task.Stop();
            // The measurement ends only after the trigger has stopped.
            Assert.True(measurement.EndMeasurement());
        }

        [Fact]
        public void MeasurementTaskReadsResultAndCurvesOfTheNextPart()
        {
            var plugIn = PlugIn();
            var device = Ident();
            // All data is read for both good and bad parts, so the curves come with the result.
            device.MeasDataDepthOk = device.MeasDataDepthNok = BCRMeasDataAcquisitionDepth.All_Data;
            var states = new List<EBCMMeasurementDeviceState>();
            var task = (DC9310MeasurementTask)plugIn.GetMeasurementDeviceTask(device, false);
            task.Device = device;
            task.EventChanel += (s, e) =>
            {
                lock (states)
                    states.Add((e as EBCMMeasurmentDeviceStateEventArgs)?.State ?? EBCMMeasurementDeviceState.Error);
            };
            Assert.True(task.BeginMeasurement());
            // After BeginMeasurement the device reports ready.
            Assert.Equal("1", Query(plugIn, device, "RDYM?"));
            // The part is started before the task, so the task finds it and finishes.
            Query(plugIn, device, "STRT!");
            Assert.True(task.Start());
            Assert.True(WaitFor(() => { lock (states) return states.Contains(EBCMMeasurementDeviceState.Finished); }));
            task.Stop();
            Assert.True(task.EndMeasurement());
            var mall = Query(plugIn, device, "MALL?").Split(',');
            // MALL? result "IO" maps to IO, anything else to NIO.
            Assert.Equal(mall[9] == "IO" ? EBCPMeasResult.IO : EBCPMeasResult.NIO, task.LastResult.Total);
            var meas = Assert.IsType<DC9310MeasParameter>(task.LastResultProtocol.Protocol);
            Assert.Equal(int.Parse(mall[6]), meas.Curves[0].X.Count);
            // The piece counter of program index 0 equals the first field of MERG?.
            Assert.Equal(long.Parse(Query(plugIn, device, "MERG?").Split(',')[0]), device.MeasmodeProgramPiececounter[0]);
            // EndMeasurement takes the ready state back.
            Assert.Equal("0", Query(plugIn, device, "RDYM?"));
        }

        [Fact]
        public void MeasurementFileLoadsBackAndGivesTheReportExcelAndGraph()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var meas = Measure(plugIn, device);
            string file = Path.Combine(_dir, "part.meas9310");
            // Saved through the context's persistence provider, the same way the program saves
            // measurements.
            Assert.True(plugIn.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>().Save(file, meas));
            var loaded = Assert.IsType<DC9310MeasParameter>(plugIn.LoadMeasFile(file));
            Assert.Equal(meas.MALL_PieceCount, loaded.MALL_PieceCount);
            Assert.Equal(meas.Curves[0].Y1, loaded.Curves[0].Y1);

            string target = Path.Combine(_dir, "Protokoll");
            // The export writes target + ".xlsx".
            Assert.True(plugIn.ExportMeasdata(loaded, target, false, 1, false, "Pruefer", "Serie 4711"));
            // An .xlsx file is an Open Packaging Conventions package, so each part's text is read
            // and joined to search for the series name.
            using (var package = Package.Open(target + ".xlsx", FileMode.Open, FileAccess.Read))
                Assert.Contains("Serie 4711", string.Concat(package.GetParts().Select(p => new StreamReader(p.GetStream()).ReadToEnd())));

            using (var graph = new Graph { Size = new Size(600, 400) })
            {
                // as the measurement view's graph takes it: the user's graph settings, then the measurement
                var controller = plugIn.GetGraphController(device);
                // Mode and zoom come from the user settings, as the measurement view sets them.
                controller.GraphModeBase = plugIn.AppContext.UserSettings.MeasurementGraphMode;
                controller.GraphZoomMainBase = plugIn.AppContext.UserSettings.MeasurementGraphZoomMain;
                controller.GraphZoomSecundaryBase = plugIn.AppContext.UserSettings.MeasurementGraphZoomSecundary;
                controller.UseContext = EBCGGraphUseContext.Measurement;
                // The controller fills the graph from the loaded measurement.
                Assert.True(controller.InitControler(graph, loaded));
                // The first curve in the graph has as many points as the measurement's X curve.
                Assert.Equal(loaded.Curves[0].X.Count, graph.GraphExt.GraphPane.CurveList[0].Points.Count);
                Assert.Equal(4, graph.GraphExt.EvaluationObjectList.Count);     // windows 1-3 and the envelope
            }

            // last: the report draws the curves into a graph of its own, whose disposal empties them
            var report = plugIn.GetReportObjectForPrint(loaded);
            // The report has a picture of the curves.
            Assert.NotNull(report.GraphPicturePath);
            var texts = report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(s => s.Content).SelectMany(l => l).Select(t => Convert.ToString(t.Text, CultureInfo.InvariantCulture)).ToList();
            // The piece count appears among the report's texts.
            Assert.Contains(meas.MALL_PieceCount.ToString(), texts);
        }

        [Fact]
        public void MeasurementFileSavedWithoutCurvesGivesTheExcelExport()
        {
            var plugIn = PlugIn();
            var device = Ident();
            var meas = Measure(plugIn, device);
            meas.Curves.Clear();        // a protocol saved without its curves
            string file = Path.Combine(_dir, "part.meas9310");
            Assert.True(plugIn.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>().Save(file, meas));
            // The file loads back with an empty curve list.
            var loaded = Assert.IsType<DC9310MeasParameter>(plugIn.LoadMeasFile(file));
            Assert.Empty(loaded.Curves);

            string target = Path.Combine(_dir, "Protokoll");
            bool ok = false;
            // The export runs without curves and opens no message box.
            Assert.Empty(Answering(DialogResult.OK, () => ok = plugIn.ExportMeasdata(loaded, target, false, 1, false, "Pruefer", "Serie 4711")));
            Assert.True(ok);
            using (var package = Package.Open(target + ".xlsx", FileMode.Open, FileAccess.Read))
                Assert.Contains("Serie 4711", string.Concat(package.GetParts().Select(p => new StreamReader(p.GetStream()).ReadToEnd())));
        }

        [Fact]
        public void ReportShowsTheWindowExitYNotItsEntryY()
        {
            var plugIn = PlugIn();
            var meas = Measure(plugIn, Ident());
            // Window 1 is of type "DURCH" with different Y values for entry (1.5) and exit (7.25).
            meas.FTYP_01 = "DURCH";
            meas.FALL_01_FeinY = 1.5f;
            meas.FALL_01_FausY = 7.25f;
            string file = Path.Combine(_dir, "window.meas9310");
            // The changed measurement is saved and loaded back before the report is built.
            Assert.True(plugIn.AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>().Save(file, meas));
            var report = plugIn.GetReportObjectForPrint(plugIn.LoadMeasFile(file));
            var texts = report.MainCategories.SelectMany(m => m.SubCategories).SelectMany(s => s.Content).SelectMany(l => l).Select(t => Convert.ToString(t.Text, CultureInfo.InvariantCulture)).ToList();
            // The report holds the exit value 7.25 formatted by the plug-in's float formatter,
            // followed by the Y unit.
            Assert.Contains(GALSAZA.Device.DC9310.Converter.DC9310FloatFormatter.FormatValue(7.25f) + " " + meas.EinheitY, texts);
        }

        [Fact]
        public void OldMeasurementFileIsMergedWithItsCurveAndEnvelope()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "alt.bpo");
            // Old measurement files use [BASIC] for the part's data and [CURVE], [KYMI], [KYMA]
            // and [CCHART] for the curve and envelope.
            File.WriteAllLines(file, new[]
            {
                "[BASIC]", "ProgramNo=2", "ProgramName=Lager", "Result=IO", "UnitX=mm", "UnitY=N", "Mx=0", "My=0", "Kx=0.001", "Ky=0.1",
                "[CURVE]", "MeasOver=0", "[KYMI]", "KYMI1=64,C8", "[KYMA]", "KYMA1=3E8,M2*A",
                "[CCHART]", "Count=17", "RCount=3", "KURX1=3E8,M2*3E8", "KURY1=64,C8,", "KURY2=-12C"
            });
            // The old text format loads through the same call as the current measurement files.
            var meas = Assert.IsType<DC9310MeasParameter>(plugIn.LoadMeasFile(file));
            // Count from [CCHART] becomes the measurement count, and the file path is kept as the
            // file name.
            Assert.Equal(new object[] { 2, "Lager", "IO", "mm", 17, file }, new object[] { meas.PRNR, meas.PNAM, meas.MALL_Result, meas.MALL_UnitX, meas.MALL_MeasCount, meas.Filename });
            Assert.Equal(new[] { 1f, 2f, 3f }, meas.Curves[0].X);
            Assert.Equal(new[] { 10f, 30f, 0f }, meas.Curves[0].Y1);
            // the envelope: hex deltas scaled as the Y curve
            Assert.Equal(new[] { 10f, 30f }, meas.KymiFloatValues);
            Assert.Equal(new[] { 100f, 101f, 102f }, meas.KymaFloatValues);
        }

        [Fact]
        public void TimeCurveReadWithFourDecimalsKeepsItsPoints()
        {
            // Y=F(T) reads the X curve with four decimals: 2000 and 3000 steps of 0.001 stay 2 and 3
            Assert.Equal(new[] { 2f, 3f }, GALSAZA.Device.DC9310.Converter.DC9310EnvelopeConverter.ComprHexBufIntoKmSngArray("7D0,3E8", 0, 0.001f, true));
        }

        [Fact]
        public void OldMeasurementFileKeepsItsDate()
        {
            var plugIn = PlugIn();
            string file = Path.Combine(_dir, "datum.bpo");
            // Old measurement file with a Time entry in [BASIC].
            File.WriteAllLines(file, new[] { "[BASIC]", "ProgramNo=2", "Time=05.03.2021 14:07:09", "Result=IO", "UnitX=mm", "UnitY=N" });
            var meas = Assert.IsType<DC9310MeasParameter>(plugIn.LoadMeasFile(file));
            // The Time text is read day first, as the expected DateTime shows.
            Assert.Equal(new DateTime(2021, 3, 5, 14, 7, 9), meas.Info_Date);
        }


        #endregion
    }
}
