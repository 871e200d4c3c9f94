/*
 * Shows the controller's measurement protocols in a grid, keeps the controller's selection in step
 * with the grid's selected rows, and passes context-menu and keyboard commands on to the
 * controller. Assigning a controller through LaborController binds menu visibility and enablement
 * to controller flags and hooks a handler onto its ActionEventChanel; reassigning first clears the
 * old bindings and unhooks that handler. The grid is bound by InitGrid only when a mode-change
 * event arrives while it has no rows. Incoming resistance readings are added to the first curve of
 * the first selected protocol, and the curve is created by the first reading. Grid refreshes
 * caused by controller events run on the grid's thread through Invoke.
 */
using MeldaTra.Helpers;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using CBCPMeasParameters = MeldaTra.Parameters.Contracts.CBCPMeasParameterBase;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.DataGridView;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using GALSAZA.DigiControl.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    /// <summary>
    /// Liste aller bisher geprüften Protokolle
    /// </summary>
    public partial class MeasLaborResistomatProtocolListControl : MeasLaborResistomatBaseControl
    {
        #region Fields

        /// <summary>
        /// Created lazily in CreateBindings and emptied by RemoveBinding when the controller
        /// changes, so one dictionary is reused and not replaced.
        /// </summary>
        private BCUIBindingDictonary _bindings;

        #endregion Fields

        #region Constructors

        public MeasLaborResistomatProtocolListControl()
        {
            InitializeComponent();

            // Without an entry assembly, construction stops after InitializeComponent, so the
            // context menu and the Delete-key and right-click handlers are never attached.
            if (Assembly.GetEntryAssembly() == null) return;

            dgvProtocolFiles.ContextMenuStrip = cmsContextMenu;
            dgvProtocolFiles.KeyDown += lvCurves_KeyDown;
            dgvProtocolFiles.MouseDown += lvCurves_MouseDown;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Ereignisbehandlung Daten momentan von der Quelle
        /// </summary>
        [BCEventAspect]
        protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // Readings with infinite resistance are dropped before any curve is touched. Every
            // later step indexes SelectedMeasProtocolsList[0], so a protocol must be selected
            // whenever readings arrive.
            if (e.Param.ResistanceParams.ResistanceValue == float.PositiveInfinity) return;

            // Update von Temperatur und Widerstand
            if (Controller.SelectedMeasProtocolsList[0].Curves.Count == 0)
            {
                // Kurve noch nicht vorhanden
                CBCPCurveDataXY1Y2 curveData = null;
                // The first reading fixes the curve's shape: a NaN temperature yields a curve
                // without a temperature series, and any other value makes temperature the second Y
                // series.
                if (!float.IsNaN(e.Param.ResistanceParams.TemperatureValue))
                    curveData = new CBCPCurveDataXY1Y2(1, DateTime.Now, 0, false, false, false, new List<float>() { e.Param.ResistanceParams.DeltaTime } , new List<short>() { e.Param.ResistanceParams.Error } , new List<float>() { e.Param.ResistanceParams.ResistanceValue } , new List<float>() { e.Param.ResistanceParams.TemperatureValue });
                else
                    curveData = new CBCPCurveDataXY1Y2(1, DateTime.Now, 0, false, false, false, new List<float>() { e.Param.ResistanceParams.DeltaTime } , new List<short>() { e.Param.ResistanceParams.Error } , new List<float>() { e.Param.ResistanceParams.ResistanceValue });
                // The protocol's curves list is replaced by a new list that holds only this curve.
                // The protocol is then given the current date, and the curve takes its X and Y
                // units from the user settings.
                Controller.SelectedMeasProtocolsList[0].Curves = new List<CBCPCurveDataXY1Y2>(2)
                {
                    curveData
                };
                Controller.SelectedMeasProtocolsList[0].Info_Date = DateTime.Now;
                Controller.SelectedMeasProtocolsList[0].Curves[0].UnitX = AppContext.UserSettings.MeasurementResistomatUnitX;
                Controller.SelectedMeasProtocolsList[0].Curves[0].UnitY = AppContext.UserSettings.MeasurementResistomatUnitY;
            }
            else
            {
                // Each further reading appends one point. Temperature is included only when the
                // curve has a Y2 series, so the overload follows the shape the first reading
                // chose.
                if (Controller.SelectedMeasProtocolsList[0].Curves[0].Y2 != null)
                    Controller.SelectedMeasProtocolsList[0].Curves[0].AddPoints(e.Param.ResistanceParams.DeltaTime, e.Param.ResistanceParams.ResistanceValue, e.Param.ResistanceParams.TemperatureValue, e.Param.ResistanceParams.Error);
                else
                    Controller.SelectedMeasProtocolsList[0].Curves[0].AddPoints(e.Param.ResistanceParams.DeltaTime, e.Param.ResistanceParams.ResistanceValue, e.Param.ResistanceParams.Error);
            }
        }

        /// <summary>
        /// Ereignisbehandlung für ActionEvent aus dem Controller/Mediator
        /// stösst bei unterschiedlichen Aktionen Screenupdates an
        /// </summary>
        [BCEventAspect]
        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            // Only an empty grid is bound, and only on a mode-change event; after rows exist,
            // later events leave the data source alone.
            if (dgvProtocolFiles.Rows.Count == 0)
            {
                if (e is EALaboratoryModeChangedEventArgs)
                {
                    // auch bei leerem DGV binden macht z.B. bei ToBeDone Sinn, siehe Controller aufruf bei AddProtocol
                    InitGrid(dgvProtocolFiles, Controller.MeasProtocolsList);
                }
            }
        }

        private void dgvProtocolFiles_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSelectionList();
        }

        private delegate void emptyFunction();

        /// <summary>
        /// Builds the selection again from scratch on every SelectionChanged, so the controller
        /// always gets the complete current set.
        /// </summary>
        private void UpdateSelectionList()
        {
            var selectedRows = dgvProtocolFiles.SelectedRows;
            var selectedProtocols = new List<IBCPMeasParameters>(selectedRows.Count);

            if (selectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in selectedRows)
                {
                    var measProtocol = row.DataBoundItem as IBCPMeasParameters;
                    if (measProtocol != null)
                    {
                        // Inserting at index 0 hands the controller the reverse of the
                        // SelectedRows enumeration order. Rows whose bound item is not an
                        // IBCPMeasParameters are skipped. If nothing is selected, an empty list is
                        // still sent, which clears the controller's selection.
                        selectedProtocols.Insert(0, measProtocol);
                        dgvProtocolFiles.Update();
                    }
                }
            }

            Controller.UpdateSelectionList(selectedProtocols);
            // Focus is returned to the grid after every selection update.
            dgvProtocolFiles.Focus();
        }

        private void dgvProtocolFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which is ignored. Only a row bound to a protocol
            // with a non-empty Filename is opened in the text editor.
            if (e.RowIndex > -1)
                if (dgvProtocolFiles.Rows[e.RowIndex].DataBoundItem != null)
                {
                    var measProtocol = dgvProtocolFiles.Rows[e.RowIndex].DataBoundItem as IBCPMeasParameters;
                    if (measProtocol != null && !string.IsNullOrEmpty(measProtocol.Filename))
                    {
                        Controller.OpenMeasProtInTextEditor(measProtocol.Filename);
                    }
                }
        }

        private void lvCurves_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens at the screen cursor position, and only while removing the selection
            // is allowed. Without that flag the right click does nothing.
            if (e.Button == MouseButtons.Right && Controller.PossibleRemoveSelectionProtocol)
            {
                cmsContextMenu.Show(MousePosition);
            }
        }

        private void lvCurves_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected protocols directly. The
            // PossibleRemoveSelectionProtocol flag is not checked here, because the controller is
            // left to decide.
            if (e.KeyValue == (int)Keys.Delete)
                Controller.RemoveSelectionProtocol();
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Controller
        /// </summary>
        public override MeasLaborResistomatController LaborController
        {
            get => Controller;
            set
            {
                // The old controller is unbound and unsubscribed before the base setter replaces
                // it, because afterwards Controller already returns the new value. Skipping this
                // would leave handlers attached to the old controller.
                if (Controller != null)
                {
                    RemoveBinding();
                    Controller.ActionEventChanel -= Controller_ActionEventChanel;
                }

                base.LaborController = value;

                if (Controller != null)
                {
                    CreateBindings();
                    // Bindings are built and then applied to the new controller. Because
                    // RemoveBinding has cleared the dictionary, calling CreateBindings again does
                    // not add duplicate entries.
                    _bindings.SetBindings(Controller);
                    Controller.ActionEventChanel += Controller_ActionEventChanel;
                }
            }
        }

        private void CreateBindings()
        {
            if (_bindings == null) _bindings = new BCUIBindingDictonary();
            // The read and load items follow controller flags through Visible, and all other
            // entries bind Enabled. The grid's own Enabled follows PossibleSelectInTable.
            _bindings.Add(this, nameof(MeasLaborResistomatController.VisbleReadFromDevice), nameof(Visible), tsmReadMeasurement);
            _bindings.Add(this, nameof(MeasLaborResistomatController.VisbleLoadProtocol), nameof(Visible), tsmLoadProtocols);

            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleRemoveAllProtocol), nameof(Enabled), tsmDeleteList);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleRemoveSelectionProtocol), nameof(Enabled), tsmRemoveMeasurement);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleReadFromDevice), nameof(Enabled), tsmReadMeasurement);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleExportProtocol), nameof(Enabled), tsmExportProtocols);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleSaveProtocol), nameof(Enabled), tsmSaveProtocols);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleCallExplorer), nameof(Enabled), tsmExplore);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossiblePrintProtocol), nameof(Enabled), tsmPrintProtocols);
            _bindings.Add(this, nameof(MeasLaborResistomatController.PossibleSelectInTable), nameof(Enabled), dgvProtocolFiles);
        }

        private void RemoveBinding()
        {
            if (_bindings != null) _bindings.Clear();
        }

        /// <summary>
        /// Clears and re-adds every column on each call, then sets DataSource after the columns
        /// exist. Each column name is a protocol property name, so bound values land in the
        /// matching column.
        /// </summary>
        private void InitGrid(DataGridViewEx dgv, object dataSource)
        {
            // Columns
            dgv.Columns.Clear();
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgv.AddImageColumn("Image", Resources.Icon , 40);
            dgv.AddColumn(nameof(CBCPMeasParameters.MeasResult), Resources.Evaluation , 69, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.Info_Date), Resources.MeasDate , 118, AppContext.ApplicationSettings.ExcelDateTimeFormat, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.Info_Ident), Resources.DeviceType , 120, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.DeviceStationName), Resources.StationName , 93, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.DeviceSerialNo), Resources.DeviceSn , 97, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.MeasProgName), Resources.MpName , 109, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.MeasProgNo), Resources.MpNo , 81, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.MeasValues), Resources.eValues , 122, true);
            dgv.AddColumn(nameof(CBCPMeasParameters.Filename), Resources.FilePath , 550, true);

            // Data
            dgv.DataSource = dataSource;

            // Reloads the stored column sizes under the same key that PersistSettings writes, so
            // widths saved there are restored here. Automatic sorting is switched on afterwards
            // for every column, including the image column.
            dgv.PersistSizeReload("MeasLaborResistomatProtocolList");

            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        public void PersistSettings()
        {
            dgvProtocolFiles.PersistSizeSave("MeasLaborResistomatProtocolList");
        }

        /// <summary>
        /// If exactly one row is selected and the grid holds more than one row, that row is
        /// deselected first so that the next selection raises SelectionChanged. When no row is then
        /// selected and rows exist, the last row is selected and scrolled to the top. Example: with
        /// 3 rows and row 0 selected, row 0 is deselected, row 2 is selected and becomes the first
        /// displayed row. With a single row that is already selected, nothing changes. Exceptions
        /// are shown in a message box.
        /// </summary>
        public void MarkLastProtocolInList()
        {
            try
            {
                if (dgvProtocolFiles.SelectedRows.Count == 1)
                {
                    if (dgvProtocolFiles.Rows.Count > 1) // Firstrow hat selectet  at start / last element alread selected (but without event)
                        dgvProtocolFiles.SelectedRows[0].Selected = false; // um Event zu bekommen!
                }

                if (dgvProtocolFiles.SelectedRows.Count == 0 && dgvProtocolFiles.Rows.Count > 0) // wurde eine Messung gelöscht?
                {
                    dgvProtocolFiles.Rows[dgvProtocolFiles.Rows.Count - 1].Selected = true;
                    dgvProtocolFiles.FirstDisplayedScrollingRowIndex = dgvProtocolFiles.Rows.Count - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Properties

        #region UI Updates

        /// <summary>
        /// Replaces the menu texts set in InitializeComponent with resource strings, and the four
        /// dialog-opening items get a trailing ellipsis. It always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            SuspendLayout();
            tsmDeleteList.Text = Resources.DeleteAllProtocolsFromList;
            tsmRemoveMeasurement.Text = Resources.DeleteMarkedProtocolsFromList;
            tsmSaveProtocols.Text = $"{Resources.SaveProtocols}...";
            tsmExportProtocols.Text = $"{Resources.ExportProtocols}...";
            tsmPrintProtocols.Text = $"{Resources.PrintProtocols}...";
            tsmLoadProtocols.Text = $"{Resources.LoadProtocols}...";
            tsmExplore.Text = Resources.ShowDirectoryWithExplorer;
            tsmReadMeasurement.Text = Resources.ReadNewMeasurementFromDevice;

            ResumeLayout();

            return true;
        }

        #endregion UI Updates

        #region Events

        private void Controller_ActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            if (e is EALaboratoryModeChangedEventArgs)
            {
                // On ProtocolLoadQuit the last protocol is marked, and then Update, Refresh and
                // EndEdit run, each in its own synchronous Invoke on the grid's thread.
                // ProtocolChanged runs the same three calls without marking. Any exception is
                // shown in a message box.
                if (((EALaboratoryModeChangedEventArgs)e).Arg == EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit)
                {
                    try
                    {
                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            //insertion and selection moved before binding because of bug in Binding list that causes Delete buttonactivation even if list is still empty      
                            MarkLastProtocolInList();
                        }));

                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.Update();
                        }));

                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.Refresh();
                        }));

                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.EndEdit();
                        }));

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else if (((EALaboratoryModeChangedEventArgs)e).Arg == EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolChanged)
                {
                    try
                    {
                        
                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.Update();
                        }));

                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.Refresh();
                        }));

                        dgvProtocolFiles.Invoke(new emptyFunction(() =>
                        {
                            dgvProtocolFiles.EndEdit();
                        }));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Every mode-change event reaches the base handler, including those with other Arg
                // values. Events that are not mode changes are ignored here.
                base.ControllerActionEventChanel(sender, (EALaboratoryModeChangedEventArgs)e);
            }
        }

        private void MeasLaborProtocolListControl_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Each menu handler below makes one controller call without checks of its own. Whether an
        /// item can be clicked depends on the bindings from CreateBindings.
        /// </summary>
        private void tsmDeleteList_Click(object sender, EventArgs e)
        {
            Controller.RemoveAllProtocol();
        }

        private void tsmRemoveMeasurement_Click(object sender, EventArgs e)
        {
            Controller.RemoveSelectionProtocol();
        }

        private void tsmSaveProtocols_Click(object sender, EventArgs e)
        {
            Controller.SaveFiles();
        }

        private void tsmExportProtocols_Click(object sender, EventArgs e)
        {
            Controller.ExportFiles();
        }

        private void tsmPrintProtocols_Click(object sender, EventArgs e)
        {
            // Report mode needs Ctrl to be the only modifier held and the report designer enabled
            // in settings. Because of the equality test, Ctrl+Shift prints normally.
            var isReport = ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled;

            Controller.PrintProtocol(isReport);
        }

        private void tsmLoadProtocols_Click(object sender, EventArgs e)
        {
            Controller.LoadProtocol();
        }

        private void tsmExplore_Click(object sender, EventArgs e)
        {
            Controller.CallExplorer();
        }

        private void tsmReadMeasurement_Click(object sender, EventArgs e)
        {
            Controller.ReadFromDevice();
        }

        private void dgvProtocolFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion Events
    }
}
