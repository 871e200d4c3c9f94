/*
 * Shows the results of a communication check as grouped, checkable rows in a list view and lets
 * the user pick an action per row through a combo cell. On load the form creates the resource
 * provider, gets the MeasCheckController from AppContext, subscribes to changes of its
 * ResultItems, binds progress and button states to the controller, and finally starts the result
 * builder. Added result items become rows, tracked in _dictLvItems so that later property changes
 * redraw the matching row, and a Reset clears the rows. Check-box and combo edits are written back
 * to the result items, and Apply runs the selected actions and closes with OK only if the
 * controller then reports IsAllValid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Communication;
using MeldaTra.Factory.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ListView;
using MeldaTra.UI.Template;
using MeldaTra.UI;
using MeldaTra.Utilities.Events;
using Core = MeldaTra;

namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Checker
{
    /// <summary>
    /// Dialog zur Prüfung der Kommunikation der Geräte aller Stationen im Messbetrieb
    /// </summary>
    public partial class MeasCheckForm : DialogBaseForm
    {
        /// <summary>
        /// Load passes this controller's Measurement to the check controller's Init.
        /// </summary>
        private MeasFormController _measFormController;
        private MeasCheckController _checkDeviceController;
        private Core.Resources.Contracts.IBCRResourcesProvider _rp;
        /// <summary>
        /// Column count of a row; UpdateCheckerListViewItem pads SubItems up to this so that
        /// indices 1 to 4 exist before they are written.
        /// </summary>
        private const int LV_SUBITEMS_COCUNT = 5;
        /// <summary>
        /// Column 0 holds both the combo cell and the item's own Text, which
        /// LvCheckerComboBoxValueChanged reads back as the chosen action.
        /// </summary>
        private const int LV_SUBITEM_COMBO = 0;


        private BCUIBindingDictonary _bindingsDict = new BCUIBindingDictonary();


        /// <summary>
        /// One group per GroupeType string, created on first use; a Reset does not remove groups,
        /// so later rechecks reuse them.
        /// </summary>
        private Dictionary<string, ListViewGroup> _dictLvGroupes = new Dictionary<string, ListViewGroup>();
        /// <summary>
        /// Lets a PropertyChanged event find its row; emptied on Reset, so events from earlier
        /// result items no longer reach any row.
        /// </summary>
        private Dictionary<MeasCheckResultItem, ListViewItem> _dictLvItems = new Dictionary<MeasCheckResultItem, ListViewItem>();

        /// <summary>
        /// Serializes adding rows in ShowNewItems with clearing them on Reset.
        /// </summary>
        private object _lvLocker = new object();

        /// <summary>
        /// Initialisierung
        /// </summary>
        public MeasCheckForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialisierung
        /// </summary>
        /// <param name="measFormController"></param>
        public MeasCheckForm(MeasFormController measFormController) : this()
        {
            _measFormController = measFormController;

            lvChecker.UseCompatibleStateImageBehavior = true;

            // With None, clicking Apply does not close the dialog by itself; butOk_Click sets
            // DialogResult to OK only after a successful check.
            butOk.DialogResult = DialogResult.None;
            butOk.Text = Resources.Properties.Resources.Apply;
        }

        #region Form Events
        private void CheckDeviceAndMeasSettingsFormLoad(object sender, EventArgs e)
        {
            // Without an entry assembly, as when the form is hosted by the designer, loading stops
            // here and no resources, controller or bindings are set up.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // The provider must exist before any row or group is built, because both translate
            // enum names through it.
            _rp = new Resources.ResourcesManager();
            UpdateLanguageUI();

            _checkDeviceController = AppContext.GetService<MeasCheckController>();
            // Subscribing before Init and StartResultBuilder ensures the first result items
            // already arrive as Add events.
            _checkDeviceController.ResultItems.CollectionChanged += CheckItemsCollectionChanged;
            _checkDeviceController.ResultItems.PropertyChanged += CheckItemsPropertyChanged;

            _checkDeviceController.SynchronizationContext = this;
            _checkDeviceController.Init(_measFormController.Measurement);

            // Bindings setzen
            SetBindings(_checkDeviceController);

            // Events
            lvChecker.ComboBoxValueChanged += LvCheckerComboBoxValueChanged;

            _checkDeviceController.StartResultBuilder();
        }

        private void SetBindings(MeasCheckController checkDeviceController)
        {
            // Progess
            _bindingsDict.Add(null, "CheckIsRunning", "Visible", DataSourceUpdateMode.OnPropertyChanged, panSearchProgress);
            _bindingsDict.Add(null, "CheckProggressMax", "Maximum", DataSourceUpdateMode.OnPropertyChanged, pgbCheck);
            _bindingsDict.Add(null, "CheckProggressCurrent", "Value", DataSourceUpdateMode.OnPropertyChanged, pgbCheck);

            // Button states
            _bindingsDict.Add(null, "CheckIsNotRunning", "Enabled", DataSourceUpdateMode.OnPropertyChanged, butCancel);
            // While a check runs, CheckIsNotRunning is false, so Cancel, Recheck and Apply are
            // disabled and no action can be applied to half-built results.
            _bindingsDict.Add(null, "CheckIsNotRunning", "Enabled", DataSourceUpdateMode.OnPropertyChanged, butReCheck);
            _bindingsDict.Add(null, "CheckIsNotRunning", "Enabled", DataSourceUpdateMode.OnPropertyChanged, butOk);

            // Binden
            _bindingsDict.SetBindings(checkDeviceController);
        }

        private void CheckItemsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MeasCheckResultItem measCheckResultItem = sender as MeasCheckResultItem;
            if (measCheckResultItem == null) return;

            if (_dictLvItems.ContainsKey(measCheckResultItem))
                UpdateCheckerListViewItem(_dictLvItems[measCheckResultItem]);
        }

        /// <summary>
        /// Only Add and Reset are handled; other collection actions leave the list view unchanged.
        /// </summary>
        private void CheckItemsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                ShowNewItems(e.NewItems);
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                // The items and the item dictionary are cleared; groups keep their entries and are
                // reused for the new items.
                lock (_lvLocker)
                {
                    lvChecker.Items.Clear();
                    _dictLvItems.Clear();
                }
            }
        }

        /// <summary>
        /// For each item, the group is ensured first, then the row is tagged, registered and added,
        /// and only after that is the combo cell set and the text filled, because both need the
        /// row's index.
        /// </summary>
        private void ShowNewItems(IList iList)
        {
            lock (_lvLocker)
            {
                foreach (MeasCheckResultItem checkResultItem in iList)
                {
                    // The enum name serves both as the dictionary key and as the resource key for
                    // the group header.
                    string groupKey = checkResultItem.GroupeType.ToString();

                    // Prüfen ob eine Gruppe für diesen Eintrag existiert
                    if (!_dictLvGroupes.ContainsKey(groupKey))
                    {
                        ListViewGroup group = new ListViewGroup(_rp.GetStringResource(checkResultItem.GroupeType.ToString()));
                        _dictLvGroupes.Add(groupKey, group);
                        lvChecker.Groups.Add(group);
                    }

                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Group = _dictLvGroupes[groupKey];
                    listViewItem.Tag = checkResultItem;
                    // Dictionary.Add throws if the same result item instance is added twice
                    // without a Reset in between.
                    _dictLvItems.Add(checkResultItem, listViewItem);
                    lvChecker.Items.Add(listViewItem);
                    // The row may still hold the combo cell of an item shown before a recheck.
                    lvChecker.UpdateComboBoxCell(listViewItem.Index, LV_SUBITEM_COMBO, checkResultItem.ActionList.MeasCheckActionStringCollection);

                    UpdateCheckerListViewItem(listViewItem);
                }
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket all changes, so the row is redrawn once.
        /// </summary>
        private void UpdateCheckerListViewItem(ListViewItem lvItem)
        {
            lvChecker.BeginUpdate();

            // A new ListViewItem has one subitem, its text, so four empty ones are added, giving
            // indices 0 to 4.
            if (lvItem.SubItems.Count < LV_SUBITEMS_COCUNT)
            {
                for (int i = lvItem.SubItems.Count; i < LV_SUBITEMS_COCUNT; i++)
                    lvItem.SubItems.Add("");
            }

            MeasCheckResultItem checkResultItem = lvItem.Tag as MeasCheckResultItem;

            lvItem.Text = _rp.GetStringResource(checkResultItem.SelectedAction.ToString());
            // Setting Checked raises ItemChecked, which syncs all rows back to their result items;
            // values that already match are not written again.
            lvItem.Checked = checkResultItem.ExecuteSelectedAction;

            // Rows that need no action lose their state image, which in a list view with
            // CheckBoxes carries the check box.
            if (checkResultItem.SelectedAction == MeasCheckActionEnum.NoActionRequired)
                lvItem.StateImageIndex = -1;

            lvItem.SubItems[1].Text = checkResultItem.DeviceType;
            lvItem.SubItems[2].Text = checkResultItem.DeviceSerialNo;
            lvItem.SubItems[3].Text = checkResultItem.DeviceStatioName;
            lvItem.SubItems[4].Text = checkResultItem.InfoText;

            // Eine ComboBox Zelle einfügen?
            if (lvChecker.GetComboBoxCellData(lvItem.Index, LV_SUBITEM_COMBO) == null)
                lvChecker.AddComboBoxCell(lvItem.Index, LV_SUBITEM_COMBO, checkResultItem.ActionList.MeasCheckActionStringCollection);

            lvChecker.EndUpdate();
        }

        /// <summary>
        /// All rows are copied rather than just e.Item, and only differing values are assigned, so
        /// unchanged result items get no write.
        /// </summary>
        private void LvCheckerItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checked State übertragen...
            foreach (ListViewItem lvItem in lvChecker.Items)
            {
                MeasCheckResultItem checkResultItem = lvItem.Tag as MeasCheckResultItem;
                if (checkResultItem.ExecuteSelectedAction != lvItem.Checked)
                    checkResultItem.ExecuteSelectedAction = lvItem.Checked;
            }
        }

        private void LvCheckerComboBoxValueChanged(object sender, ECUEventArgs<ListViewItem> e)
        {
            ListViewItem lvItemCurrent = e.Value;

            if (lvItemCurrent == null || lvItemCurrent.Tag == null)
                return;

            MeasCheckResultItem checkResultItem = lvItemCurrent.Tag as MeasCheckResultItem;
            MeasCheckActionEnum actionEnumNew = MeasCheckActionEnum.NoActionRequired;

            // The selected text is matched against the string collection, and the action at the
            // same index is taken; for example, with strings [A, B] and actions [X, Y], text B
            // yields Y. With no match the action stays NoActionRequired, and with duplicate
            // strings the last match wins.
            string strAction = lvItemCurrent.SubItems[LV_SUBITEM_COMBO].Text;
            for (int i = 0; i < checkResultItem.ActionList.ActionList.Count; i++)
            {
                if (checkResultItem.ActionList.MeasCheckActionStringCollection[i] == strAction)
                    actionEnumNew = checkResultItem.ActionList.ActionList[i];
            }

            checkResultItem.SelectedAction = actionEnumNew;
        }
        #endregion Form Events

        #region Form Buttons
        /// <summary>
        /// The controller's Reset clears the rows, and the new results come back as Add events.
        /// </summary>
        private void butReCheck_Click(object sender, EventArgs e)
        {
            _checkDeviceController.StartResultBuilder();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The selected actions are executed first; IsAllValid is read only afterwards and
            // decides the outcome.
            _checkDeviceController.ExceuteUserAction();

            // Prüfen, ob alles Okay ist
            if (_checkDeviceController.IsAllValid)
            {
                MessageBox.Show(Resources.Properties.Resources.ChangedCommuniationSettingsUpdated, Resources.Properties.Resources.DeviceCommunicationVerification, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the dialog with OK; on failure the dialog stays
                // open, so the user can recheck.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(Resources.Properties.Resources.MessageAutomaticDeviceCommunicationSettingsUpdateFailed, Resources.Properties.Resources.DeviceCommunicationVerification, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the designer texts with resource strings, including the Apply text set in the
        /// constructor, inside one layout suspension; always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            SuspendLayout();

            Text = Resources.Properties.Resources.CommunicationCheckOfActiveStationsInMeasuringMode;

            butOk.Text = Resources.Properties.Resources.Accept;
            butCancel.Text = Resources.Properties.Resources.Cancel;
            butReCheck.Text = Resources.Properties.Resources.CheckAgain;

            chAction.Text = Resources.Properties.Resources.Action;
            chDeviceTyp.Text = Resources.Properties.Resources.DeviceType;
            chDeviceSerial.Text = Resources.Properties.Resources.SerialNumber;
            chStationName.Text = Resources.Properties.Resources.StationName;
            chlInfo.Text = Resources.Properties.Resources.Information;

            labCheckRuns.Text = Resources.Properties.Resources.CheckIsRunning + ":";

            ResumeLayout();

            return true;
        }
        #endregion Form Buttons


        /// <summary>
        /// Zeigt die Hilfe an
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            // The using block restores the cursor once the help call returns.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_MeasCheck");
            }
        }
    }
}
