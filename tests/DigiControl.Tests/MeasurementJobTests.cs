/*
 * Runs measurement workflows end to end against DeviceStandInFixture processes and the real forms.
 * It creates and reloads a 2311 laboratory protocol, lists protocols in the viewer grid and
 * toggles export, and persists a results-only 9307 measurement. It also checks the export dialog's
 * Excel option, the USB stick explorer's tree and file list, and how the measurement groups react
 * to device states. Each test instance gets a fresh temporary folder and an app context whose
 * data, laboratory and USB folders point into it, all deleted in Dispose. Private members are
 * reached through the Call and Field helpers, and modal dialogs are answered by Answering's timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DigiControl.Settings;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.DigiControl.Measurement.Archiv;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat;
using GALSAZA.DigiControl.Measurement.Groupes;
using GALSAZA.DigiControl.Measurement.UsbStickdata;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Resources;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Forms;
using Xunit;
using static DigiControl.Tests.TestSupport;

namespace DigiControl.Tests
{
    /// <summary>
    /// Measurement jobs against the 2311 stand-in: the Resistomat laboratory's new protocol, the
    /// protocol viewer of found protocols, the USB stick explorer's tree, the exports of devices that
    /// save at once, and the device states and error texts the measurement groups go by.
    /// </summary>
    [Collection("ProgramContext")]
    public class MeasurementJobTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per instance means no two test instances share files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dcjob" + Guid.NewGuid().ToString("N"));
        private readonly DigiControlAppContext _context;
        private readonly ApplicationSettings _settings;

        public MeasurementJobTests()
        {
            Directory.CreateDirectory(_dir);
            _context = SettingsStart.Context(_dir);
            // Trailing slashes and backslashes are trimmed, so the start path has the same form
            // however the base directory ends.
            _context.CurrentStartAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            _settings = (ApplicationSettings)_context.ApplicationSettings;
            _settings.DirectoryData = Path.Combine(_dir, "Data");
            _settings.DirectoryLaboratory = Path.Combine(_dir, "Lab");
            _settings.DirectoryUsbStickData = Path.Combine(_dir, "Usb");
            var user = (UserSettings)_context.UserSettings;
            // Both export options are switched on for every test in this class.
            user.ExportAllFiles = user.ExportAutoNamedSaveFiles = true;
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private IBCDDevice StandInDevice(DeviceStandInFixture standIn)
        {
            // One endpoint is loopback with port 0, leaving that port to the operating system. The
            // other is the address and port of the running DeviceStandIn process.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 1000, 2, EBCCCommunicationModes.Duplex, true, false, false, "",
                new IPEndPoint(IPAddress.Loopback, 0), standIn.EndPoint);
            // The plug-in registered under the fixture's type identifies the device over these
            // settings. The assert fails the test if it returns null.
            var device = _context.GetService<IBCDDeviceManager>().GetDevice(standIn.Type).IdentDevice(settings);
            Assert.NotNull(device);
            return device;
        }

        /// <summary>Runs a step whose dialogs the operator answers with OK.</summary>
        private static object Answering(Func<object> step)
        {
            // A Windows Forms timer ticks through the UI message loop. A modal dialog's own loop
            // keeps pumping messages, so the ticks still run while the step is blocked in that
            // dialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every 100 ms each open modal form is given DialogResult OK, which closes it.
                    // A ProgressForm is left open unless its IsError is set. ToList copies the
                    // list first because closing forms changes OpenForms.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ProgressForm progress && !progress.IsError)).ToList())
                        dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The timer is disposed as soon as the step returns, so no dialogs opened later
                // are answered.
                return step();
            }
        }

        /// <summary>Resistomat laboratory (2311), "new protocol": the device's settings read into a new record, then saved.</summary>
        private DC2311MeasParameter NewProtocol(DeviceStandInFixture standIn)
        {
            using (var controller = _context.GetService<MeasLaborResistomatController>())
            {
                // The controller is bound to the identified device and the laboratory folder
                // before the new measurement is initialised and saved.
                Call(controller, "SetDeviceLaborMode", StandInDevice(standIn), false, _settings.DirectoryLaboratory);
                var record = (DC2311MeasParameter)Answering(() => Call(controller, "InitNewResistanceMeasurement"));
                // SaveFiles must return true. The record returned is the one filled in above, and
                // callers load or list it by its Filename.
                Assert.True((bool)Answering(() => Call(controller, "SaveFiles")));
                return record;
            }
        }

        private static float[] Limits(DC2311MeasParameter protocol)
        {
            // The four comparator limits are returned in order 1 to 4, so Assert.Equal can compare
            // two protocols element by element.
            return new[] { protocol.GRKO.GRKO_1_ValueOhm, protocol.GRKO.GRKO_2_ValueOhm, protocol.GRKO.GRKO_3_ValueOhm, protocol.GRKO.GRKO_4_ValueOhm };
        }

        [Fact]
        public void ResistomatLaboratoryReadsTheComparatorLimitsIntoTheNewProtocolAndSavesThem()
        {
            using (var standIn = new DeviceStandInFixture("2311", "231101", "127.0.0.1"))
            {
                // the device's limits of program 0 (never written: its factory setting 20, 40, 60, 80 Ohm)
                var record = NewProtocol(standIn);
                Assert.Equal(new[] { 20f, 40f, 60f, 80f }, Limits(record));
                var plugIn = _context.GetService<IBCDDeviceManager>().GetDevice("2311");
                // The saved file is loaded back through the 2311 plug-in and must yield the same
                // four limits, which shows they reached the disk.
                Assert.Equal(Limits(record), Limits((DC2311MeasParameter)plugIn.LoadMeasFile(record.Filename)));
            }
        }

        [Fact]
        public void ProtocolViewerListsTheFoundProtocolsAndOffersTheirExport()
        {
            var files = new List<string>();
            using (var standIn = new DeviceStandInFixture("2311", "231101", "127.0.0.1"))
            {
                // Two protocols are created from one process, giving two list entries, so the grid
                // must later show exactly two rows.
                files.Add(NewProtocol(standIn).Filename);
                files.Add(NewProtocol(standIn).Filename);
            }
            var strategy = new MeasSearchStrategyProtocol();
            // Each saved path is turned into the slim archive entry the viewer binds, with an
            // empty string passed as the first argument.
            var found = files.Select(f => (ArchivMeasProtocolFileSlim)Call(strategy, "GetProtocolFile", "", f)).ToList();
            using (var viewer = new MeasLaborForm())
            {
                // MeasSearchController.ShowAllFiles: the viewer opened on the found protocols (the list bound while empty)
                viewer.ShowArchivFilesAsync(found, _settings.DirectoryLaboratory);
                viewer.Show();
                var grid = (DataGridView)Field(Field(viewer, "measLaborProtocolList1"), "dgvProtocolFiles");
                // The grid fills asynchronously, so WaitFor polls until the row count matches. On
                // failure the message reports the count it last saw.
                Assert.True(WaitFor(() => grid.Rows.Count == files.Count), "rows " + grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), row =>
                {
                    // Every row must carry an image, and a filename taken from the saved list.
                    Assert.IsAssignableFrom<Image>(row.Cells["Image"].Value);
                    Assert.Contains(row.Cells["Filename"].Value, files);
                });

                // a found 9307 protocol of the measurement mode, saved without its curves, shows its values

                // the export button follows the controller as its (woven) setter tells it
                var controller = Field<MeasLaborController>(viewer, "_controller");
                var export = Field<Button>(Field(viewer, "measLaborFunctionControl1"), "cmdExport");
                // Setting the property to false and then true shows that the button follows it in
                // both directions, not only from its initial state.
                controller.PossibleExportProtocol = false;
                Assert.False(export.Enabled);
                controller.PossibleExportProtocol = true;
                Assert.True(export.Enabled);
                viewer.Close();
            }

            // a found 9307 protocol of the measurement mode, saved without its curves (results only), shows its values
            using (var standIn = new DeviceStandInFixture())
            {
                var plugIn = _context.GetService<IBCDDeviceManager>().GetDevice("9307");
                var device = (CBCDDeviceBase)StandInDevice(standIn);
                string answer;
                // The raw command STRT! is sent and its answer is ignored. Only the success of the
                // call is checked, before any results are read.
                Assert.True(plugIn.WriteReadCommand(device, "STRT!", out answer));
                var measured = _context.GetService<DC9307MeasParameter>();
                using (var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device))
                {
                    Assert.Equal(EBCCCommunicationErrors.None, protocol.StartCommunication());
                    // With ResultsOnly the read fills the record with results and no curves. This
                    // is the case the loaded file is checked for below.
                    Assert.True(_context.GetService<DC9307ReadWriteMeasParameter>().ReadMeasurmentParametersAndResultsFromDevice(
                        protocol, CancellationToken.None, measured, -1, BCRMeasDataAcquisitionDepth.ResultsOnly, device));
                }
                string file = Path.Combine(_settings.DirectoryData, "results.meas9307");
                Directory.CreateDirectory(_settings.DirectoryData);
                // The record is saved through the generic persistence provider and loaded back
                // through the 9307 plug-in. It must still hold measurement values.
                Assert.True(_context.GetService<IBCPPersistenceProvider>().Save<IBCPMeasParameters>(file, measured));
                Assert.NotEmpty(((DC9307MeasParameter)plugIn.LoadMeasFile(file)).GetMeasValuesObjects());
            }
        }

        [Fact]
        public void ExportDialogSavesTheOpenWithExcelChoiceTheUserMade()
        {
            // The setting starts at false, so a true at the end can only come from the dialog
            // storing the checkbox.
            _context.UserSettings.ExportExcelOpenFiles = false;
            using (var dialog = new MeasdataPrintExportSaveDialog(MeasdataPrintExportSaveDialog.ExportOptions.MultiExcelExport))
            {
                dialog.Show();
                Field<CheckBox>(dialog, "chkOpenFilesWithExcel").Checked = true;   // the operator ticks "open with Excel"
                var saveFiles = Field<CheckBox>(dialog, "chkSaveFiles");
                // Another checkbox is flipped after the Excel box is ticked, and the Excel tick
                // must survive that change.
                saveFiles.Checked = !saveFiles.Checked;                             // then changes another option
                Assert.True(Field<CheckBox>(dialog, "chkOpenFilesWithExcel").Checked);
                // The OK handler is invoked directly with the dialog as sender, which stores the
                // choices without a real click.
                Call(dialog, "butOk_Click", dialog, EventArgs.Empty);
                Assert.True(_context.UserSettings.ExportExcelOpenFiles);
            }
        }

        [Fact]
        public void UsbStickExplorerOpensTheStickFolderInItsTreeAndListsItsFiles()
        {
            // the stick folder as the settings hold their paths (backslashes)
            string folder = _settings.DirectoryUsbStickData;
            // Only the stored setting gets backslashes. The folder is created and later compared
            // using the original path, so the tree must resolve the stored form to that folder.
            _settings.DirectoryUsbStickData = folder.Replace('/', '\\');
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "Presse1.csv", "Presse2.csv" })
                File.WriteAllLines(Path.Combine(folder, name), new[] { "HEADER;9311", "Station;" + name, "Serial;123456", "Component;Welle", "Program;P", "ProgramNo;3", "Batch;B1", "-;-", "-;-", "Time;2024_05_06__07_08_09" });
            using (var explorer = new StickdataExplorer())
            {
                explorer.Show();
                var tree = Field<TreeView>(Field(explorer, "uctrlExplorer1"), "MainTreeView");
                // The explorer selects its start folder some time after it is shown, so the test
                // polls until a node is selected.
                Assert.True(WaitFor(() => tree.SelectedNode != null), "no folder selected");
                Assert.Equal(folder, tree.SelectedNode.Tag.ToString());
                Assert.Equal(2, ((ListView)Field(explorer, "lvwFiles")).Items.Count);
            }
        }

        /// <summary>
        /// The states the device tasks fire reach the measurement groups as themselves: an error is no
        /// normal step, the steps are taken as before, and the texts shown are the value's own.
        /// </summary>
        [Fact]
        public void GroupsTellTheDeviceErrorsFromTheStepsAndShowTheErrorsOwnText()
        {
            // A task with only its Device set is enough here, because the group handlers are
            // invoked directly through reflection.
            var task = new MeasurementDeviceTaskMissDevice { Device = (IBCDDevice)_context.GetService<IBCDDeviceManager>().GetDevice("9307").GetDeviceObject() };
            var autonom = _context.GetService<CBCMMeasurementGroupeAutonomeTask>();
            var special = _context.GetService<CBCMMeasurementGroupeSpecialTask>();
            var groupStates = new List<EBCMMeasurementGroupeState>();
            // Only events carrying a group state are recorded. Anything else adds an empty array,
            // so the list holds exactly the group states the autonomous group raised.
            autonom.EventChanel += (s, e) => groupStates.AddRange((e as EBCMMeasurmentGroupeStateEventArgs)?.State is EBCMMeasurementGroupeState g ? new[] { g } : new EBCMMeasurementGroupeState[0]);
            foreach (var state in new[]
            {
                EBCMMeasurementDeviceState.Starting, EBCMMeasurementDeviceState.ChangeProgNo, EBCMMeasurementDeviceState.Polling,
                EBCMMeasurementDeviceState.DetectedNewMeasurement, EBCMMeasurementDeviceState.ReadingResult, EBCMMeasurementDeviceState.ReadingResultPost,
                EBCMMeasurementDeviceState.ReadingProtocol, EBCMMeasurementDeviceState.ReadingProtocolPost, EBCMMeasurementDeviceState.DeviceError
            })
            {
                // Each of these states, DeviceError included, is passed to both groups, and none
                // of them may make the autonomous group raise a group state.
                task.State = state;
                Call(autonom, "DeviceTaskEventChanel", task, new EBCMMeasurmentDeviceStateEventArgs(state));
                Call(special, "DeviceTaskEventChanel", task, new EBCMMeasurmentDeviceStateEventArgs(state));
            }
            Assert.Empty(groupStates);
            // Error alone must make the autonomous group raise exactly one state, Failure.
            Call(autonom, "DeviceTaskEventChanel", task, new EBCMMeasurmentDeviceStateEventArgs(EBCMMeasurementDeviceState.Error));
            Assert.Equal(EBCMMeasurementGroupeState.Failure, Assert.Single(groupStates));

            // a device that no longer answers: its task's error text and the protocol's channel text
            var resources = _context.GetService<IBCRResourcesProvider>();
            var measTask = _context.GetService<DC9307MeasurementTask>();
            // ErrorCode is set through reflection. ErrorText must then equal the resource string
            // named after the enum value.
            measTask.GetType().GetProperty("ErrorCode").SetValue(measTask, EBCCCommunicationErrors.TIMEOUT_RESPONSE_OCCURED);
            Assert.Equal(resources.GetStringResource("TIMEOUT_RESPONSE_OCCURED"), measTask.ErrorText);
            var protocol = _context.GetService<DC9307MeasParameter>();
            protocol.ChanelLimitation = EBCPMeasChanelLimitation.OnlyY1;
            // ChanelLimitationText must equal the resource named by the enum type and its value,
            // joined with an underscore.
            Assert.Equal(resources.GetStringResource("EBCPMeasChanelLimitation_OnlyY1"), protocol.ChanelLimitationText);
        }
    }
}
