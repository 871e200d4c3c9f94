/*
 * Shows a dialog for editing the remote ident numbers (0 to 99) of devices. Active devices from
 * the device list come first in one group, followed by a second group of stored system device id
 * entries whose number no active device holds. Column 5 of each row is a combo box cell, and after
 * each edit the option lists and cell texts are rebuilt so that numbers held by more than one row
 * carry " *". If an edit collides with another row, the user is asked whether to accept the
 * duplicate. The numbers are written back to the devices, their measuring tasks and the stored
 * entries only when the dialog closes with OK and no two rows share a number, and they pass
 * through a +100 offset so that swapped numbers do not collide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.SystemDeviceId;
using MeldaTra.Utilities.Clone;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.Format;
using MeldaTra.UI;
using MeldaTra.UI.Controls.ListView;
using MeldaTra.UI.Template;
using static GALSAZA.DigiControl.Resources.Properties.Resources;

namespace DigiControl.Settings.UI
{
    /// <summary>
    /// Relies on the rows of active devices staying at the front in device-list order, because
    /// closing with OK maps row z to the z-th device; only inactive rows can be deleted.
    /// </summary>
    public class RemoteIdentOverview : DialogBaseForm
    {
        private IBCPDeviceList _deviceList;
        private ListViewGroup lvgDevOnline;
        private ListViewGroup lvgDevInactive;
        private bool _OkClicked;
        private bool _SelectionChanged;
        /// <summary>
        /// Ident number a row held before the current combo edit. It is set on mouse click and on
        /// selection commit, and it is used to compare against and to restore a declined change.
        /// </summary>
        private int _changeOld;
        private IContainer components;
        private ListViewExCombo lvDevices;
        private ColumnHeader chType;
        private ColumnHeader chSerial;
        private ColumnHeader chStationName;
        private ColumnHeader chCommunicationType;
        private ColumnHeader chInterfaceSetting;
        private ColumnHeader chRemoteIdent;
        private Label labInUse;
        private Button cmdDelete;
        /// <summary>
        /// Ident number of every row, in row order. The constructor fills it with the active
        /// devices' numbers so their stored entries are skipped, and UpdateSpsIdentComboBox later
        /// rebuilds it from the cell texts.
        /// </summary>
        private List<int> _usedIdents = new List<int>();
        /// <summary>
        /// Numbers 0 to 99 as text, each starred when at least one row holds that number.
        /// </summary>
        private System.Collections.Specialized.StringCollection entries = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Numbers 0 to 99 as text, starred only when two or more rows hold that number; these are
        /// the texts written back into the cells.
        /// </summary>
        private List<string> cboEntries = new List<string>();
        /// <summary>
        /// Index v holds the option list for a row whose current number is v: every held number is
        /// starred except v itself.
        /// </summary>
        private List<System.Collections.Specialized.StringCollection> cboDatas = new List<System.Collections.Specialized.StringCollection>(100);

        public RemoteIdentOverview()
        {
            this.InitializeComponent();
            this.lvDevices.HideComboAfterSelChange = true;
            this.lvDevices.MouseClick += this.LvDevices_MouseClick;
            this.lvDevices.KeyDown += this.LvDevices_KeyDown;
        }

        private void LvDevices_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && this.cmdDelete.Enabled)
                this.EintragEntfernen();
        }

        /// <summary>
        /// Fills the list once. Active devices are added with their interface text and current
        /// SpsIdent, then stored entries for numbers 0 to 99 not held by an active device. The
        /// combo lists are built before the change handlers are wired.
        /// </summary>
        public RemoteIdentOverview(IBCPDeviceList deviceList)
            : this()
        {
            this._deviceList = deviceList;
            this.lvgDevOnline = new ListViewGroup(ActiveDevices);
            this.lvDevices.Groups.AddRange(
                new[]
                {
                    this.lvgDevOnline
                });

            this.lvDevices.Columns[0].Text = GALSAZA.DigiControl.Resources.Properties.Resources.Type;
            this.lvDevices.Columns[1].Text = SerialNumber;
            this.lvDevices.Columns[2].Text = StationName;
            this.lvDevices.Columns[3].Text = CommunicationType;
            this.lvDevices.Columns[4].Text = Interface;
            this.lvDevices.Columns[5].Text = RemoteIdent;
            for (var i = 0; i < this._deviceList.Count; i++)
            {
                foreach (IBCPDeviceListDevice mdl in this._deviceList.ElementAt(i))
                {
                    var lvItem = new ListViewItem(mdl.Device.DeviceTypeNameLong);
                    lvItem.SubItems.Add(mdl.Device.Serial);
                    lvItem.SubItems.Add(mdl.Device.StationName);
                    lvItem.SubItems.Add(mdl.Device.CommunicationSettings.ComTyp.DeclaredName());
                    // UDP rows show the remote address and port; any other interface type is read
                    // as RS232 settings for port name and description.
                    if (mdl.Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Udp)
                        lvItem.SubItems.Add(
                            $@"{Network} - {IpAddress}: {((IBCCSettingsUDP) mdl.Device.CommunicationSettings).RemoteEndPoint.Address}, {Port}: {((IBCCSettingsUDP) mdl.Device.CommunicationSettings).RemoteEndPoint.Port}");
                    else
                        lvItem.SubItems.Add($@"{((MeldaTra.Communication.Settings.CBCCSettingsRs232) mdl.Device.CommunicationSettings).PortName} - {((MeldaTra.Communication.Settings.CBCCSettingsRs232) mdl.Device.CommunicationSettings).Description}");
                    lvItem.SubItems.Add(mdl.Device.SpsIdent.ToString());
                    // Remembered so the loop below leaves out stored entries for numbers already
                    // held by an active device.
                    this._usedIdents.Add(mdl.Device.SpsIdent);
                    lvItem.Group = this.lvgDevOnline;
                    this.AddItemToListView(lvItem);
                }
            }

            this.lvgDevInactive = new ListViewGroup(InactiveDevices);
            this.lvDevices.Groups.AddRange(
                new[]
                {
                    this.lvgDevInactive
                });

            this.lvDevices.Columns[0].Text = GALSAZA.DigiControl.Resources.Properties.Resources.Type;
            this.lvDevices.Columns[1].Text = SerialNumber;
            this.lvDevices.Columns[2].Text = StationName;
            this.lvDevices.Columns[3].Text = CommunicationType;
            this.lvDevices.Columns[4].Text = Interface;
            this.lvDevices.Columns[5].Text = RemoteIdent;
            // Each number 0 to 99 is looked up, and a number with no stored entry adds no row.
            for (var i = 0; i <= 99; i++)
            {
                if (this._usedIdents.Contains(i))
                    continue;
                IBCSystemDeviceIdItem entry =
                    Program.Settings.AppSettingsGlobal.SystemDeviceIds.GetEntry(i);
                if (entry != null)
                {
                    var lvItem = new ListViewItem(
                        $@"{Digiforce} {entry.DeviceType}");
                    lvItem.SubItems.Add(entry.SerialNo);
                    lvItem.SubItems.Add("");
                    lvItem.SubItems.Add(entry.ComType == (int) EBCCCommunicationInterfaceTypes.Udp ? UDP : $"{Usb}/{Rs232}");
                    lvItem.SubItems.Add("");
                    lvItem.SubItems.Add(entry.SystemDeviceId.ToString());
                    lvItem.Group = this.lvgDevInactive;
                    // An orange-red background marks a stored id above 99, light yellow any other;
                    // lvDevices_SelectedIndexChanged uses these two colors to tell which rows may
                    // be deleted.
                    lvItem.BackColor = entry.SystemDeviceId > 99 ? Color.OrangeRed : Color.LightYellow;
                    // The Tag packs id, com type, serial and device type separated by '#'. Closing
                    // with OK reads field 0, and deleting reads fields 1 to 3.
                    lvItem.Tag =
                        $"{entry.SystemDeviceId}#{entry.ComType.ToString()}#{entry.SerialNo}#{entry.DeviceType}";
                    this.AddItemToListView(lvItem);
                }
            }

            this.UpdateSpsIdentComboBox();
            this.lvDevices.ComboBoxValueChanged += this.LvDevices_ComboBoxValueChanged;
            this.lvDevices.ComboBoxSelectionChangeCommitted += this.LvDevices_ComboBoxSelectionChangeCommitted;
        }

        /// <summary>
        /// Records the row's number at commit time as the value to compare against and to restore.
        /// </summary>
        private void LvDevices_ComboBoxSelectionChangeCommitted(object sender, ECUEventArgs<ListViewItem> e)
        {
            this._changeOld = (int) CBCUFormat.GetNumeric(e.Value.SubItems[5].Text);
        }

        /// <summary>
        /// Runs after a combo edit of column 5 and looks for another row holding the new number.
        /// For the first such row the user is asked: any answer but Yes puts the old number back,
        /// while Yes stars every row with that number. In every case the option lists and cell
        /// texts are then rebuilt.
        /// </summary>
        private void LvDevices_ComboBoxValueChanged(object sender, ECUEventArgs<ListViewItem> e)
        {
            int newInt = (int) CBCUFormat.GetNumeric(e.Value.SubItems[5].Text);
            if (newInt != this._changeOld)
                this._SelectionChanged = true;
            for (var i = 0; i < this.lvDevices.Items.Count; i++)
            {
                if (e.Value == this.lvDevices.Items[i]) continue;
                if ((int) CBCUFormat.GetNumeric(this.lvDevices.Items[i].SubItems[5].Text) != newInt)
                    continue;
                if (System.Windows.Forms.MessageBox.Show(
                        string.Format(QuestionChangeRemoteIdNoConflict, RemoteIdent, _changeOld, newInt), ConfigurationConflict,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // The handler is detached while the old text is written, so writing the cell
                    // does not re-enter this method.
                    this.lvDevices.ComboBoxValueChanged -= this.LvDevices_ComboBoxValueChanged;
                    e.Value.SubItems[5].Text = this._changeOld.ToString();
                    this.lvDevices.ComboBoxValueChanged += this.LvDevices_ComboBoxValueChanged;
                    this._SelectionChanged = false;
                    break;
                }

                // Example: with rows at 3 and 5 and the second row changed to 3, both rows read "3
                // *" after this loop.
                for (var j = 0; j < this.lvDevices.Items.Count; j++)
                {
                    if ((int) CBCUFormat.GetNumeric(this.lvDevices.Items[j].SubItems[5].Text) != newInt)
                        continue;
                    this.lvDevices.Items[j].SubItems[5].Text = newInt + " *";
                }

                this._SelectionChanged = true;
                break;
            }

            this.UpdateSpsIdentComboBox();
        }

        /// <summary>
        /// Every row gets its own combo box cell in column 5 offering 0 to 99; the row index is the
        /// last one because the item was just appended.
        /// </summary>
        private void AddItemToListView(ListViewItem itemToAdd)
        {
            this.lvDevices.Items.Add(itemToAdd);
            itemToAdd.EnsureVisible();
            this.lvDevices.Refresh();
            var entries = new System.Collections.Specialized.StringCollection();
            for (var i = 0; i <= 99; i++)
            {
                entries.Add(i.ToString());
            }

            this.lvDevices.AddComboBoxCell(this.lvDevices.Items.Count - 1, 5, entries);
            this.lvDevices.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Rebuilds the ident bookkeeping from the cell texts. Example: rows at 3, 3 and 7 give
        /// entries with "3 *" and "7 *", cboEntries with only "3 *", and cell texts "3 *", "3 *"
        /// and "7". The same rows give cboDatas[7] with 3 starred but 7 plain.
        /// </summary>
        private void UpdateSpsIdentComboBox()
        {
            this.lvDevices.SuspendLayout();
            this.entries = new System.Collections.Specialized.StringCollection();
            this.cboEntries = new List<string>();
            this.cboDatas = new List<System.Collections.Specialized.StringCollection>(100);
            this._usedIdents = new List<int>();
            for (var i = 0; i < this.lvDevices.Items.Count; i++)
            {
                long curVal = CBCUFormat.GetNumeric(this.lvDevices.Items[i].SubItems[5].Text);
                this._usedIdents.Add((int) curVal);
            }

            for (var i = 0; i <= 99; i++)
            {
                this.entries.Add(i.ToString());
                this.cboEntries.Add(i.ToString());
                List<int> pos = this._usedIdents.Select((s, x) => new { line = s, position = x })
                    .Where(o => o.line == i)
                    .Select(o => o.position).ToList();
                if (pos.Count >= 2)
                    this.cboEntries[i] += " *";
                if (pos.Count >= 1)
                    this.entries[i] += " *";
            }

            for (var i = 0; i <= 99; i++)
            {
                // For each number i, the star on i alone is removed, the list is cloned deep into
                // cboDatas[i], and the star is put back, so later changes to entries leave the
                // stored copies as they were.
                string oldVal = this.entries[i];
                this.entries[i] = this.entries[i].Replace(" *", "");
                this.lvDevices.UpdateComboBoxCell(i, 5, this.entries);
                this.cboDatas.Add((System.Collections.Specialized.StringCollection) Cloner.Clone(this.entries, true));
                this.entries[i] = oldVal;
                // Only rows with an index below 100 get their cell text rewritten from cboEntries.
                if (this._usedIdents.Count > i && this.lvDevices.Items.Count > i)
                    this.lvDevices.Items[i].SubItems[5].Text = this.cboEntries[this._usedIdents[i]];
            }

            this.lvDevices.ResumeLayout();
        }

        /// <summary>
        /// Before the combo opens, the clicked row gets the option list that matches its current
        /// number, so its own number is not shown starred. A number outside 0 to 99 gets the full
        /// entries list. A selected item is required.
        /// </summary>
        private void LvDevices_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender.GetType() != typeof(ListViewExCombo))
                return;
            
            int curVal = (int) CBCUFormat.GetNumeric(((ListViewExCombo) sender).SelectedItems[0].SubItems[5].Text);
            // The number before the edit, known before the change is reported (the commit event may come after it).
            this._changeOld = curVal;
            if (curVal >= 0 && curVal <= 99)
                this.lvDevices.UpdateComboBoxCell(((ListViewExCombo) sender).SelectedItems[0].Index, 5, this.cboDatas[curVal]);
            else
                this.lvDevices.UpdateComboBoxCell(((ListViewExCombo) sender).SelectedItems[0].Index, 5, this.entries);
        }

        /// <summary>
        /// Compares every pair of rows by the exact text of column 5. The first match shows a
        /// message naming the number and returns false; no rows or a single row passes.
        /// </summary>
        private bool ValidateData()
        {
            for (var i = 0; i < this.lvDevices.Items.Count; i++)
            {
                for (var j = 0; j < this.lvDevices.Items.Count; j++)
                {
                    if (i == j || !this.lvDevices.Items[i].SubItems[5].Text.Equals(this.lvDevices.Items[j].SubItems[5].Text))
                        continue;
                    System.Windows.Forms.MessageBox.Show(this,
                        $@"{MessageSeveralRemoteIdNo} ({RemoteIdent}: {this.lvDevices.Items[i].SubItems[5].Text})", TitleSeveralRemoteIdNo,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only a close by OK saves; a close that follows a failed OK, such as Cancel or the window
        /// close button, carries another DialogResult and does not save.
        /// </summary>
        private void SpsIdOverview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button's DialogResult decides: under Mono it raises this event before the button's Click
            // handler has set the flag.
            if (this.DialogResult == DialogResult.OK)
            {
                // The flag set by butOk_Click is reset here, while the decision rests on
                // DialogResult.
                this._OkClicked = false;
                if (!this.ValidateData())
                {
                    // Cancelling the close keeps the dialog open so the user can resolve the
                    // duplicate.
                    e.Cancel = true;
                    return;
                }

                // The first pass moves every active device and its tasks to its new number plus
                // 100, and the second pass moves them to the new number. Example: A goes from 1 to
                // 2 and B from 2 to 1. Renaming directly would give A's tasks key 2, and B's
                // rename would then carry them to 1 as well. Going through 102 and 101 lets each
                // task follow its own device.
                var z = 0;
                for (var i = 0; i < this._deviceList.Count; i++)
                {
                    foreach (DeviceListDeviceModel mdl in this._deviceList.ElementAt(i))
                    {
                        int.TryParse(this.lvDevices.Items[z].SubItems[5].Text, out int id);
                        id += 100;
                        this.ErsetzeId(mdl.Device.SpsIdent.ToString(), id.ToString());
                        mdl.Device.SpsIdent = id;
                        z++;
                    }
                }

                z = 0;
                for (var i = 0; i < this._deviceList.Count; i++)
                {
                    foreach (DeviceListDeviceModel mdl in this._deviceList.ElementAt(i))
                    {
                        int.TryParse(this.lvDevices.Items[z].SubItems[5].Text, out int id);
                        this.ErsetzeId(mdl.Device.SpsIdent.ToString(), id.ToString());
                        mdl.Device.SpsIdent = id;
                        z++;
                    }
                }

                // The list keeps a device under the number it was added with: a renumbered device is
                // taken out and added again under its new number (else a device found later under
                // the freed number clashes with the old key).
                foreach (DeviceListGroupeModel groupe in this._deviceList)
                {
                    var renumbered = groupe.Where(m => m.DeviceKey != m.Device.Key).ToList();
                    renumbered.ForEach(groupe.Remove);
                    renumbered.ForEach(m => groupe.Add(new DeviceListDeviceModel(m.Device)));
                }

                // Stored entries are moved in the same two steps. Each entry, found under the id
                // in its Tag, is saved under its new number plus 100 and then copied from there to
                // its new number.
                for (var i = 0; i < this.lvgDevInactive.Items.Count; i++)
                {
                    var storedId = 0;
                    int.TryParse(this.lvgDevInactive.Items[i].SubItems[5].Text, out int id);
                    int.TryParse(this.lvgDevInactive.Items[i].Tag.ToString().Split('#')[0], out storedId);
                    IBCSystemDeviceIdItem entryClone = Program.Settings.AppSettingsGlobal.SystemDeviceIds.GetEntry(storedId);
                    Program.Settings.AppSettingsGlobal.SystemDeviceIds.SaveEntry(id + 100,
                        entryClone.ComType,
                        entryClone.SerialNo, entryClone.DeviceType);
                }

                for (var i = 0; i < this.lvgDevInactive.Items.Count; i++)
                {
                    int.TryParse(this.lvgDevInactive.Items[i].SubItems[5].Text, out int id);
                    IBCSystemDeviceIdItem entry = Program.Settings.AppSettingsGlobal.SystemDeviceIds.GetEntry(id + 100);
                    Program.Settings.AppSettingsGlobal.SystemDeviceIds.SaveEntry(id,
                        entry.ComType,
                        entry.SerialNo, entry.DeviceType);
                }

                // Receives the renumbered device list last, after all numbers and entries have
                // been written.
                Program.Settings.AppSettingsGlobal.SystemDeviceIds.UpdateCache(this._deviceList);
            }
        }

        /// <summary>
        /// Rewrites the DeviceKey of every task in the autonomous, A and B task groups whose key
        /// equals the old text, leaving tasks with another key as they are. Keys are compared as
        /// strings, so "5" matches only a task stored with exactly that text.
        /// </summary>
        private void ErsetzeId(string alt, string neu)
        {
            foreach (CBCPMeasTaskPersistence mtp in this._deviceList.MeasGroupeAutonom_Tasks)
            {
                if (mtp.DeviceKey == alt)
                    mtp.DeviceKey = neu;
            }

            foreach (CBCPMeasTaskPersistence mtp in this._deviceList.MeasGroupeA_Tasks)
            {
                if (mtp.DeviceKey == alt)
                    mtp.DeviceKey = neu;
            }

            foreach (CBCPMeasTaskPersistence mtp in this._deviceList.MeasGroupeB_Tasks)
            {
                if (mtp.DeviceKey == alt)
                    mtp.DeviceKey = neu;
            }
        }

        /// <summary>
        /// Only sets the flag; the saving happens in SpsIdOverview_FormClosing.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            this._OkClicked = true;
        }

        private void RemoteIdentOverview_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Replaces the designer's default texts with resource strings; it always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.Text = EditRemoteIdentNo;
            this.labInUse.Text = NoteAlreadyInUse;
            this.cmdDelete.Text = DeleteEntry;
            this.ButtonOK.Text = Ok;
            this.ButtonCancel.Text = Cancel;
            this.ResumeLayout();
            return true;
        }

        /// <summary>
        /// Shows the help topic for this dialog while a wait cursor is held, and the using block
        /// ends the cursor when the help call returns.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (var w = new BCURWaitCursor(this))
                this.AppContext.ApplicationSettings
                    .ShowHelpRes(this,
                        "HELP_Dialog_Edit_Remote_Id");
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            EintragEntfernen();
        }

        /// <summary>
        /// Copies the selection into a separate list first, because removing items from the list
        /// view changes SelectedItems while it is being enumerated. For each item the user must
        /// confirm, and any answer but Yes ends the method without further removals. The stored
        /// entry is deleted by com type, serial and device type read from the Tag. MultiSelect is
        /// off, so the list holds at most one item.
        /// </summary>
        private void EintragEntfernen()
        {
            var selItm = new List<ListViewItem>();
            var z = 0;
            foreach (var lvItem in this.lvDevices.SelectedItems)
            {
                selItm.Add(this.lvDevices.SelectedItems[z]);
                z++;
            }

            foreach (ListViewItem itm in selItm)
            {
                if (selItm.Count > 0)
                    if (System.Windows.Forms.MessageBox.Show(QuestionDeleteEntryPermanently,
                            DeleteEntry, MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question) != DialogResult.Yes) return;
                this.lvDevices.Items.Remove(itm);
                string[] tagFields = selItm[0].Tag.ToString().Split('#');
                int.TryParse(tagFields[1], out int comType);
                Program.Settings.AppSettingsGlobal.SystemDeviceIds.DeleteEntry(comType, tagFields[2], tagFields[3]);
            }
        }

        /// <summary>
        /// Delete is enabled only for inactive rows, recognised by their light yellow or orange-red
        /// background.
        /// </summary>
        private void lvDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmdDelete.Enabled = this.lvDevices.SelectedItems != null &&
                                     this.lvDevices.SelectedItems.Count > 0 &&
                                     (this.lvDevices.SelectedItems[0].BackColor == Color.LightYellow ||
                                      this.lvDevices.SelectedItems[0].BackColor == Color.OrangeRed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here fixes the subitem indexes, putting the remote ident at index
        /// 5, which the handlers read. Header and button texts are replaced at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvDevices = new ListViewExCombo();
            this.chType = new ColumnHeader();
            this.chSerial = new ColumnHeader();
            this.chStationName = new ColumnHeader();
            this.chCommunicationType = new ColumnHeader();
            this.chInterfaceSetting = new ColumnHeader();
            this.chRemoteIdent = new ColumnHeader();
            this.labInUse = new Label();
            this.cmdDelete = new Button();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((ISupportInitialize) this).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmdDelete);
            this.panButtonHost.Controls.Add(this.labInUse);
            this.panButtonHost.Location = new Point(0, 299);
            this.panButtonHost.Size = new Size(948, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.labInUse, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdDelete, 0);
            // 
            // butHelp
            // 
            this.butHelp.Click += this.butHelp_Click;
            // 
            // butOk
            // 
            this.butOk.Click += this.butOk_Click;
            // 
            // panButtons
            // 
            this.panButtons.Location = new Point(706, 0);
            // 
            // lvDevices
            // 
            this.lvDevices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvDevices.Columns.AddRange(new[]
            {
                this.chType,
                this.chSerial,
                this.chStationName,
                this.chCommunicationType,
                this.chInterfaceSetting,
                this.chRemoteIdent
            });
            this.lvDevices.FullRowSelect = true;
            this.lvDevices.HideSelection = false;
            this.lvDevices.Location = new Point(12, 12);
            this.lvDevices.MultiSelect = false;
            this.lvDevices.Name = "lvDevices";
            this.lvDevices.Size = new Size(930, 281);
            this.lvDevices.TabIndex = 23;
            this.lvDevices.UseCompatibleStateImageBehavior = false;
            this.lvDevices.View = View.Details;
            this.lvDevices.SelectedIndexChanged += this.lvDevices_SelectedIndexChanged;
            // 
            // chType
            // 
            this.chType.Text = "Gerätetyp";
            this.chType.Width = 142;
            // 
            // chSerial
            // 
            this.chSerial.Text = "Seriennummer";
            this.chSerial.Width = 118;
            // 
            // chStationName
            // 
            this.chStationName.Text = "Stationsname";
            this.chStationName.Width = 148;
            // 
            // chCommunicationType
            // 
            this.chCommunicationType.Text = "Kommunikationart";
            this.chCommunicationType.Width = 101;
            // 
            // chInterfaceSetting
            // 
            this.chInterfaceSetting.Text = "Schnittstelle";
            this.chInterfaceSetting.Width = 143;
            // 
            // chRemoteIdent
            // 
            this.chRemoteIdent.Text = "Remote Ident";
            this.chRemoteIdent.Width = 112;
            // 
            // labInUse
            // 
            this.labInUse.AutoSize = true;
            this.labInUse.Location = new Point(12, 11);
            this.labInUse.Name = "labInUse";
            this.labInUse.Size = new Size(128, 13);
            this.labInUse.TabIndex = 16;
            this.labInUse.Text = "* = bereits in Verwendung";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.Location = new Point(579, 5);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(95, 24);
            this.cmdDelete.TabIndex = 17;
            this.cmdDelete.Text = "Eintrag löschen";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += this.cmdDelete_Click;
            // 
            // RemoteIdentOverview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(948, 333);
            this.Controls.Add(this.lvDevices);
            this.Name = "RemoteIdentOverview";
            this.Text = "Remote Ident Nr. bearbeiten";
            this.FormClosing += this.SpsIdOverview_FormClosing;
            this.Load += this.RemoteIdentOverview_Load;
            this.Controls.SetChildIndex(this.lvDevices, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtonHost.PerformLayout();
            this.panButtons.ResumeLayout(false);
            ((ISupportInitialize) this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
