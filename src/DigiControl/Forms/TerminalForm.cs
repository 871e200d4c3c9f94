/*
 * Provides a terminal that sends free-text commands to a device over a UDP or RS232 communication
 * protocol and logs the traffic in two lists. On load, the device and communication settings used
 * last time are restored from the user settings, and on closing they are written back.
 * CmdInterfaceClick builds a protocol from the settings control and starts it, and
 * CmdSendCommandClick sends through it. The protocol's DebugEvent feeds
 * CurrentProtokollDebugEvent, which routes each entry to the payload list, the debug list or both.
 * UpdateForm runs after every open, close or tab change and derives the enabled states, button
 * text and status line from the protocol's state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Resources.Properties;
using GALSAZA.Device.DC9307.Device;

namespace DigiControl.Forms
{
    public partial class TerminalForm : DialogBaseForm
    {
        /// <summary>
        /// The protocol created by the last successful open, or null while the interface is closed;
        /// it is disposed before it is replaced and when the form closes.
        /// </summary>
        private IBCCCommunicationProtocol _currentProtokoll;
        private IBCRResourcesProvider _resMan = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
        IBCDDeviceManager _devMan;
        List<IBCDDevicePlugIn> _devs;
        /// <summary>
        /// Time pattern used for the Time column of both lists, built in TerminalFormLoad.
        /// </summary>
        string _timeFormatLongWithMs;
        /// <summary>
        /// Mirror of "protocol exists and is online", recomputed at the start of each UpdateForm.
        /// </summary>
        bool _bIsOpen;
        /// <summary>
        /// True only while CmdSendCommandClick is inside SendCommand. Application.DoEvents in the
        /// list handlers lets clicks and closing run during a send, so opening, closing and
        /// re-sending check this flag.
        /// </summary>
        bool _bSending;

        /// <summary>
        /// Result of the last StartCommunication call; UpdateForm shows it in preference to the
        /// protocol's own ErrorCode when the interface is not online.
        /// </summary>
        EBCCCommunicationErrors _InterfaceError;

        public TerminalForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires the copy shortcut, localises texts, loads the supported devices into the settings
        /// control and restores the last device and settings. It ends with UpdateForm, which sets
        /// the interface button to the DoOpen text that CmdInterfaceClick compares against.
        /// </summary>
        void TerminalFormLoad(object sender, EventArgs e)
        {
            // ReSharper disable once AssignNullToNotNullAttribute
            if (Assembly.GetEntryAssembly() == null) return;

            lv_TerminalDebug.KeyDown += ListView_KeyDown;
            lv_TerminalString.KeyDown += ListView_KeyDown;

            UpdateLanguage();

            // Appends milliseconds to the culture's long time pattern; for a pattern such as
            // HH:mm:ss the result is HH:mm:ss.fff.
            _timeFormatLongWithMs = string.Format("{0}.{1}", Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern, "fff");

            _devMan = Program.AppContext.GetService<IBCDDeviceManager>();
            _devs = _devMan.GetSupportetDevice();

            TerminalDeviceSettings.AddSupportedDevices(_devs);
            
            if (Program.AppContext != null && Program.AppContext.UserSettings != null)
            {
                CBCCSettingsBase com = null;

                // The device is set before the communication settings, which are applied only when
                // a stored settings string exists and the factory returns an object.
                TerminalDeviceSettings.SetCurrentDevice(Program.AppContext.UserSettings.TerminalDevice);

                if (!string.IsNullOrEmpty(Program.AppContext.UserSettings.TerminalComSettings))
                {
                    // Parses the same Persistable string that FrmTerminalFormClosing stores, so
                    // settings round-trip between sessions.
                    com = CBCCSettingsBase.Factory(Program.AppContext.UserSettings.TerminalComSettings);
                }

                if (com != null)
                {
                    TerminalDeviceSettings.CurrentCommunicationSettings = com;
                }
            }

            // Tab Skript für Version 23 noch nicht aktiviert!!!
            tabControl2.TabPages.Remove(tabSendScript);

            UpdateForm();
        }

        void FrmTerminalFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a send is running, because the protocol would be disposed
            // under SendCommand.
            if (_bSending)
            {
                e.Cancel = true;
                return;
            }
           
            if (_currentProtokoll != null)
            {
                _currentProtokoll.Dispose();
            }
            if (TerminalDeviceSettings.CurrentDevice != null)
            {
                Program.AppContext.UserSettings.TerminalDevice = TerminalDeviceSettings.CurrentDevice.DeviceName;
            }
            if (TerminalDeviceSettings.CurrentCommunicationSettings != null)
            {
                // Stores the settings as their Persistable string, which TerminalFormLoad later
                // turns back into an object through CBCCSettingsBase.Factory.
                Program.AppContext.UserSettings.TerminalComSettings = TerminalDeviceSettings.CurrentCommunicationSettings.Persistable;
            }
        }

        private void ListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C on either log list copies the whole list, not just the selected row.
            if (e.KeyCode == Keys.C && e.Control)
            {
                if (sender.Equals(lv_TerminalDebug) || sender.Equals(lv_TerminalString))
                {
                    CopyContentToClipBoard((ListView)sender);
                }
            }
        }

        /// <summary>
        /// Builds one text line per item, writing each sub-item followed by a space and a tab; an
        /// item with sub-items "1" and "R &lt;&lt;" gives "1 \tR &lt;&lt; \t". An empty list leaves
        /// the clipboard untouched.
        /// </summary>
        private void CopyContentToClipBoard(ListView list)
        {
            if (list.Items.Count < 1)
                return;
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem item in list.Items)
            {
                string line = "";
                for (int i = 0; i < item.SubItems.Count; ++i)
                    line += string.Format("{0} \t", item.SubItems[i].Text);
                sb.AppendLine(line);
            }
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Has three states: no protocol means closed; an online protocol gets a description of its
        /// settings; a protocol that exists but is offline counts as failed and shows its error
        /// text.
        /// </summary>
        private void UpdateForm()
        {
            _bIsOpen = ((_currentProtokoll != null) && (_currentProtokoll.IsOnline));

            if (_currentProtokoll == null)
            {
                ttsStatus1.Text = string.Format("{0}.", GALSAZA.DigiControl.Resources.Properties.Resources.InterfaceClosed);
            }
            else if (_bIsOpen)
            {
                string InterfaceInfo = "";

                // Any non-UDP settings object is cast to CBCCSettingsRs232 in the branch below.
                if (_currentProtokoll.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp)
                {
                    InterfaceInfo += string.Format("{0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.RemoteDevice, ((CBCCSettingsUdp)_currentProtokoll.CommunicationSettings).RemoteEndPoint);
                    InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Communication, _currentProtokoll.CommunicationSettings.Crypt ? GALSAZA.DigiControl.Resources.Properties.Resources.Coded : GALSAZA.DigiControl.Resources.Properties.Resources.Open);
                }
                else
                {
                    InterfaceInfo += string.Format("{0}: {1} {2}", GALSAZA.DigiControl.Resources.Properties.Resources.Interface, ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).Description, ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).Name);
                    InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Address, ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).Address);
                    InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Baudrate, ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).BaudRate);

                    // The data format name is localised by looking up a resource key built from
                    // its declared enum name.
                    var sDataFormat = _resMan.GetStringResource(string.Format("ComInterface_Para_long_{0}", ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).DataFormat.DeclaredName()));
                    InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Dataformat, sDataFormat);

                    InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Blockcheck, ((CBCCSettingsRs232)_currentProtokoll.CommunicationSettings).BCC);
                }
                InterfaceInfo += string.Format(" | {0}: {1} ms", GALSAZA.DigiControl.Resources.Properties.Resources.Timeout, _currentProtokoll.CommunicationSettings.Timeout);
                InterfaceInfo += string.Format(" | {0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.Retries, _currentProtokoll.CommunicationSettings.WriteAttempts);

                ttsStatus1.Text = string.Format("{0}: '{1}'.", GALSAZA.DigiControl.Resources.Properties.Resources.InterfaceOpened, InterfaceInfo);
            }
            else
            {
                // A non-None error from StartCommunication is shown first; otherwise the
                // protocol's current ErrorCode is used.
                if (_InterfaceError != EBCCCommunicationErrors.None)
                {
                    ttsStatus1.Text = string.Format("{0}: {1}.", GALSAZA.DigiControl.Resources.Properties.Resources.InterfaceError, _currentProtokoll.GetInterfaceErrorText(_InterfaceError.DeclaredName()));
                }
                else
                {
                    ttsStatus1.Text = string.Format("{0}: {1}.", GALSAZA.DigiControl.Resources.Properties.Resources.InterfaceError, _currentProtokoll.GetInterfaceErrorText(_currentProtokoll.ErrorCode.DeclaredName()));
                }
            }

            // Device selection can be changed only while closed, and the send and log tabs work
            // only while open, so settings cannot change under a live protocol.
            groupBox1.Enabled = !_bIsOpen;

            tabControl2.Enabled = _bIsOpen;
            tabControl3.Enabled = _bIsOpen;

            ttsStatusImage.Image = _bIsOpen ? GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Accept.ToBitmap() : GALSAZA.DigiControl.Resources.Properties.Resources.Icon_Ignore.ToBitmap();

            cmdInterface.Text = _bIsOpen ? GALSAZA.DigiControl.Resources.Properties.Resources.Close : GALSAZA.DigiControl.Resources.Properties.Resources.DoOpen;

            // The list buttons at the bottom apply only to the command tab at index 1.
            chkUpdateLists.Visible = tabTerminal.SelectedIndex == 1;
            cmdDeleteList.Visible = tabTerminal.SelectedIndex == 1;
        }

        void CmdSendCommandClick(object sender, EventArgs e)
        {
            // Sende Einzelkommando
            if (_bSending) return;
            // The flag is cleared in finally so an exception from SendCommand does not leave the
            // form locked against sending, reopening and closing.
            _bSending = true;
            try
            {
                // numRepetition is limited to 1 through 9999 by the designer, so at least one send
                // is requested.
                _currentProtokoll.SendCommand(txtFreeCommand.Text, numRepetition.IntValue);
            }
            finally
            {
                _bSending = false;
            }
        }

        void CmdDeleteListClick(object sender, EventArgs e)
        {
            // Clears the list on the visible inner tab: index 0 is the communication list, any
            // other index the debug list.
            if (tabControl3.SelectedIndex == 0)
                lv_TerminalString.Items.Clear();
            else
                lv_TerminalDebug.Items.Clear();
        }

        void CmdCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works as a toggle. Any existing protocol is first unsubscribed and disposed; a new one
        /// is opened only when the button shows the DoOpen text, so clicking while open just
        /// closes.
        /// </summary>
        void CmdInterfaceClick(object sender, EventArgs e)
        {
            if (_bSending) return;
            try
            {
                if ( _currentProtokoll != null)
                {
                    // Unsubscribing before Dispose keeps a disposed protocol from adding entries
                    // to the lists.
                    _currentProtokoll.DebugEvent -= CurrentProtokollDebugEvent;
                    _currentProtokoll.Dispose();
                    _currentProtokoll = null;

                }

                if (cmdInterface.Text == GALSAZA.DigiControl.Resources.Properties.Resources.DoOpen)
                {
                    var dcSettings = TerminalDeviceSettings.CurrentCommunicationSettings;
                    var device = TerminalDeviceSettings.CurrentDevice;

                    // An encrypted UDP link needs the device serial. When the entered serial is
                    // not exactly six characters, the configured device list is searched for a UDP
                    // device with the same remote IP address.
                    if (dcSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp && dcSettings.Crypt)
                    {
                        if (TerminalDeviceSettings.UdpDeviceSerial.Length != 6 )
                        {
                            foreach (DigiControl.Settings.DeviceListGroupeModel g in Program.Settings.DeviceListController.DeviceList)
                            {
                                for(int i=0; i<g.Count; i++)
                                {
                                    if(g[i].Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp && ((CBCCSettingsUdp) g[i].Device.CommunicationSettings).RemoteEndPoint.Address.Equals(((CBCCSettingsUdp) dcSettings).RemoteEndPoint.Address))
                                    {
                                        // The loop does not stop at a match, so when several
                                        // devices share the address the last one found supplies
                                        // the serial.
                                        TerminalDeviceSettings.UdpDeviceSerial = g[i].Device.Serial;
                                    }
                                }
                            }
                        }
                    }

                    // If neither the user nor the device list supplied a six-character serial,
                    // opening is abandoned with a warning and UpdateForm is skipped; the old
                    // protocol has already been disposed at this point.
                    if (dcSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp && dcSettings.Crypt && TerminalDeviceSettings.UdpDeviceSerial.Length != 6)
                    {
                         
                        MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.TERMINAL_EnterSerialNoMessage, GALSAZA.DigiControl.Resources.Properties.Resources.TERMINAL_EnterSerialNo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The serial, possibly empty for unencrypted links, is passed to the protocol
                    // through this device object.
                    CBD9307Device dcDevice = new CBD9307Device();
                    dcDevice.Serial = TerminalDeviceSettings.UdpDeviceSerial; 
                    _currentProtokoll = device.GetCommunicationProtocol(dcSettings, dcDevice);
                    _currentProtokoll.DebugEvent += CurrentProtokollDebugEvent;
                    // Subscribing before StartCommunication means events raised while starting
                    // already reach the lists.
                    _InterfaceError = _currentProtokoll.StartCommunication();

                }
            }
            catch (Exception ex)
            {
                // Any failure while opening is reported, and UpdateForm still runs afterwards so
                // the form reflects the protocol that actually exists.
                MessageBox.Show(string.Format("{0}: {1}", GALSAZA.DigiControl.Resources.Properties.Resources.TERMINAL_InterfaceError, ex.Message), GALSAZA.DigiControl.Resources.Properties.Resources.TERMINAL_InterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateForm();
        }

        /// <summary>
        /// Routes each protocol event by type: status-like entries go only to the debug list,
        /// failed or erroneous transfers to both lists, and plain or successful traffic only to the
        /// payload list. Any other type throws.
        /// </summary>
        void CurrentProtokollDebugEvent(object sender, EABCCPortEventArgs e)
        {
            switch (e.Typ)
            {
                // Nachrichten der DebugElemente
                case EBCCComunicationDebugTyp.TxData_Successfully:
                case EBCCComunicationDebugTyp.AppMessage:
                case EBCCComunicationDebugTyp.Information:
                case EBCCComunicationDebugTyp.Warning:
                    AddTelegrammEventToDebugListview(e);
                    break;

                // Daten mit Debug
                case EBCCComunicationDebugTyp.RxData_NotSuccessful:
                case EBCCComunicationDebugTyp.TxData_NotSuccessfully:
                case EBCCComunicationDebugTyp.RxData_Error:
                case EBCCComunicationDebugTyp.TxData_Error:
                    AddTelegrammEventToPayloadListview(e);
                    AddTelegrammEventToDebugListview(e);
                    break;

                // nicht im Debug
                case EBCCComunicationDebugTyp.TxData:
                case EBCCComunicationDebugTyp.RxData:
                case EBCCComunicationDebugTyp.RxData_Successfully:
                    AddTelegrammEventToPayloadListview(e);
                    break;

                default:
                    // Every type not listed above ends here.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Eine ListBoxitem wird erzeugt und an ende des anzeigeber listett hinzugefügt
        /// Die angezeigte zeitabhänige umlaufer Byteposition des telegramdebug wird als besonderer spalte ausgegeben
        /// </summary>
        /// <param name="e"></param>
        void AddTelegrammEventToPayloadListview(EABCCPortEventArgs e)
        {
            // Columns are filled in the order counter, time, duration, direction, data, matching
            // the five designer columns; failed entries are drawn red.
            ListViewItem item = new ListViewItem();

            item.Text = e.Repetition.ToString();
            item.SubItems.Add(e.Time.ToString(this._timeFormatLongWithMs));

            switch (e.Typ)
            {
                // kompletter Datenstatz von RxData wurde erfolgreich empfangen 
                case EBCCComunicationDebugTyp.RxData_Successfully:
                    item.BackColor = SystemColors.ControlLight;
                    // Only received entries carry an elapsed time; sent entries get an empty
                    // duration column.
                    item.SubItems.Add(e.ElapsedTime);
                    item.SubItems.Add("R <<");
                    break;

                // Resonse von RxData nicht abgeschlossen wurde  
                case EBCCComunicationDebugTyp.RxData:
                    item.BackColor = SystemColors.ControlLight;
                    item.SubItems.Add(e.ElapsedTime);
                    item.SubItems.Add("R <<");
                    break;

                // Daten von TxData wurden versendet
                case EBCCComunicationDebugTyp.TxData:
                    item.SubItems.Add("");
                    item.SubItems.Add("S >>");
                    break;

                // Daten die an IComDebug geschickt werden 
                case EBCCComunicationDebugTyp.RxData_Error:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("");
                    item.SubItems.Add("R <<");
                    break;

                case EBCCComunicationDebugTyp.RxData_NotSuccessful:
                    item.BackColor = Color.Red;
                    item.SubItems.Add(e.ElapsedTime);
                    item.SubItems.Add("R <<");
                    break;

                case EBCCComunicationDebugTyp.TxData_Error:
                case EBCCComunicationDebugTyp.TxData_NotSuccessfully:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("");
                    item.SubItems.Add("ERR");
                    break;
            }

            // The data string is turned into bytes with ASCII, where characters outside ASCII
            // become '?', and is then shown through the DebugString extension.
            ASCIIEncoding ascii = new ASCIIEncoding();

            List<byte> dataBytes = new List<byte>();
            dataBytes.AddRange(ascii.GetBytes(e.Data));

            item.SubItems.Add(dataBytes.DebugString());

            // One item is dropped from the top before adding once the count exceeds 1000, so the
            // list holds at most 1001 items: 1001 drops to 1000 and grows back to 1001.
            if (lv_TerminalString.Items.Count > 1000) lv_TerminalString.Items.RemoveAt(0);
            lv_TerminalString.Items.Add(item);
            item.EnsureVisible();
            // Pumps pending window messages so the list repaints while the caller still holds the
            // UI thread. This also lets clicks run in the middle of a send, which _bSending guards
            // against.
            Application.DoEvents();
        }

        /// <summary>
        /// Zusätzlich werden alle aktivitäten von ComDebug & ComInterfacen in ein Debugtex wiedergegeben
        /// </summary>
        /// <param name="e"></param>
        void AddTelegrammEventToDebugListview(EABCCPortEventArgs e)
        {
            // Uses the same five-column layout as the payload list, but keeps the raw data string,
            // and for information and warning entries the message instead of the data.
            ListViewItem item = new ListViewItem();

            item.Text = e.Repetition.ToString();
            item.SubItems.Add(e.Time.ToString(this._timeFormatLongWithMs));

            switch (e.Typ)
            {
                case EBCCComunicationDebugTyp.TxData_Successfully:
                    item.SubItems.Add("");
                    item.SubItems.Add("S >>");
                    item.SubItems.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.AppMessage:
                    item.BackColor = SystemColors.ControlLight;
                    item.SubItems.Add(e.ElapsedTime);
                    item.SubItems.Add("R <<");
                    item.SubItems.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.Information:
                case EBCCComunicationDebugTyp.Warning:
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add(e.Message);
                    break;

                // Daten die an IComDebug geschickt werden 
                case EBCCComunicationDebugTyp.RxData_Error:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("");
                    item.SubItems.Add("R <<");
                    item.SubItems.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.RxData_NotSuccessful:
                    item.BackColor = Color.Red;
                    item.SubItems.Add(e.ElapsedTime);
                    item.SubItems.Add("R <<");
                    item.SubItems.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.TxData_Error:
                case EBCCComunicationDebugTyp.TxData_NotSuccessfully:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("");
                    item.SubItems.Add("ERR");
                    item.SubItems.Add(e.Data);
                    break;

                default:
                    // Reached only if CurrentProtokollDebugEvent routes a type that this switch
                    // does not handle.
                    throw new ArgumentOutOfRangeException();
            }

            // Uses the same 1001-item cap as the payload list.
            if (lv_TerminalDebug.Items.Count > 1000) lv_TerminalDebug.Items.RemoveAt(0);
            lv_TerminalDebug.Items.Add(item);
            item.EnsureVisible();
            Application.DoEvents();
        }


        /// <summary>
        /// Unchecking suspends drawing of both lists with BeginUpdate; items are still added, and
        /// they appear when checking calls EndUpdate.
        /// </summary>
        void ChkUpdateListsCheckedChanged(object sender, EventArgs e)
        {
            if (chkUpdateLists.Checked)
            {
                lv_TerminalString.EndUpdate();
                lv_TerminalDebug.EndUpdate();
            }
            else
            {
                lv_TerminalString.BeginUpdate();
                lv_TerminalDebug.BeginUpdate();
            }
        }

        void LvTerminalDebugDoubleClick(object sender, EventArgs e)
        {
        }

        void TxtFreeCommandKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the command box goes through the Send button, so the _bSending guard
            // applies to it too.
            if (e.KeyChar == '\r')
            {
                // Sende Einzelkommando
                cmdSendCommand.PerformClick();
            }
        }

        void TabTerminalSelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the list buttons, which are shown only on the command tab.
            UpdateForm();
        }

        void UpdateLanguage()
        {
            // ReSharper disable once AssignNullToNotNullAttribute
            if (Assembly.GetEntryAssembly() == null) return;

            // Overwrites the designer's German texts with localised resources; UpdateForm later
            // replaces the interface button text again.
            this.Text = Resources.MAIN_SpecialTerminal;

            this.groupBox1.Text = Resources.DeviceSelection;
            this.tpInterface.Text = Resources.ConfigurationInterface;
            this.tabCommands.Text = Resources.Terminal;
            this.tabSendSingle.Text = Resources.SingleCommand;
            this.tabSendScript.Text = Resources.ScriptSequence;
            this.cmdInterface.Text = Resources.Open;
            this.cmdDeleteList.Text = Resources.DeleteList;

            this.chkUpdateLists.Text = Resources.ShowAndRefreshLists;
            this.butCancel.Text = Resources.Close;
            this.tabCommunication.Text = Resources.Communication;
            this.tabDebug.Text = Resources.Debugging;

            this.labSendCommand.Text = Resources.SendCommand;
            this.lblWiederholungen.Text = Resources.Repetitions;
 
            this.cmdSendCommand.Text = Resources.Send;

            // Column indexes follow the designer order: counter, time, duration, direction, data.
            this.lv_TerminalString.Columns[0].Text = Resources.Counter;
            this.lv_TerminalString.Columns[1].Text = Resources.Time;
            this.lv_TerminalString.Columns[2].Text = Resources.Duration;
            this.lv_TerminalString.Columns[3].Text = Resources.Direction;
            this.lv_TerminalString.Columns[4].Text = Resources.Data;

            this.lv_TerminalDebug.Columns[0].Text = Resources.Counter;
            this.lv_TerminalDebug.Columns[1].Text = Resources.Time;
            this.lv_TerminalDebug.Columns[2].Text = Resources.Duration;
            this.lv_TerminalDebug.Columns[3].Text = Resources.Direction;
            this.lv_TerminalDebug.Columns[4].Text = Resources.Data;

            TerminalDeviceSettings.UpdateLanguage();
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while the help for this dialog's key is shown.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Terminal");
            }

        }
    }
}
