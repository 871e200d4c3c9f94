using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DigiControl.Settings;
using GALSAZA.Device.DC9307;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Communication.Search.SearchPortTasks;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Forms.Search;
using MeldaTra.UI.Forms;
using Xunit;
using static DigiControl.Tests.TestSupport;

namespace DigiControl.Tests
{
    /// <summary>
    /// The notify aspects woven by PropertyChanged.Fody, as the windows' bindings follow them under Mono
    /// (the provider registered at the start, TestSupport), against a 9307 stand-in.
    /// </summary>
    [Collection("ProgramContext")]
    public class AspectTests : IDisposable
    {
        private readonly DeviceStandInFixture _standIn = new DeviceStandInFixture();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcaspect" + Guid.NewGuid().ToString("N"));
        private readonly DigiControlAppContext _context;
        private readonly ApplicationSettings _settings;

        public AspectTests()
        {
            Directory.CreateDirectory(_dir);
            _context = SettingsStart.Context(_dir);
            _settings = (ApplicationSettings)_context.ApplicationSettings;
            _settings.DirectoryLaboratory = Path.Combine(_dir, "Lab");
        }

        public void Dispose()
        {
            _standIn.Dispose();
            Directory.Delete(_dir, true);
        }

        private IBCDDevice Device()
        {
            var settings = CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), _standIn.EndPoint);
            var device = _context.GetService<IBCDDeviceManager>().GetDevice("9307").IdentDevice(settings);
            Assert.NotNull(device);
            return device;
        }

        /// <summary>Runs a step whose dialogs the operator answers with OK (a progress window closes itself unless it shows an error).</summary>
        private static void Answering(Action step)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm progress && !progress.IsError)).ToList())
                        dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                step();
            }
        }

        /// <summary>
        /// Measure > Laboratory as MainForm opens it: the read button shows, F5 without a part leaves it usable, F5 reads
        /// the device's measurement into the list, Save/Print/Export follow the list, Save writes the file.
        /// </summary>
        [Fact]
        public void LaboratoryWindowShowsTheReadButtonReadsWithF5AndSaves()
        {
            var device = Device();
            string answer;
            var user = (UserSettings)_context.UserSettings;
            user.ExportAllFiles = user.ExportAutoNamedSaveFiles = true;
            using (var form = new MeasLaborForm())
            {
                form.ShowAsDeviceLaborMode(device, false, _settings.DirectoryLaboratory);
                form.Show();
                Application.DoEvents();
                var functions = Field<Control>(form, "measLaborFunctionControl1");
                var read = Field<Button>(functions, "cmdReadFromDevice");
                Assert.True(read.Visible);
                Assert.True(read.Enabled);
                Assert.False(Field<Button>(functions, "cmdSave").Enabled);

                // no part measured yet: the read ends in its error window, whose modal loop leaves the buttons as they were
                Answering(() => Call(form, "MeasLaborForm_KeyDown", form, new KeyEventArgs(Keys.F5)));
                Assert.True(read.Enabled);
                Assert.True(((CBD9307Pluging)_context.GetService<IBCDDeviceManager>().GetDevice("9307")).WriteReadCommand((CBCDDeviceBase)device, "STRT!", out answer));
                Answering(() => Call(form, "MeasLaborForm_KeyDown", form, new KeyEventArgs(Keys.F5)));
                Assert.True(Field<Button>(functions, "cmdSave").Enabled);
                Assert.True(Field<Button>(functions, "cmdPrint").Enabled);
                Assert.True(Field<Button>(functions, "cmdExport").Enabled);

                Answering(() => Field<Button>(functions, "cmdSave").PerformClick());
                Assert.Single(Directory.GetFiles(_settings.DirectoryLaboratory, "*.meas9307"));
            }
            // Measure > data logger for a resistomat (2311) opens the resistomat window: its read button shows too
            using (var logger = new MeasLaborResistomatForm())
            {
                logger.ShowAsDeviceLaborMode(device, true, _settings.DirectoryMeaslog);
                logger.Show();
                Application.DoEvents();
                Assert.True(Field<Button>(Field<Control>(logger, "measLaborFunctionControl1"), "cmdReadFromDevice").Visible);
            }
            // Measure > laboratory for a battery tester (2511) opens the battery window: its load button shows
            using (var battery = new GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.MeasLaborBatteryForm())
            {
                battery.ShowAsDeviceLaborMode(device, false, _settings.DirectoryLaboratory);
                battery.Show();
                Application.DoEvents();
                Assert.True(Field<Button>(Field<Control>(battery, "measLaborFunctionControl1"), "cmdLoad").Visible);
            }
        }

        /// <summary>
        /// Device search, Ethernet page: choosing "special address" makes the address box editable;
        /// the search with that address finds the stand-in.
        /// </summary>
        [Fact]
        public void DeviceSearchSpecialAddressBoxOpensAndTheSearchFindsTheStandIn()
        {
            Assert.True(_settings.SaveSettings());    // the settings file that the search window loads
            using (var form = new DeviceSearchSimpleForm())
            {
                form.Show();
                Application.DoEvents();
                var mode = Field<Control>(form, "uctEthernetSearchMode");
                var address = Field<IpAddressBox>(mode, "uctrlIpSpecial");
                Assert.False(address.Enabled);
                Field<RadioButton>(mode, "radEthernetSearchSpecial").PerformClick();
                Assert.True(form.SearchModel.EthernetUseBroadCastSpecial);
                Assert.True(address.Enabled);
                // the advanced search over it (a modal dialog) leaves the search's flags as they were
                Answering(() => Call(form, "ButExtendetSearchClick", form, EventArgs.Empty));
                Assert.True(form.SearchModel.EthernetSearchActiv && form.SearchModel.EthernetUseBroadCastSpecial);

                address.TheIPAddress = IPAddress.Loopback;
                var model = form.SearchModel;
                Assert.Equal(IPAddress.Loopback, model.EthernetBroadCastSpecialAddress);
                model.EthernetUdpPort = _standIn.Port;
                foreach (string name in model.DeviceTypesNames.Where(n => n != "9307").ToList())
                    model.DeviceTypesNames.Remove(name);
                model.EthernetNetworks.Clear();
                model.InitAllNetworkAdresses();
                var searcher = new SearcherEthernetUDP(model);
                searcher.Initialize(_context);
                IBCDDevice found = null;
                searcher.FoundDeviceEvent += (s, e) => found = e.Device;
                searcher.StartSearch();
                Assert.NotNull(found);
                Assert.Equal(_standIn.Serial, found.Serial);
            }
        }
    }
}
