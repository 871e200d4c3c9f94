/*
 * Drives the program's device jobs end to end through its real forms and services, against one
 * DeviceStandInFixture shared by the whole class through xUnit's class fixture. Each test first
 * calls PlugIn to rebuild the startup state in a fresh temp folder. Ident then gives a device
 * whose UDP settings point at the fixture's endpoint, and ListOf puts devices into the program's
 * network group. Private types and members are reached by reflection through Get, Set and the
 * shared helpers. Modal dialogs are answered by Operate from a WinForms timer on the test thread.
 * PlugIn writes the static Program.Settings, so every test must call it before touching the device
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DigiControl.Forms;
using DigiControl.Settings;
using DigiControl.Settings.UI;
using DigiControl.Steuerungskommunikation;
using GALSAZA.Device.DC9307;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.TEDS;
using GALSAZA.Device.DC9307.UI.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Controls.DeviceList;
using MeldaTra.UI.Forms;
using MeldaTra.UI.Forms.Search;
using Xunit;
using static DigiControl.Tests.TestSupport;
using Timer = System.Windows.Forms.Timer;

namespace DigiControl.Tests
{
    /// <summary>
    /// The jobs that link the program with its devices: device check, station properties, remote ident
    /// numbers, clock, terminal, TEDS; against a 9307 stand-in.
    /// </summary>
    public class DeviceLinkTests : IClassFixture<DeviceLinkTests.StandIn>, IDisposable
    {
        /// <summary>
        /// xUnit creates one instance for all tests of this class and disposes it after the last,
        /// so the DeviceStandInFixture is opened once rather than once per test.
        /// </summary>
        public class StandIn : IDisposable
        {
            public readonly DeviceStandInFixture Device = new DeviceStandInFixture();

            public void Dispose()
            {
                Device.Dispose();
            }
        }

        /// <summary>
        /// The program's assembly is found through a public settings type, so that internal types
        /// such as ProgrammSettings, DeviceListController and Program can be fetched by their full
        /// names.
        /// </summary>
        private static readonly Assembly Dc = typeof(ApplicationSettings).Assembly;
        private readonly DeviceStandInFixture _standIn;
        /// <summary>
        /// xUnit constructs the class anew for each test, so every test gets its own folder. The
        /// GUID in N format (32 hex digits, no dashes) keeps repeated or parallel runs apart.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dclink" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Takes the shared fixture from xUnit and creates this test's folder before any settings
        /// are written into it.
        /// </summary>
        public DeviceLinkTests(StandIn standIn)
        {
            _standIn = standIn.Device;
            Directory.CreateDirectory(_dir);
        }

        /// <summary>
        /// Deletes the folder recursively after each test, together with any System subfolder,
        /// settings or device list files written there.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        #region program start and helpers

        /// <summary>
        /// As Program.Main: the app context with its settings from the temp folder, Program.Settings with the device
        /// list controller, and the 9307 plug-in through the device manager.
        /// </summary>
        private CBD9307Pluging PlugIn()
        {
            // Settings are loaded from the temp folder, and the start path points there as well,
            // so files placed relative to it (such as the System folder of the TEDS test) stay
            // inside the folder.
            var context = SettingsStart.Context(_dir);
            context.CurrentStartAppPath = _dir;
            var app = (ApplicationSettings)context.ApplicationSettings;
            // Chained assignment: the device list directory and the service directory both become
            // the temp folder.
            app.DirectoryDevicelists = app.DirectoryService = _dir;
            // Passing true lets Activator use a non-public parameterless constructor.
            var settings = Activator.CreateInstance(Dc.GetType("DigiControl.Settings.ProgrammSettings"), true);
            Set(settings, "AppSettingsGlobal", app);
            Set(settings, "UserSettings", context.UserSettings);
            var controller = Activator.CreateInstance(Dc.GetType("DigiControl.Settings.DeviceListController"), true);
            // The order matters: initialize with the context, store the controller in the
            // settings, publish them in the static Program.Settings, and only then load the list.
            // ProgramDeviceList and the forms later reach the list through that static field.
            Call(controller, "Initialize", context);
            Set(settings, "DeviceListController", controller);
            Dc.GetType("DigiControl.Program").GetField("Settings").SetValue(null, settings);
            // A failed load stops the test here, before any later step can fail in a confusing
            // place.
            Assert.True((bool)Call(controller, "LoadList"));
            // The 9307 plug-in is fetched by its key through the device manager registered in the
            // context.
            return (CBD9307Pluging)context.GetService<IBCDDeviceManager>().GetDevice("9307");
        }

        /// <summary>The device list of Program.Settings.</summary>
        private static DeviceListModel ProgramDeviceList()
        {
            // Reads the static field that PlugIn sets; it is shared across tests in the process,
            // so only a preceding PlugIn call makes it this test's list.
            var settings = Dc.GetType("DigiControl.Program").GetField("Settings").GetValue(null);
            return (DeviceListModel)Get(Get(settings, "DeviceListController"), "DeviceList");
        }

        /// <summary>The device as the device search finds it: UDP settings pointing at the stand-in, identified.</summary>
        private CBD9307Device Ident(CBD9307Pluging plugIn)
        {
            // The local endpoint is loopback with port 0, so the OS picks a free port; the remote
            // endpoint is the fixture's. IdentDevice talks over this channel, and its result is
            // cast to the 9307 device type.
            var settings = CBCCSettingsBase.FactoryUDP("", "", 2000, 2, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Loopback, 0), _standIn.EndPoint);
            return (CBD9307Device)plugIn.IdentDevice(settings);
        }

        /// <summary>The devices in the network group of the program's list, each with its remote ident number.</summary>
        private static DeviceListModel ListOf(params IBCDDevice[] devices)
        {
            // Each device's SpsIdent is the count before it is added, so ListOf(a, b) gives a the
            // ident 0 and b the ident 1, counting on an empty list. The second text of the group,
            // Netzwerk, is what the list control's sorted groups are keyed by.
            var list = ProgramDeviceList();
            list.Add("Network", "Netzwerk");
            foreach (var device in devices)
            {
                device.SpsIdent = list.DevicesCount;
                list.AddDevice("Network", device);
            }
            return list;
        }

        /// <summary>
        /// Includes non-public instance properties; a misspelled name makes GetProperty return
        /// null, and the call then throws NullReferenceException.
        /// </summary>
        private static object Get(object target, string property)
        {
            return target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Same lookup as Get, used to write private settings properties.
        /// </summary>
        private static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        private static string Query(CBD9307Pluging plugIn, CBD9307Device device, string command)
        {
            string answer;
            // A failed write or read fails the test, with the command text as the message.
            Assert.True(plugIn.WriteReadCommand(device, command, out answer), command);
            return answer;
        }

        /// <summary>Runs a step whose modal windows are handled by onDialog (each once), as the operator would.</summary>
        private static void Operate(Action step, Action<Form> onDialog)
        {
            // While step blocks in ShowDialog, the modal loop keeps pumping messages on this
            // thread, so the 100 ms timer still ticks and hands each newly seen modal form to
            // onDialog.
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // HashSet.Add is false for a form already seen, so a dialog that stays open
                    // over several ticks is handled once. ToList copies first because onDialog may
                    // close or open forms while OpenForms would still be enumerated.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                        onDialog(form);
                };
                timer.Start();
                // The step runs synchronously inside the using, so the timer is disposed only
                // after the step returns.
                step();
            }
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth-first, parent before its children, over the whole control tree, so controls
            // are found by binding or type without knowing how deeply they are nested.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>Typed as a user types: each character goes in where the caret is.</summary>
        private static void Type(TextBox box, string text)
        {
            // The box is cleared, then each character is inserted through SelectedText at the
            // caret. A control that reacts to each change, such as IpAddressBox, sees the same
            // intermediate texts as typing would, unlike with one Text assignment.
            box.Focus();
            box.Text = "";
            foreach (char c in text)
                box.SelectedText = c.ToString();
        }

        #endregion

        #region jobs

        [Fact]
        public void DeviceCheckEndsAndRunsAgainAndAcceptCloses()
        {
            var plugIn = PlugIn();
            var list = ListOf(Ident(plugIn));
            using (var form = new CheckDeviceListForm(list))
            {
                // the rows and the buttons change on the dialog's thread only (they were changed from the checker's)
                var threads = new List<int>();
                // Every Invalidated event of the list view and the OK button records the id of the
                // thread it ran on. The lock guards the list in case a handler runs on another
                // thread.
                foreach (var control in new Control[] { Field<ListView>(form, "lvDevices"), Field<Button>(form, "butOk") })
                    control.Invalidated += (s, e) => { lock (threads) threads.Add(Environment.CurrentManagedThreadId); };
                form.Show();
                // the end of a run leaves no checker behind (its worker had waited for itself before)
                Assert.True(WaitFor(() => Field(form, "_deviceChecker") == null, 15000));
                // Distinct must yield only the test thread's id; a single update raised from
                // another thread adds a second id and fails.
                Assert.Equal(new[] { Environment.CurrentManagedThreadId }, threads.Distinct());
                // the first run lists the device under its group
                Assert.Same(Field(form, "lvgDevOnline"), Field<ListView>(form, "lvDevices").Items[0].Group);
                Assert.True(Field<Button>(form, "butReCheck").Visible);
                // The re-check goes through the private click handler. The second run must again
                // leave exactly one row, so a run replaces the rows rather than appending to them.
                Call(form, "butReCheck_Click", form, EventArgs.Empty);
                Assert.True(WaitFor(() => Field(form, "_deviceChecker") == null, 15000));
                Assert.Single(Field<ListView>(form, "lvDevices").Items);
                Assert.Empty(form.UserActions);
                form.Close();
            }
        }

        /// <summary>
        /// Check devices cancelled while the first of two devices, one that does not answer, is checked: the run ends
        /// with its stop event and checks no further device (the work thread started the next task, already cancelled
        /// with the run, and its exception ended the program).
        /// </summary>
        [Fact]
        public void DeviceCheckCancelledDuringTheFirstDeviceEnds()
        {
            var plugIn = PlugIn();
            // the first device's requests go to a socket that never answers (no broadcast search: searchDevice false)
            using (var silent = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
            {
                var first = Ident(plugIn);
                ((IBCCSettingsUDP)first.CommunicationSettings).RemoteEndPoint = (IPEndPoint)silent.Client.LocalEndPoint;
                var checker = plugIn.AppContext.GetService<IBCCDeviceChecker>();
                bool stopped = false;
                checker.StopEvent += (s, e) => stopped = true;
                // The silent device is checked first, so 500 ms later the check is still waiting
                // on it; searchDevice is false.
                checker.StartCheck(new List<IBCDDevice> { first, Ident(plugIn) }, false);
                Thread.Sleep(500);
                // as the dialog's Cancel: cancels and waits for the work thread
                checker.CancelCheck();
                // Both hold once CancelCheck has returned: the stop event has fired, and there is
                // only one state list, the silent device's, so the second device was never
                // checked.
                Assert.True(stopped);
                Assert.Single(checker.DeviceStateLists);
            }
        }

        /// <summary>
        /// Device search with "special address" left at 0.0.0.0: the dialog stays open after its message, and with
        /// the address then typed, Search closes it.
        /// </summary>
        [Fact]
        public void DeviceSearchStaysOpenAfterItsMessageAndSearchesWithTheAddressTypedThen()
        {
            PlugIn();
            var events = new List<string>();
            var result = DialogResult.None;
            using (var form = new DeviceSearchSimpleForm())
            using (var typing = new Timer { Interval = 100 })
            {
                form.FormClosed += (s, e) => events.Add("closed");
                // The Ethernet search-mode control holds the radio button and the special-address
                // box used below.
                var mode = Field<Control>(form, "uctEthernetSearchMode");
                Operate(() => result = form.ShowDialog(), dialog =>
                {
                    // The search form itself: choosing special mode and queuing the OK click
                    // through BeginInvoke lets the click run from the form's own message loop
                    // after this handler returns, with the address still 0.0.0.0.
                    if (dialog == form)
                    {
                        Field<RadioButton>(mode, "radEthernetSearchSpecial").PerformClick();
                        form.BeginInvoke(new Action(() => Field<Button>(form, "butOk").PerformClick()));
                        return;
                    }
                    // Any other modal form is the message about the unset address; it is recorded
                    // and closed with OK.
                    events.Add("message");
                    dialog.DialogResult = DialogResult.OK;
                    // once the message is gone: the address typed and Search
                    typing.Tick += (s, e) =>
                    {
                        if (dialog.Visible || !form.Visible)
                            return;
                        typing.Stop();
                        Field<IpAddressBox>(mode, "uctrlIpSpecial").TheIPAddress = IPAddress.Loopback;
                        Field<Button>(form, "butOk").PerformClick();
                    };
                    typing.Start();
                });
                // The second click returned OK, and the search model holds the loopback address.
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(IPAddress.Loopback, form.SearchModel.EthernetBroadCastSpecialAddress);
            }
            // The order shows the form did not close at the first OK: the message came first and
            // the form closed only once.
            Assert.Equal(new[] { "message", "closed" }, events);
        }

        [Fact]
        public void StationNameFromThePropertyDialogReachesTheDeviceList()
        {
            var plugIn = PlugIn();
            var device = Ident(plugIn);
            var list = ListOf(device);
            list.SelectedDevice = device;
            plugIn.AppContext.RightsDict["RightSendParameter"] = true;
            using (var main = new DigiControlUI.MainForm())
            {
                // The main form's private device manager is replaced with the plug-in context's,
                // so the dialog it opens works on the same devices as the test.
                typeof(DigiControlUI.MainForm).GetField("_deviceManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, plugIn.AppContext.GetService<IBCDDeviceManager>());
                // Stations menu, properties: a name typed in and Accept, then another and Cancel, its discard confirmed
                var questions = new List<string>();
                // Two rounds, Presse9 with OK and then Falsch with Cancel. Any modal form that is
                // not a PropertyForm is a question; it is recorded under the button that led to it
                // and answered Yes.
                foreach (var step in new[] { Tuple.Create("Presse9", "butOk"), Tuple.Create("Falsch", "butCancel") })
                    Operate(() => Call(main, "OpenDevicePropertyDialogFromSelectedDevice"), dialog =>
                    {
                        if (!(dialog is PropertyForm))
                        {
                            questions.Add(step.Item2);
                            dialog.DialogResult = DialogResult.Yes;
                            return;
                        }
                        // The station-name editor is the one descendant whose ReadWriteText
                        // binding targets StationName; Single throws if none or several match.
                        var name = Descendants(dialog).Single(c => c.DataBindings["ReadWriteText"]?.BindingMemberInfo.BindingField == "StationName");
                        Field<TextBox>(name, "txTextValue").Text = step.Item1;
                        // clicked from the message loop: its question is a modal window of its own
                        dialog.BeginInvoke(new Action(() => Field<Button>(dialog, step.Item2).PerformClick()));
                    });
                // Only Cancel asked a question; OK closed the dialog without one.
                Assert.Equal(new[] { "butCancel" }, questions);
            }
            // The accepted name reached both the list's device and the device itself (read back
            // with STAN?); the cancelled Falsch reached neither.
            Assert.Equal("Presse9", list.GetDeviceList().Single().StationName);
            Assert.Equal("Presse9", Query(plugIn, device, "STAN?"));
        }

        [Fact]
        public void RemoteIdentsChosenInTheCellComboAreSavedAndNameTheDevicesForThePlc()
        {
            var plugIn = PlugIn();
            // GetDeviceObject gives fresh device objects that were never identified, so their
            // serials and empty UDP settings are set here by hand.
            var first = (CBD9307Device)((IBCDDevicePlugIn)plugIn).GetDeviceObject();
            var second = (CBD9307Device)((IBCDDevicePlugIn)plugIn).GetDeviceObject();
            first.Serial = "111111";
            second.Serial = "222222";
            first.CommunicationSettings = new CBCCSettingsUdp();
            second.CommunicationSettings = new CBCCSettingsUdp();
            // ListOf first gives them the idents 0 and 1.
            var list = ListOf(first, second);
            using (var form = new RemoteIdentOverview(list))
            {
                Operate(() => form.ShowDialog(), dialog =>
                {
                    var cells = Field<ListView>(dialog, "lvDevices");
                    var combo = Field<ComboBox>(cells, "combo");
                    foreach (int row in new[] { 0, 1 })
                    {
                        // a click into the ident cell opens its combo there; the number is picked
                        var cell = cells.Items[row].SubItems[5].Bounds;
                        var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0);
                        Call(cells, "OnMouseDown", click);
                        Call(cells, "OnMouseUp", click);
                        Assert.True(combo.Visible);
                        // The combo must sit on the clicked row; screen coordinates compare the
                        // two whichever control each is placed in.
                        Assert.Equal(cells.PointToScreen(cell.Location).Y, combo.PointToScreen(Point.Empty).Y);
                        // Row 0 gets 7 and row 1 gets 8.
                        combo.SelectedItem = (row + 7).ToString();
                    }
                    Assert.Equal(new[] { "7", "8" }, cells.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));
                    Field<Button>(dialog, "butOk").PerformClick();
                });
            }
            // After OK the numbers are on the devices and in the saved system device ids, where
            // entry 8 leads back to the second serial.
            Assert.Equal(new[] { 7, 8 }, list.GetDeviceList().Select(d => d.SpsIdent));
            var ids = ((ApplicationSettings)plugIn.AppContext.ApplicationSettings).SystemDeviceIds;
            Assert.Equal("222222", ids.GetEntry(8).SerialNo);
            // the controller (PLC) addresses a device by its ident number
            var plc = plugIn.AppContext.GetService<ComSpsController>();
            // Ident 7 finds the first device, and 0 finds none, since both devices left their
            // starting numbers 0 and 1.
            Assert.Same(first, Call(plc, "GetRelevantDevice", 7));
            Assert.Null(Call(plc, "GetRelevantDevice", 0));
        }

        [Fact]
        public void RemoteIdentInUseAnsweredNoKeepsTheOldNumberAndADeviceFoundLaterTakesAFreedOne()
        {
            var plugIn = PlugIn();
            var devices = new[] { "111111", "222222", "333333", "444444" }.Select(serial =>
            {
                var device = (CBD9307Device)((IBCDDevicePlugIn)plugIn).GetDeviceObject();
                device.Serial = serial;
                device.CommunicationSettings = new CBCCSettingsUdp();
                return device;
            }).ToArray();
            // The three listed devices start with the idents 0, 1 and 2; the fourth is kept back
            // to be found later.
            var list = ListOf(devices.Take(3).ToArray());
            string[] shown = null;
            using (var view = new DeviceListControl { Model = list })
            using (var form = new RemoteIdentOverview(list))
            {
                Operate(() => form.ShowDialog(), dialog =>
                {
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        dialog.DialogResult = DialogResult.No;      // the number is in use: keep the old one
                        return;
                    }
                    // after this tick: Mono's timer does not tick inside its own tick (the message box)
                    dialog.BeginInvoke(new Action(() =>
                    {
                        var cells = Field<ListView>(dialog, "lvDevices");
                        var combo = Field<ComboBox>(cells, "combo");
                        // a click into the ident cell; the number picked, the commit raised after the change as Mono does
                        foreach (var pick in new[] { new[] { 0, 5 }, new[] { 1, 2 } })
                        {
                            var item = cells.Items[pick[0]];
                            var cell = item.SubItems[5].Bounds;
                            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0);
                            // The row is selected before the click, as a click on it would leave
                            // it.
                            item.Selected = true;
                            Call(cells, "OnMouseDown", click);
                            Call(cells, "OnMouseUp", click);
                            Call(cells, "OnMouseClick", click);
                            combo.SelectedIndex = pick[1];
                            Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                        }
                        shown = cells.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text).ToArray();
                        Field<Button>(dialog, "butOk").PerformClick();
                    }));
                });
                Assert.Equal(new[] { "5", "1", "2" }, shown);
                Assert.Equal(new[] { 5, 1, 2 }, devices.Take(3).Select(d => d.SpsIdent));

                // a device found later gets the freed number 0 and shows in the list beside the others
                list.AddFoundDevice("Network", devices[3]);
                Assert.Equal(0, devices[3].SpsIdent);
                // The list control bound to the same model keys its groups by display name and
                // each group's devices by ident as text; the keys 0, 1, 2, 5 show the new device
                // sorted in with the others.
                var group = ((System.Collections.IDictionary)Field(view, "_sortedList"))["Netzwerk"];
                Assert.Equal(new[] { "0", "1", "2", "5" }, ((System.Collections.IDictionary)Field(group, "_sortedList")).Keys.Cast<string>());
            }
        }

        [Fact]
        public void ClockSyncSendsTheTimeOfDay()
        {
            var plugIn = PlugIn();
            var device = Ident(plugIn);
            plugIn.AppContext.RightsDict["RightChangeDeviceTime"] = true;
            using (var form = new ClockSyncForm(device, plugIn))
            {
                // Every modal window the click handler opens is acknowledged with OK.
                Operate(() => Call(form, "butOk_Click", form, EventArgs.Empty), dialog => dialog.DialogResult = DialogResult.OK);
            }
            // The device answers TIME? as HH:mm:ss, parsed with the invariant culture.
            var time = DateTime.ParseExact(Query(plugIn, device, "TIME?"), "HH:mm:ss", CultureInfo.InvariantCulture).TimeOfDay;
            // The gap is measured both ways round midnight: with 23:59:30 on the device and
            // 00:00:10 locally, off is 1439.33 minutes, and 1440 minus that gives 0.67, which is
            // under 2.
            var off = Math.Abs((time - DateTime.Now.TimeOfDay).TotalMinutes);
            Assert.True(Math.Min(off, 24 * 60 - off) < 2, time.ToString());
        }

        [Fact]
        public void TerminalOpensOnATypedAddressAndShowsTheAnswerOfARawCommand()
        {
            PlugIn();
            using (var form = new TerminalForm())
            {
                form.Show();
                var settings = Field<MeldaTra.UI.Controls.Communication.Device.CommunicationSettings.SettingsCommunikationInterface>(form, "TerminalDeviceSettings");
                Assert.True(settings.SetCurrentDevice("9307"));
                // The remote endpoint is Any with the fixture's port, so the address has to come
                // from the typed box; the local endpoint is Any with port 0.
                settings.CurrentCommunicationSettings = CBCCSettingsBase.FactoryUDP("", "", 2000, 1, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Any, 0), new IPEndPoint(IPAddress.Any, _standIn.Port));
                // Exactly one address box is visible in the current settings view; Single fails
                // otherwise.
                var address = Descendants(settings).OfType<IpAddressBox>().Single(b => b.Visible);
                Type(address, "127.0.0.1");
                Assert.Equal("127.0.0.1", address.Text);

                // The interface is opened before any command is sent.
                Call(form, "CmdInterfaceClick", form, EventArgs.Empty);
                Field<TextBox>(form, "txtFreeCommand").Text = "SERN?";
                Call(form, "CmdSendCommandClick", form, EventArgs.Empty);
                // Sub-items 3 and 4 are joined. A received row must start with R << and contain
                // the serial answer ,123456.
                var rows = Field<ListView>(form, "lv_TerminalString").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + " " + i.SubItems[4].Text).ToList();
                Assert.Contains(rows, r => r.StartsWith("R <<") && r.Contains(",123456"));
                form.Close();
            }
        }

        [Fact]
        public void TerminalClosedDuringARepeatedSendStaysOpenUntilTheSendHasEnded()
        {
            PlugIn();
            // An interval of 1 lets the close request come as soon as the message loop runs during
            // the send.
            using (var closing = new Timer { Interval = 1 })
            using (var form = new TerminalForm())
            {
                form.Show();
                var settings = Field<MeldaTra.UI.Controls.Communication.Device.CommunicationSettings.SettingsCommunikationInterface>(form, "TerminalDeviceSettings");
                Assert.True(settings.SetCurrentDevice("9307"));
                settings.CurrentCommunicationSettings = CBCCSettingsBase.FactoryUDP("", "", 2000, 1, EBCCCommunicationModes.Duplex, true, false, false, "", new IPEndPoint(IPAddress.Any, 0), new IPEndPoint(IPAddress.Any, _standIn.Port));
                Type(Descendants(settings).OfType<IpAddressBox>().Single(b => b.Visible), "127.0.0.1");
                Call(form, "CmdInterfaceClick", form, EventArgs.Empty);
                Field<TextBox>(form, "txtFreeCommand").Text = "SERN?";
                // The command is sent five times.
                Field<NumericUpDownEx>(form, "numRepetition").IntValue = 5;

                // the operator closes the terminal while the answers come in
                closing.Tick += (s, e) => { closing.Stop(); form.Close(); };
                closing.Start();
                Call(form, "CmdSendCommandClick", form, EventArgs.Empty);
                var rows = Field<ListView>(form, "lv_TerminalString").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + " " + i.SubItems[4].Text).ToList();
                // All five answers must be listed and the form still visible once the send has
                // returned: a close requested by the timer during the send did not cut it short.
                Assert.Equal(5, rows.Count(r => r.StartsWith("R <<") && r.Contains(",123456")));
                Assert.True(form.Visible);
                form.Close();
            }
        }

        #endregion

        #region rules and error paths

        [Fact]
        public void TedsFormWithoutADataSheetFileReadsAndCloses()
        {
            var plugIn = PlugIn();
            var device = Ident(plugIn);
            // The System folder is created under the start path, where the default TEDS data sheet
            // file is expected afterwards.
            Directory.CreateDirectory(Path.Combine(_dir, "System"));
            using (var form = new TEDSForm(device))
            {
                form.Show();
                // Channel index 0 is selected, so the read has a channel.
                Field<ComboBox>(form, "cboChannel").SelectedIndex = 0;
                // no sensor on the stand-in: the read ends in the transfer's error list, not in an exception
                Operate(() => Call(form, "cmdRead_Click", form, EventArgs.Empty), dialog => dialog.DialogResult = DialogResult.OK);
                form.Close();
                // Close on a form shown without ShowDialog disposes it, so IsDisposed proves the
                // form really closed.
                Assert.True(form.IsDisposed);
            }
            Assert.True(File.Exists(Path.Combine(_dir, "System", "TedsParamDefault9307.teds9307")));
        }

        [Fact]
        public void IpAddressBoxTakesTheAddressOnlyWhenAllFourPartsAreTyped()
        {
            // Only the context is set up, without the plug-in; the box is placed in a shown form
            // so it has a handle for focus and selection.
            SettingsStart.Context(_dir);
            using (var form = new Form())
            {
                var box = new IpAddressBox();
                form.Controls.Add(box);
                form.Show();
                // After 10.1 the text is kept but TheIPAddress stays null. Type clears the box
                // first, so the second call starts empty and all four parts give 10.1.2.3.
                Type(box, "10.1");
                Assert.Equal("10.1", box.Text);
                Assert.Null(box.TheIPAddress);
                Type(box, "10.1.2.3");
                Assert.Equal(IPAddress.Parse("10.1.2.3"), box.TheIPAddress);
            }
        }

        #endregion
    }
}
