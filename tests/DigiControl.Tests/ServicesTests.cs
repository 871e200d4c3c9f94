/*
 * Integration tests that run program services through the shared program context from
 * ProgramStart: the persistence provider with its checksum state, two settings classes sharing one
 * file, the packaging logger and the port logger, a TCP port, the PLC control server and the UDP
 * device search. Each test instance gets its own temporary folder, made by the constructor and
 * deleted with its contents by Dispose. The "ProgramContext" collection keeps xUnit from running
 * these tests in parallel with the other classes of that collection, which share the same context
 * and settings. Log files are packages, so ReadLogPackage opens them and joins the text of every
 * part before the asserts search it.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DigiControl.Settings;
using DigiControl.Steuerungskommunikation;
using GALSAZA.Communication.Search.SearchPortTasks;
using GALSAZA.Communication.Ports.Tcp;
using GALSAZA.Communication.Server;
using GALSAZA.Logging;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Logging.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Forms.Search;
using Xunit;

namespace DigiControl.Tests
{
    [Collection("ProgramContext")]
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// The guid in "N" format is 32 hex digits without hyphens, so every test instance gets a
        /// fresh folder name.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcfw" + Guid.NewGuid().ToString("N"));

        public ServicesTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Record type handed to the persistence provider: the two attributed properties are stored
        /// under section DATA as VALUE and COUNT, with the defaults given in the attribute.
        /// Info_CRC has no attribute and receives the provider's checksum state after Save or Load.
        /// </summary>
        public class CrcRecord
        {
            [ABCRPropertyAttributeSerialize("DATA", "VALUE", "")]
            public string Value { get; set; }

            [ABCRPropertyAttributeSerialize("DATA", "COUNT", "0")]
            public int Count { get; set; }

            public EBCPCRCState Info_CRC { get; set; }
        }

        [Fact]
        public void FileProviderSavesWithCrcAndReportsABrokenOrMissingOne()
        {
            var provider = ProgramStart.Context().GetService<IBCPPersistenceProvider>();
            string file = Path.Combine(_dir, "record.ini");
            var record = new CrcRecord { Value = "Kraft", Count = 11 };
            Assert.True(provider.Save(file, record));
            record.Count = 12;
            Assert.True(provider.Save(file, record));
            Assert.Equal(EBCPCRCState.Valid, record.Info_CRC);

            var loaded = provider.Load<CrcRecord>(file);
            Assert.Equal("Kraft", loaded.Value);
            Assert.Equal(12, loaded.Count);
            Assert.Equal(EBCPCRCState.Valid, loaded.Info_CRC);

            string[] lines = File.ReadAllLines(file);
            // Only the value changes from 12 to 13 and the stored checksum stays, so the next Load
            // reports Failed.
            File.WriteAllLines(file, lines.Select(l => l.Replace("COUNT=12", "COUNT=13")));
            Assert.Equal(EBCPCRCState.Failed, provider.Load<CrcRecord>(file).Info_CRC);
            // This filters the untouched lines array, so COUNT is back at 12 but the lines holding
            // SECURITY32 or starting with Secvalue are gone. With no checksum left, the state is
            // Missing, not Failed.
            File.WriteAllLines(file, lines.Where(l => !l.Contains("SECURITY32") && !l.StartsWith("Secvalue")));
            Assert.Equal(EBCPCRCState.Missing, provider.Load<CrcRecord>(file).Info_CRC);
        }

        [Fact]
        public void SettingsSavedIntoOneFileBothLoadBack()
        {
            // MainForm closing saves ApplicationSettings, UserManagement and LicenceManagement into one file
            ProgramStart.Context();
            // Both settings classes are saved into this one path. The asserts at the end show that
            // each save keeps the other class's values.
            string file = Path.Combine(_dir, ApplicationSettings.FILE_NAME);
            var appSettings = ApplicationSettings.LoadSettings(file);
            appSettings.DirectoryService = _dir;
            Assert.True(appSettings.SaveSettings(file));
            var userSettings = UserSettings.LoadSettings(file);
            userSettings.ReportPdfPath = "Reports";
            // The UserSettings save comes after the ApplicationSettings save, so the first assert
            // below checks that it left DirectoryService in place.
            Assert.True(userSettings.SaveSettings(file));

            Assert.Equal(_dir, ApplicationSettings.LoadSettings(file).DirectoryService);
            Assert.Equal("Reports", UserSettings.LoadSettings(file).ReportPdfPath);
        }

        /// <summary>
        /// Opens the package read-only and concatenates the text of all its parts in the order
        /// GetParts returns them. Asserts therefore search the whole log without caring which part
        /// an entry is in.
        /// </summary>
        private static string ReadLogPackage(string file)
        {
            using (var package = Package.Open(file, FileMode.Open, FileAccess.Read))
            {
                return string.Concat(package.GetParts().Select(p => new StreamReader(p.GetStream()).ReadToEnd()));
            }
        }

        [Fact]
        public void ProgramLoggerWritesTheEntriesOfItsLevel()
        {
            // as Program.Main: the logger the factory gives, its file, the level from the settings
            var logger = ProgramStart.Context().GetService<IBCLLogger>();
            string file = Path.Combine(_dir, "start.DCAppSystLog");
            logger.LogFileName = file;
            logger.LogLevel = EBCLLogLevel.Info;
            // Debug is below the Info level set above, so "hidden" must not reach the file.
            logger.Debug(null, "hidden");
            // The extra arguments follow the message as |-separated fields, which the assert
            // checks as "|started|1|2|".
            logger.Info(null, "started", 1, 2);
            // The file is read only after Dispose, so the package holds every entry when
            // ReadLogPackage opens it.
            logger.Dispose();

            string text = ReadLogPackage(file);
            Assert.Contains("LOGGER START", text);
            Assert.Contains("Info|", text);
            Assert.Contains("|started|1|2|", text);
            Assert.DoesNotContain("hidden", text);

            // a next logger given the same file logs nothing: the earlier entries stay
            var next = ProgramStart.Context().GetService<PackagingLogger>();
            next.LogFileName = file;
            next.Dispose();
            Assert.True(File.Exists(file), "file of the earlier entries deleted");
            Assert.Contains("|started|1|2|", ReadLogPackage(file));
        }

        [Fact]
        public void LoggerWithoutAFileNameWritesIntoItsTempFolderMadeOnTheFirstRun()
        {
            // The folder is removed first, so the logger has to create it when it writes without a
            // file name.
            string folder = Path.Combine(Path.GetTempPath(), "seldetec", "DigiControl");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            var logger = ProgramStart.Context().GetService<PackagingLogger>();
            logger.LogFileName = null;
            logger.Info(null, "started");
            logger.Dispose();
            // Single fails unless exactly one log file was made in that folder.
            Assert.Contains("|started|", ReadLogPackage(Directory.GetFiles(folder, "*.DCAppSystLog").Single()));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ComLoggerWhoseFileCouldNotBeOpenedIsFinalizedWithoutAnError()
        {
            // a port log (CBCCCommunicationProtocolBase.StartCommunication) whose folder is gone: the writer task ends
            // with the error; the protocol is left without ClosePort, so only the finalizer meets the logger
            var logger = ProgramStart.Context().GetService<IBCLLogger>("ComLogger");
            // The "gone" folder is never created under _dir, so the logger cannot open its file.
            logger.LogFileName = Path.Combine(_dir, "gone", "COMLOG port.comlog");
            // Waits until the logger's private writer task, read by reflection, has ended faulted.
            Assert.True(TestSupport.WaitFor(() => TestSupport.Field<System.Threading.Tasks.Task>(logger, "_logTask").IsFaulted));
            // Suppressing finalization and then calling Finalize by reflection runs the finalizer
            // once, now, on the test thread. The test passes if no exception escapes it.
            GC.SuppressFinalize(logger);
            TestSupport.Call(logger, "Finalize");
        }

        private static int FreeTcpPort()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped again
            // and only the number is returned.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void TcpPortConnectsToALoopbackListenerAndReportsAMissingOne()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = new CBCPPortTcp();
            // The port is set up with the live listener's endpoint, so Open can connect right
            // away.
            port.InitializeComSettings(new CBCCSettingsTCP { RemoteEndPoint = (IPEndPoint)listener.LocalEndpoint, Timeout = 500 });
            Assert.True(port.Open());
            // Accepting completes the server side of the connection. Disposing the accepted client
            // closes that side again.
            using (listener.AcceptTcpClient())
            {
                Assert.True(port.IsOpen);
                Assert.True(port.Close());
                Assert.False(port.IsOpen);
            }
            listener.Stop();
            // After the listener has stopped, nothing accepts the connection, so Open returns
            // false and ErrorCode says why.
            Assert.False(port.Open());
            Assert.Equal(EBCCCommunicationErrors.PORT_NOT_CONNECTED, port.ErrorCode);
        }

        /// <summary>
        /// Reads one byte at a time until the text ends with CR LF. If the server closes first
        /// (-1), the partial text is returned. Each byte becomes one char, so only single-byte text
        /// comes out as sent.
        /// </summary>
        private static string ReadLine(NetworkStream stream)
        {
            var line = new StringBuilder();
            int c;
            while (!line.ToString().EndsWith("\r\n") && (c = stream.ReadByte()) >= 0)    // -1: the server closed
                line.Append((char)c);
            return line.ToString();
        }

        [Fact]
        public void SpsServerTakesACommandFromATcpClientAndSendsAnswerAndSpontaneousMessage()
        {
            // as ComSpsController.InitControlServer builds it from the settings (default: TCP, suffix CR LF)
            var settings = ProgramStart.Settings(_dir);
            // With the control logger active, the server writes the RemoteControl log that the end
            // of the test reads.
            settings.ControlLoggerActive = true;
            var tcp = (CBCCSettingsTCP)settings.ControlSerialPortSettings;
            // The server listens on all addresses at a free port, and the client reaches it
            // through loopback.
            tcp.LocalEndPoint = new IPEndPoint(IPAddress.Any, FreeTcpPort());
            var server = new CBCCSPSControlServer(tcp, settings.ControlUseSuffixSend, settings.ControlSuffixSend, settings.ControlSuffixReceive);
            string command = null;
            // Records the command and its first parameter as "command/parameter" and answers at
            // once. The assert on the answer expects ":1 -1" plus CR LF.
            server.OnServerDataRecieved += (s, e) =>
            {
                command = e.Comand + "/" + e.Parameter1;
                server.ServerWrite(ComSpsController.COMMAND_IO + " " + ComSpsController.STATUS_GM_OFF);
            };
            try
            {
                // Waits up to 100 × 20 ms, about 2 s, for the server to come online.
                for (int i = 0; i < 100 && !server.IsOnline(); i++)
                    Thread.Sleep(20);
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, tcp.LocalEndPoint.Port);
                    // A 5000 ms receive timeout makes ReadLine throw instead of blocking forever
                    // when an answer never comes.
                    client.ReceiveTimeout = 5000;
                    var stream = client.GetStream();
                    // ServerWrite fails until the server has taken the client, so the first
                    // message is retried for up to about 2 s.
                    for (int i = 0; i < 100 && !server.ServerWrite(ComSpsController.DC_STARTED); i++)
                        Thread.Sleep(20);
                    Assert.Equal(ComSpsController.DC_STARTED + "\r\n", ReadLine(stream));

                    // "GM 2" with CR LF is split into command GM and parameter 2, as the "GM/2"
                    // assert shows.
                    byte[] request = Encoding.ASCII.GetBytes("GM 2\r\n");
                    stream.Write(request, 0, request.Length);
                    Assert.Equal(":1 -1\r\n", ReadLine(stream));
                    Assert.Equal("GM/2", command);
                }
            }
            finally
            {
                // Stopping in finally releases the listening port even when an assert above fails.
                server.StopServer();
            }
            // The log is read after StopServer. Single requires exactly one file in RemoteControl,
            // and the entries carry padded "Receive" and "Write" prefixes.
            string log = ReadLogPackage(Directory.GetFiles(Path.Combine(_dir, "RemoteControl")).Single());
            Assert.Contains("Receive   |GM 2", log);
            Assert.Contains("Write     |:1 -1", log);
        }

        [Fact]
        public void UdpSearchFindsAndIdentifiesTheDeviceOn127001()
        {
            using (var standIn = new DeviceStandInFixture("9307", "123456", "127.0.0.1"))
            {
                // search settings as the search dialog sets them: the device type, the UDP port, the
                // special broadcast address, the networks of this machine
                ProgramStart.Settings(_dir);
                var model = new DeviceSearchSettingsModel();
                model.Initialize(ProgramStart.Context());
                // ToList copies the names, so removing every type but 9307 does not change the
                // collection being enumerated.
                foreach (string name in model.DeviceTypesNames.Where(n => n != "9307").ToList())
                    model.DeviceTypesNames.Remove(name);
                model.EthernetSearchActiv = true;
                model.EthernetUdpPort = standIn.Port;
                model.EthernetUseBroadCastSpecial = true;
                model.EthernetBroadCastSpecialAddress = IPAddress.Loopback;
                model.EthernetNetworks.Clear();
                // The networks are cleared and then filled again from this machine's addresses.
                model.InitAllNetworkAdresses();

                var searcher = new SearcherEthernetUDP(model);
                searcher.Initialize(ProgramStart.Context());
                IBCDDevice found = null;
                searcher.FoundDeviceEvent += (s, e) => found = e.Device;
                // The asserts right after StartSearch expect the search to be stopped and the
                // device event to have fired by the time it returns.
                searcher.StartSearch();

                Assert.True(searcher.IsStopped);
                Assert.NotNull(found);
                Assert.Equal("123456", found.Serial);
                Assert.Contains("9307", found.DeviceTypeName);
            }
        }

        [Fact]
        public void SearchSettingsKeepTheSerialPortsTheUserChose()
        {
            // as the search dialog opens on saved settings: the ports chosen earlier, then Initialize
            ProgramStart.Settings(_dir);
            var model = new DeviceSearchSettingsModel();
            var chosen = new MeldaTra.Communication.AvaibleComInterfaces.CBCNamedSerialPort("COM7", "USB Serial Port (COM7)");
            // The port is added before Initialize, as when saved settings are loaded. The assert
            // then requires Initialize to neither drop it nor add others.
            model.SerialPorts.Add(chosen);
            model.Initialize(ProgramStart.Context());
            Assert.Equal(new[] { chosen }, model.SerialPorts);
        }

        [Fact]
        public void SearchSettingsTakeTheUsbFormatsOfAllDeviceTypesAsFormatsTheirFileKnows()
        {
            // as the search dialog on a first start: the attribute defaults, then the presets of the plug-ins
            ProgramStart.Settings(_dir);
            var model = new DeviceSearchSettingsModel();
            // The attribute defaults are applied before Initialize, as on a first start with no
            // saved settings.
            ProgramStart.Context().GetService<IBCPPersistenceProvider>().InitializeWithDefaultValues(model);
            model.Initialize(ProgramStart.Context());
            // the dialog's OK saves them through their type converter (a value the USB enum lacks failed there)
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(EBCCUsbDataFormats));
            // Each USB format is turned into text by the enum's own converter, and exactly one
            // format, "n_8_1", must come out.
            Assert.Equal(new[] { "n_8_1" }, model.UsbDataFormats.Select(f => converter.ConvertToInvariantString(f)));
        }
    }
}
