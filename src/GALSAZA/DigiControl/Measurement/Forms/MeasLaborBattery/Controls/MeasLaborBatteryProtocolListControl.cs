/*
 * Shows the controller's measurement protocols in a grid with a context menu and passes user
 * actions back to the controller. Setting LaborController detaches the old controller, ties menu
 * items and the grid to the controller's "Visble…" and "Possible…" flags through a binding
 * dictionary, and subscribes to its action events. Those events fill the grid once it has a mode
 * change, and later select, repaint and commit it on the grid's UI thread. Selection changes send
 * the chosen protocols to the controller. Resistance readings are appended as points to the first
 * curve of the first selected protocol.
 */
namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
    using MeldaTra.Helpers;
    using MeldaTra.Parameters.Contracts;
    using GALSAZA.DigiControl.Measurement.Properties;
    using GALSAZA.DigiControl.Resources.Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Steuerelement zur Anzeige der geladenen Protokollendatein im <see cref="MeasLaborContentControl"/>
    /// </summary>
    public partial class MeasLaborBatteryProtocolListControl : MeasLaborBatteryBaseControl
    {
        /// <summary>
        /// Parameterless delegate type that wraps the anonymous methods passed to Control.Invoke,
        /// which needs a concrete delegate type rather than a bare anonymous method.
        /// </summary>
        private delegate void emptyFunction();
        /// <summary>
        /// Created on first use in CreateBindings and emptied by RemoveBinding; the same instance
        /// is reused across controller changes.
        /// </summary>
        private MeldaTra.UI.Binding.BCUIBindingDictonary _bindings;

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasLaborBatteryProtocolListControl"/> class.
        /// </summary>
        public MeasLaborBatteryProtocolListControl()
        {
            // Builds the grid, the menu and their event wiring; it must run before any of those
            // fields are used below.
            InitializeComponent();

            // GetEntryAssembly is null when there is no managed entry assembly, as in design-time
            // hosting; the early return leaves the context menu and the key and mouse handlers
            // unattached there.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                /* do nothing... */
                return;
            }
            // Also shown by hand in the mouse-down handler.
            dgvProtocolFiles.ContextMenuStrip = cmsContextMenu;

            // Delete key removes the selected protocols, and right click opens the menu; both are
            // handled in the DataGridView region.
            dgvProtocolFiles.KeyDown += new KeyEventHandler(lvCurves_KeyDown);
            dgvProtocolFiles.MouseDown += new MouseEventHandler(lvCurves_MouseDown);

        }
        #endregion

        #region EventHandling
        /// <summary>
        /// Handles the <see cref="MeasLaborBatteryController.NewResistanceValueEventChanel"/> event of the <see cref="Controller"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MeldaTra.Measurement.Contracts.EBCMMeasurmentNewResistanceValueEventArgs"/> instance containing the event data.</param>
        [GALSAZA.AopCommand.DebuggerStepThrough]
        protected override void ControllerNewResistanceValueEventChanel(object sender, MeldaTra.Measurement.Contracts.EBCMMeasurmentNewResistanceValueEventArgs e)
        {
            // A reading of positive infinity is dropped, so no point with an infinite Y value
            // reaches the curve.
            if (e.Param.ResistanceParams.ResistanceValue == float.PositiveInfinity)
            {
                return;
            }

            // Needs at least one selected protocol, since index 0 is read without a length check;
            // whether a curve exists decides between creating one and appending to it.
            if (Controller.SelectedMeasProtocolsList[0].Curves.Count == 0)
            {
                // The first reading becomes a one-point curve: DeltaTime as X, ResistanceValue as
                // Y1 and Error as Y2.
                CBCPCurveDataXY1Y2 newCurveData = new CBCPCurveDataXY1Y2(1, DateTime.Now, 0, false,false,false
                    , new List<float>() { e.Param.ResistanceParams.DeltaTime }
                    , new List<float>() { e.Param.ResistanceParams.ResistanceValue }
                    , new List<float>() { e.Param.ResistanceParams.Error });
                // Replaces the whole Curves list with a list holding only the new curve, then
                // stamps the protocol date; the units go through Curves[0], so they can only be
                // set after this assignment.
                Controller.SelectedMeasProtocolsList[0].Curves = new List<CBCPCurveDataXY1Y2>(2) { newCurveData };
                Controller.SelectedMeasProtocolsList[0].Info_Date = DateTime.Now;
                Controller.SelectedMeasProtocolsList[0].Curves[0].UnitX = AppContext.UserSettings.MeasurementResistomatUnitX;
                Controller.SelectedMeasProtocolsList[0].Curves[0].UnitY = AppContext.UserSettings.MeasurementResistomatUnitY;
            }
            else
            {
                // Later readings extend the existing first curve, e.g. a second event with
                // DeltaTime 0.5 adds the point (0.5, R, Error) after the first; any other curves
                // are left untouched.
                Controller.SelectedMeasProtocolsList[0].Curves[0].AddPoints(e.Param.ResistanceParams.DeltaTime,
                            e.Param.ResistanceParams.ResistanceValue, e.Param.ResistanceParams.Error);
            }

        }
        /// <summary>
        /// Handles the <see cref="MeasLaborBatteryController.ActionEventChanel"/> event of the <see cref="Controller"/> control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryBaseEventArgs"/> instance containing the event data.</param>
        [GALSAZA.AopCommand.DebuggerStepThrough]
        protected override void ControllerActionEventChanel(object sender, GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryBaseEventArgs e)
        {
            // Fills the grid only while it has no rows. If the controller's list is still empty,
            // later mode changes call InitGrid again, which is harmless because InitGrid clears
            // its columns first.
            if (dgvProtocolFiles.Rows.Count == 0)
            {
                if (e is GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs)
                {
                    InitGrid(dgvProtocolFiles, Controller.MeasProtocolsList);
                }
            } 
        }
        #endregion

        #region Methods
      
        /// <summary>
        /// Subscribed in the LaborController setter. It may be raised off the UI thread, so every
        /// grid access goes through Invoke, which blocks until the delegate has run on the grid's
        /// thread.
        /// </summary>
        void Controller_ActionEventChanel(object sender, GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryBaseEventArgs e)
        {
            if (e is GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs)
            {
                if (((GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs)e).Arg == GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit)
                {
                    // Invoke throws if the grid has no window handle yet, and it rethrows
                    // exceptions from the delegate on this thread; both end in the message box
                    // below.
                    try
                    {
                        // vorher immer alle Zeilen abwählen!! 
                        dgvProtocolFiles.Invoke(
                            new emptyFunction(delegate()
                            {
                                // After loading ends, selects the newest protocol. The steps are
                                // separate Invoke calls, so they run in order: select, paint
                                // pending areas (Update), repaint all (Refresh), then commit any
                                // open cell edit (EndEdit).
                                MarkLastProtocolInList();
                            }));

                        dgvProtocolFiles.Invoke(
                           new emptyFunction(delegate()
                           {
                               dgvProtocolFiles.Update();
                           }));
                        dgvProtocolFiles.Invoke(
                            new emptyFunction(delegate()
                            {
                                dgvProtocolFiles.Refresh();
                            }));
                        dgvProtocolFiles.Invoke(
                            new emptyFunction(delegate()
                            {
                                dgvProtocolFiles.EndEdit();
                            }));
                    }
                    catch (Exception ex)
                    {
                        // Any failure is shown to the user as its message text only, and the
                        // handler then continues to the base call.
                        DialogResult dg = System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                else if (((GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs)e).Arg == GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolChanged)
                {
                    try
                    {
                        // A changed protocol needs only the repaint and commit steps; the
                        // selection is kept.
                        dgvProtocolFiles.Invoke(
                           new emptyFunction(delegate()
                           {
                               dgvProtocolFiles.Update();
                           }));
                        dgvProtocolFiles.Invoke(
                            new emptyFunction(delegate()
                            {
                                dgvProtocolFiles.Refresh();
                            }));

                        dgvProtocolFiles.Invoke(
                            new emptyFunction(delegate()
                            {
                                dgvProtocolFiles.EndEdit();
                            })); 
                    }
                    catch (Exception ex)
                    {
                        DialogResult dg = System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                // Only mode-changed events reach the base handler, after the local handling; other
                // EALaboratoryBaseEventArgs are ignored by this method.
                base.ControllerActionEventChanel(sender, (GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryModeChangedEventArgs)e);
            }
        }

        /// <summary>
        /// Moves a single selection to the last row. With 3 rows and row 0 selected, row 0 is
        /// deselected, then row 2 is selected and scrolled to the top. A single row that is already
        /// selected stays selected, two or more selected rows stay unchanged, and an empty grid
        /// does nothing. The change raises SelectionChanged and so reaches the controller.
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
                if (dgvProtocolFiles.SelectedRows.Count == 0 && dgvProtocolFiles.Rows.Count > 0)
                {
                    dgvProtocolFiles.Rows[dgvProtocolFiles.Rows.Count - 1].Selected = true;
                    // Scrolls so the newly selected last row is visible.
                    dgvProtocolFiles.FirstDisplayedScrollingRowIndex = dgvProtocolFiles.Rows.Count - 1;
                }
            }
            catch (Exception ex)
            {
                DialogResult dg = System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the <see cref="MeasLaborBatteryController"/>.
        /// </summary>
        /// <value>The <see cref="MeasLaborBatteryController"/>.</value>
        public override MeasLaborBatteryController LaborController
        {
            // Controller is held by the base class; this property only reads it and routes
            // assignments through the base setter.
            get { return Controller; }
            set
            {
                // The old controller is unbound and unsubscribed first, so it no longer drives
                // this control or keeps it referenced through its event.
                if (Controller != null)
                {//first unbind!
                    RemoveBinding();
                    Controller.ActionEventChanel -= Controller_ActionEventChanel;
                }
                
                // After the base setter runs, Controller refers to the new value, which may be
                // null; a null value leaves the control with no bindings and no handler.
                base.LaborController = value;

                if (Controller != null)
                {
                    // RemoveBinding has emptied the dictionary, so CreateBindings adds each entry
                    // once per controller without stacking duplicates.
                    CreateBindings();
                    _bindings.SetBindings(Controller);
                    // The handler is added each time a controller is assigned; it is removed from
                    // the previous controller above before the new one is set.
                    Controller.ActionEventChanel += new EventHandler<GALSAZA.DigiControl.Measurement.Forms.Labor.EALaboratoryBaseEventArgs>(
                         Controller_ActionEventChanel);                    
                }
            }
        }

        /// <summary>
        /// Each entry ties a property name to the Visible or Enabled property of the listed
        /// components; SetBindings in the LaborController setter then applies them to the
        /// controller. tsmReadMeasurement appears twice, with Visible from VisbleReadFromDevice and
        /// Enabled from PossibleReadFromDevice.
        /// </summary>
        private void CreateBindings()
        {
            if (_bindings == null) _bindings = new MeldaTra.UI.Binding.BCUIBindingDictonary();            

            _bindings.Add(this,
                            "VisbleReadFromDevice",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Visible,
                            new IBindableComponent[] { tsmReadMeasurement }
                        );
            _bindings.Add(this,
                            "VisbleLoadProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Visible,
                            new IBindableComponent[] { tsmLoadProtocols }
                        );

            _bindings.Add(this,
                            "PossibleRemoveAllProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled, 
                            new IBindableComponent[] { tsmDeleteList }
                        );

            _bindings.Add(this,
                            "PossibleRemoveSelectionProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled, 
                            new IBindableComponent[] { tsmRemoveMeasurement }
                        );

            _bindings.Add(this,
                            "PossibleReadFromDevice",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled, 
                            new IBindableComponent[] { tsmReadMeasurement }
                        );
            _bindings.Add(this,
                            "PossibleExportProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled,
                            new IBindableComponent[] { tsmExportProtocols }
                        );
            _bindings.Add(this,
                            "PossibleSaveProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled,
                            new IBindableComponent[] { tsmSaveProtocols }
                        );
            _bindings.Add(this,
                            "PossibleCallExplorer",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled,
                            new IBindableComponent[] { tsmExplore }
                        );
            _bindings.Add(this,
                            "PossiblePrintProtocol",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled,
                            new IBindableComponent[] { tsmPrintProtocols }
                        );

            // Binds the grid's own Enabled state, so selecting in the table follows the
            // controller's PossibleSelectInTable flag.
            _bindings.Add(this,
                            "PossibleSelectInTable",
                            MeldaTra.UI.Binding.BCBindableControlPropertyNames.Enabled, 
                            new IBindableComponent[] { dgvProtocolFiles }
                        );
        }

        /// <summary>
        /// Only empties the dictionary; the instance stays for the next CreateBindings.
        /// </summary>
        private void RemoveBinding()
        {
            if (_bindings != null) _bindings.Clear();
        }
        #endregion

        #region DataGridView
        /// <summary>
        /// Clears the columns first, so repeated calls don't add duplicates. Columns are defined
        /// before DataSource is set, and the saved layout is reloaded only after both exist. The
        /// persistence key must match the one in PersistSettings.
        /// </summary>
        private void InitGrid(MeldaTra.UI.Controls.DataGridView.DataGridViewEx dgv, object dataSource)
        {
            dgv.Columns.Clear();
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // 1. Image column
            dgv.AddImageColumn("Image", GALSAZA.DigiControl.Resources.Properties.Resources.Icon, 40);
            // The trailing boolean is passed the same way to every data column here.
            dgv.AddColumn("MeasResult", GALSAZA.DigiControl.Resources.Properties.Resources.Evaluation, 69, true);
            // The date column is formatted with the Excel date/time format from the application
            // settings.
            dgv.AddColumn("Info_Date", GALSAZA.DigiControl.Resources.Properties.Resources.MeasDate, 118, AppContext.ApplicationSettings.ExcelDateTimeFormat, true);
            dgv.AddColumn("Info_Ident", GALSAZA.DigiControl.Resources.Properties.Resources.DeviceType, 120, true);
            dgv.AddColumn("DeviceStationName", GALSAZA.DigiControl.Resources.Properties.Resources.StationName, 93, true);
            dgv.AddColumn("DeviceSerialNo", GALSAZA.DigiControl.Resources.Properties.Resources.DeviceSn, 97, true);
            dgv.AddColumn("Filename", GALSAZA.DigiControl.Resources.Properties.Resources.FilePath, 550, true);

            dgv.DataSource = dataSource;
            dgv.PersistSizeReload("MeasLaborResistomatProtocolList");

            // Every column, including the image column, gets automatic sorting by header click.
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            };
        }

        /// <summary>
        /// persistiert alle relevanten <see cref="dgvProtocolFiles"/> 
        /// </summary>
        public void PersistSettings()
        {
            // Uses the same key that InitGrid reloads from, so column sizes survive a restart.
            dgvProtocolFiles.PersistSizeSave("MeasLaborResistomatProtocolList");
        }

        /// <summary>
        /// dgvProtocolFiles_SelectionChanged 
        /// </summary>
        private void dgvProtocolFiles_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSelectionList();
        }

        /// <summary>
        /// übergibt die ausgewählten Protokolle (MeasProtParams) an den <see cref="MeasLaborBatteryController"/> 
        /// </summary>
        private void UpdateSelectionList()
        {
            // Each bound protocol is inserted at the front, so the list is the reverse of
            // SelectedRows enumeration order: rows enumerated A, B, C give C, B, A. Rows without
            // an IBCPMeasParameters item are skipped, and an empty selection sends an empty list
            // to the controller.
            var lstSelection = this.dgvProtocolFiles.SelectedRows;
            List<IBCPMeasParameters> selectedMeasParameters = new List<IBCPMeasParameters>(lstSelection.Count);
            if (lstSelection.Count > 0)
            {
                foreach (DataGridViewRow item in lstSelection)
                {
                    IBCPMeasParameters mp = item.DataBoundItem as IBCPMeasParameters;
                    if (mp != null)
                    {
                        selectedMeasParameters.Insert(0, mp);
                        //to invoke update and switch between protocols in singleview and graphic

                        dgvProtocolFiles.Update();
                    }
                }
            }
            // Needs a controller to be assigned.
            Controller.UpdateSelectionList(selectedMeasParameters);

            // Gives keyboard focus back to the grid, so keys such as Delete go to the grid's
            // KeyDown handler.
            dgvProtocolFiles.Focus();
        }

        /// <summary>
        /// dgvProtocolFiles_CellDoubleClick 
        /// </summary>
        private void dgvProtocolFiles_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
        {
            // RowIndex -1 is the header row. A double click opens the protocol in the text editor
            // only if it has a non-empty file name.
            if ( e.RowIndex > -1 )
                if ( dgvProtocolFiles.Rows[ e.RowIndex ].DataBoundItem != null )
                {
                    IBCPMeasParameters measParam = dgvProtocolFiles.Rows[ e.RowIndex ].DataBoundItem as IBCPMeasParameters;
                    if ( measParam != null && !string.IsNullOrEmpty( measParam.Filename ) )
                    {
                        Controller.OpenMeasProtInTextEditor( measParam.Filename );
                    }
                }
        }

        /// <summary>
        /// Mouse Down event.
        /// </summary>
        private void lvCurves_MouseDown( object sender, MouseEventArgs e )
        {
            // Opens the menu at the cursor only when removing a selection is possible.
            if ( e.Button == System.Windows.Forms.MouseButtons.Right && Controller.PossibleRemoveSelectionProtocol )
            {
                this.cmsContextMenu.Show( System.Windows.Forms.Control.MousePosition );
            }
        }

        /// <summary>
        /// Key Down event.
        /// </summary>
        private void lvCurves_KeyDown( object sender, KeyEventArgs e )
        {
            // Delete removes the selected protocols through the controller, without the
            // PossibleRemoveSelectionProtocol check used for right click.
            if ( e.KeyValue == (int) Keys.Delete ) Controller.RemoveSelectionProtocol();
        }
        #endregion

        /// <summary>
        /// Replaces the designer's German menu texts with localized resources between SuspendLayout
        /// and ResumeLayout. Items that open a dialog get "..." appended, so a resource "X" becomes
        /// "X...". It always returns true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            this.SuspendLayout();
            tsmDeleteList.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DeleteAllProtocolsFromList;
            tsmRemoveMeasurement.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DeleteMarkedProtocolsFromList;
            tsmSaveProtocols.Text = string.Format(@"{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.SaveProtocols);
            tsmExportProtocols.Text = string.Format(@"{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.ExportProtocols);
            tsmPrintProtocols.Text = string.Format( @"{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.PrintProtocols );

            tsmLoadProtocols.Text = string.Format(@"{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.LoadProtocols);
            tsmExplore.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ShowDirectoryWithExplorer;
            tsmReadMeasurement.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ReadNewMeasurementFromDevice;

            this.ResumeLayout();
            return true;
        }

        private void MeasLaborProtocolListControl_Load(object sender, EventArgs e)
        {
            // Texts are localized when the control loads, after construction and any controller
            // assignment.
            UpdateLanguageUI();
        }
        
        #region Context menu event handling
        /// <summary>
        /// Each menu handler below forwards to one controller method; whether its item is enabled
        /// or visible comes from the bindings set up in CreateBindings.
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
            // The report designer is requested only when Ctrl is held at click time and the
            // application setting allows it; otherwise false is passed and the protocol is printed
            // normally.
            bool callReportDesigner = Control.ModifierKeys == Keys.Control &&  AppContext.ApplicationSettings.IsReportDesignerEnabled;
            Controller.PrintProtocol(callReportDesigner);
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
        
        #endregion

        private void dgvProtocolFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

       
    }
}
