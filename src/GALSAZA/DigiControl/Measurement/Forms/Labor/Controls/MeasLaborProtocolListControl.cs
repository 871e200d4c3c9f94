/*
 * Shows the lab's measurement protocols in a grid and passes grid actions and context-menu
 * commands on to the lab controller. Assigning LaborController connects the parts: it binds the
 * menu items' Visible and Enabled states and subscribes to the controller's action events. The
 * first mode-change event builds the grid columns over the controller's protocol list. After that,
 * the grid's selection is copied back to the controller on every change. Resistance readings from
 * the controller are added as points to the first curve of the first selected protocol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.DataGridView;
using GALSAZA.DigiControl.Resources.Properties;
using PostSharp.Aspects.Advices;

namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    public partial class MeasLaborProtocolListControl : MeasLaborBaseControl
    {
        /// <summary>
        /// Holds the menu-item bindings; created on first use by CreateBindings, then cleared and
        /// refilled each time the controller changes.
        /// </summary>
        BCUIBindingDictonary _bindings;

        public MeasLaborProtocolListControl()
        {
            InitializeComponent();

            //Runtime check
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            //Runtime only
            dgvProtocolFiles.ContextMenuStrip = cmsContextMenu;
            dgvProtocolFiles.KeyDown += lvCurves_KeyDown;
            dgvProtocolFiles.MouseDown += lvCurves_MouseDown;
        }

        /// <summary>
        /// Handles controller events that may arrive off the UI thread, so each grid step goes
        /// through Invoke on the grid's thread. Only mode-changed events are handled; they are also
        /// passed to the base implementation afterwards.
        /// </summary>
        void Controller_ActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            if (e is EALaboratoryModeChangedEventArgs)
            {
                #region ProtocolLoadQuit
                if (((EALaboratoryModeChangedEventArgs)e).Arg == EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit)
                {
                    try
                    {
                        // Selection runs first so the following Update, Refresh and EndEdit calls
                        // work on the grid with the new last row selected.
                        dgvProtocolFiles.Invoke((emptyFunction)delegate
                        {
                            MarkLastProtocolInList();
                        });

                        dgvProtocolFiles.Invoke((emptyFunction)delegate
                        {
                            dgvProtocolFiles.Update();
                        });

                        dgvProtocolFiles.Invoke((emptyFunction)delegate
                        {
                            dgvProtocolFiles.Refresh();
                        });

                        dgvProtocolFiles.Invoke((emptyFunction)delegate { dgvProtocolFiles.EndEdit(); });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                #endregion ProtocolLoadQuit

                #region ProtocolChanged
                else if (((EALaboratoryModeChangedEventArgs)e).Arg == EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolChanged)
                {
                    try
                    {
                        dgvProtocolFiles.Invoke((emptyFunction)delegate
                        {
                            dgvProtocolFiles.Update();
                        });

                        dgvProtocolFiles.Invoke((emptyFunction)delegate
                        {
                            dgvProtocolFiles.Refresh();
                        });

                        dgvProtocolFiles.Invoke((emptyFunction)delegate { dgvProtocolFiles.EndEdit(); });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                #endregion ProtocolChanged

                base.ControllerActionEventChanel(sender, (EALaboratoryModeChangedEventArgs)e);
            }
        }


        /// <summary>
        /// Moves the selection to the newest protocol after a load. Example with 5 rows and row 2
        /// selected: row 2 is deselected, row 4 is selected and scrolled to the top. A single row
        /// that is already selected stays selected. Two or more selected rows are left unchanged.
        /// </summary>
        public void MarkLastProtocolInList()
        {
            try
            {
                if (dgvProtocolFiles.SelectedRows.Count == 1)
                {
                    if (dgvProtocolFiles.Rows.Count > 1)
                        dgvProtocolFiles.SelectedRows[0].Selected = false;
                }
                // Rows.Count > 0 guards the index Rows.Count - 1, so an empty grid is skipped.
                if (dgvProtocolFiles.SelectedRows.Count == 0 && dgvProtocolFiles.Rows.Count > 0)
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


        /// <summary>
        /// The getter returns the controller held by the base class. The setter swaps bindings and
        /// the event subscription between the old and the new controller.
        /// </summary>
        public override MeasLaborController LaborController
        {
            get
            {
                return Controller;
            }
            set
            {
                // The old controller is detached before the base assignment, because after that
                // Controller refers to the new one and the old subscription could not be removed.
                if (Controller != null)
                {
                    RemoveBinding();
                    Controller.ActionEventChanel -= Controller_ActionEventChanel;
                }

                base.LaborController = value;

                if (Controller != null)
                {
                    CreateBindings();
                    // Each entry pairs a source property name with a menu-item property;
                    // SetBindings applies them against the new controller.
                    _bindings.SetBindings(Controller);
                    Controller.ActionEventChanel += Controller_ActionEventChanel;
                }
            }
        }

        private void CreateBindings()
        {
            //For adding and removing bindings from the control
            if (_bindings == null)
                _bindings = new BCUIBindingDictonary();

            _bindings.Add(this, "VisbleReadFromDevice", "Visible", tsmReadMeasurement);
            _bindings.Add(this, "VisbleLoadProtocol", "Visible", tsmLoadProtocols);
            _bindings.Add(this, "PossibleRemoveAllProtocol", "Enabled", tsmDeleteList);
            _bindings.Add(this, "PossibleRemoveSelectionProtocol", "Enabled", tsmRemoveMeasurement);
            _bindings.Add(this, "PossibleReadFromDevice", "Enabled", tsmReadMeasurement);
            _bindings.Add(this, "PossibleExportProtocol", "Enabled", tsmExportProtocols);
            _bindings.Add(this, "PossibleSaveProtocol", "Enabled", tsmSaveProtocols);
            _bindings.Add(this, "PossibleCallExplorer", "Enabled", tsmExplore);
            _bindings.Add(this, "PossiblePrintProtocol", "Enabled", tsmPrintProtocols);
        }

        private void RemoveBinding()
        {
            if (_bindings != null)
                _bindings.Clear();
        }

        private delegate void emptyFunction();

        /// <summary>
        /// Clears and rebuilds the columns, each named after a protocol property and given a
        /// localized header. The data source is set after that.
        /// </summary>
        private void InitGrid(DataGridViewEx dgv, object dataSource)
        {
            dgv.Columns.Clear();
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AddImageColumn("Image", Resources.Icon, 40);
            dgv.AddColumn("MeasResult", Resources.Evaluation, 69, true);
            // The date column uses the application's configured date-time format.
            dgv.AddColumn("Info_Date", Resources.MeasDate, 118, AppContext.ApplicationSettings.ExcelDateTimeFormat,  true);
            dgv.AddColumn("Info_Ident", Resources.DeviceType, 120, true);
            dgv.AddColumn("DeviceStationName", Resources.StationName, 93, true);
            dgv.AddColumn("DocuGroupCaption", Resources.GroupeName, 130, true);
            dgv.AddColumn("DeviceSerialNo", Resources.DeviceSn, 97, true);
            dgv.AddColumn("MeasProgName", Resources.MpName, 109, true);
            dgv.AddColumn("MeasProgNo", Resources.MpNo, 81, true);
            dgv.AddColumn("MeasValues", Resources.eValues, 122, true);
            dgv.AddColumn("DocuComponent", Resources.Component, 107, true);
            dgv.AddColumn("DocuBatch", Resources.Batch, 109, true);
            dgv.AddColumn("DocuIndex", Resources.PartNo, 107, true);
            dgv.AddColumn("DocuRemark", Resources.Remark, 127, true);
            dgv.AddColumn("PieceCounter", Resources.eCounter, 81, true);
            dgv.AddColumn("MeasDataAcquisitionDepthText", Resources.MeasDepth, 130, true);
            dgv.AddColumn("ChanelLimitationText", Resources.ChannelLimitation, 140, true);
            dgv.AddColumn("Filename", Resources.FilePath, 550, true);

            dgv.DataSource = dataSource;
            // Restores saved column sizes under the same key that PersistSettings writes.
            dgv.PersistSizeReload("MeasLaborProtocolList");
            // Sorting is enabled after the data source is set, so it also covers any columns added
            // by binding.
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        public void PersistSettings()
        {
            dgvProtocolFiles.PersistSizeSave("MeasLaborProtocolList");
        }

        [EventInterceptor3]
        protected override void ControllerNewResistanceValueEventChanel(object sender,
            EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // Expects at least one selected protocol. The first reading creates a curve holding
            // one point and stamps the protocol date; later readings are appended to that same
            // curve.
            if (Controller.SelectedMeasProtocolsList[0].Curves.Count == 0)
            {
                var c1XY1Y2 = new CBCPCurveDataXY1Y2(1, DateTime.Now, 0, false, false, false,
                    new List<float> {e.Param.ResistanceParams.DeltaTime},
                    new List<short> {(short) e.Param.State},
                    new List<float> {e.Param.ResistanceParams.ResistanceValue},
                    new List<float> {e.Param.ResistanceParams.TemperatureValue});
                // The new list holds just this curve, replacing whatever list was there before.
                Controller.SelectedMeasProtocolsList[0].Curves = new List<CBCPCurveDataXY1Y2>(2) {c1XY1Y2};
                Controller.SelectedMeasProtocolsList[0].Info_Date = DateTime.Now;
            }
            else
            {
                Controller.SelectedMeasProtocolsList[0].Curves[0].AddPoints(e.Param.ResistanceParams.DeltaTime,
                    e.Param.ResistanceParams.ResistanceValue, e.Param.ResistanceParams.TemperatureValue,
                    (short) e.Param.State);
            }
        }

        [EventInterceptor3]
        protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
        {
            // Builds the grid only while it has no rows. If the protocol list stays empty, every
            // mode-change event rebuilds the columns again.
            if (dgvProtocolFiles.Rows.Count == 0)
            {
                if (e is EALaboratoryModeChangedEventArgs)
                {
                    InitGrid(dgvProtocolFiles, Controller.MeasProtocolsList);
                }
            }
        }

        /// <summary>
        /// Sends the controller the protocols behind the selected rows, or an empty list when the
        /// selection is cleared. Rows that have no protocol bound are skipped.
        /// </summary>
        private void dgvProtocolFiles_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selRows = dgvProtocolFiles.SelectedRows;
            List<IBCPMeasParameters> col = new List<IBCPMeasParameters>(selRows.Count);
            if (selRows.Count > 0)
            {
                foreach (DataGridViewRow row in selRows)
                {
                    IBCPMeasParameters prot = row.DataBoundItem as IBCPMeasParameters;
                    if (prot != null)
                    {
                        // Inserting at the front reverses the order in which SelectedRows is
                        // enumerated.
                        col.Insert(0, prot);
                        dgvProtocolFiles.Update();
                    }
                }
            }
            Controller.UpdateSelectionList(col);

            dgvProtocolFiles.Focus();
        }

        private void dgvProtocolFiles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which opens nothing.
            if (e.RowIndex > -1)
            {
                if (dgvProtocolFiles.Rows[e.RowIndex].DataBoundItem
                    != null)
                {
                    IBCPMeasParameters tmpParams =
                        (dgvProtocolFiles.Rows[e.RowIndex].DataBoundItem as IBCPMeasParameters);
                    // Opens the file only if the row has a protocol bound and a filename.
                    if ((tmpParams != null) && (!String.IsNullOrEmpty(tmpParams.Filename)))
                    {
                        Controller.OpenMeasProtInTextEditor(tmpParams.Filename);
                    }
                }
            }
        }

        private void lvCurves_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click opens the menu only while the controller allows removing the selected
            // protocols.
            if (e.Button == MouseButtons.Right && Controller.PossibleRemoveSelectionProtocol
            )
            {
                cmsContextMenu.Show(MousePosition);
            }
        }

        private void lvCurves_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected protocols through the controller, the same as
            // the context-menu entry.
            if (e.KeyValue == (int) Keys.Delete)
                Controller.RemoveSelectionProtocol();
        }

        /// <summary>
        /// Replaces the designer's fixed menu texts with localized resource strings. Layout is
        /// suspended so all items update in one pass. Returns true in every case.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            SuspendLayout();
            tsmDeleteList.Text = Resources.DeleteAllProtocolsFromList;
            tsmRemoveMeasurement.Text = Resources.DeleteMarkedProtocolsFromList;
            tsmSaveProtocols.Text = String.Format("{0}...", Resources.SaveProtocols);
            tsmExportProtocols.Text = String.Format("{0}...", Resources.ExportProtocols);
            tsmPrintProtocols.Text = String.Format("{0}...", Resources.PrintProtocols);
            tsmLoadProtocols.Text = String.Format("{0}...", Resources.LoadProtocols);
            tsmExplore.Text = Resources.ShowDirectoryWithExplorer;
            tsmReadMeasurement.Text = Resources.ReadNewMeasurementFromDevice;
            ResumeLayout();
            return true;
        }

        private void MeasLaborProtocolListControl_Load(object sender, EventArgs e)
        {
            // Applies the localized texts once the control loads.
            UpdateLanguageUI();
        }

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
            // Opens the report designer only when Ctrl alone is held and the setting allows it;
            // Ctrl+Shift, for example, prints normally.
            bool startReportDesigner = Control.ModifierKeys == Keys.Control && AppContext.ApplicationSettings.IsReportDesignerEnabled;
            Controller.PrintProtocol(startReportDesigner);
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
    }
}
