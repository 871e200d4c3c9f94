/*
 * A grid of program tiles for a device with programs, with drag-and-drop copying between tiles.
 * SetBindings must run first: it stores the device parameter, takes MaxPrograms as the tile count,
 * and registers the tiles found in ButtonPanel by program number. Setting BindingActiv to true
 * then binds each tile to its program, and setting it to false removes those bindings. Dragging
 * one tile onto another asks for confirmation and raises ProgramCopyExecute with source and
 * destination. Dropping a tile back on itself is reported as a click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Binding;
using System.Reflection;
using MeldaTra.Parameters.Contracts;



using MeldaTra.Utilities.Events;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
	public partial class uctrl9307ParamBasicSettingsProgramOverview : CBCUParameterBindingUserControl
	{
		#region CTor
		
		public uctrl9307ParamBasicSettingsProgramOverview()
		{
			InitializeComponent();
		}

		private void uctrl9307ParamBasicSettingsProgramOverview_Load( object sender, EventArgs e )
		{
			if (Assembly.GetEntryAssembly() == null)
				return;

			labNoteDragNDrop.Text = Resources.ProgramCopyPerDragNDropNote;
		}

		#endregion CTor


		#region Fields

        /// <summary>
        /// Indexed by program number. Panel tiles replace the entry at their ProgramNo.
        /// </summary>
        internal List<uctrl9307ParamBasicSettingsProgramButton> lButtons;
        private IBCPDeviceParameterWithPrograms _deviceParameter;
        /// <summary>
        /// Replaced by MaxPrograms in SetBindings, and bounds every loop over lButtons.
        /// </summary>
        public int TotalButtonCount = 128;
        /// <summary>
        /// Source program number while a drag started here is running, otherwise -1.
        /// </summary>
        private int iMouseDown = -1;

		#endregion Fields


		// ##########################################################

		#region Binding

		#region Propertys
		
		private void CreatedProgramButtons(int cnt)
		{
			TotalButtonCount = cnt;
			lButtons = new List<uctrl9307ParamBasicSettingsProgramButton>(TotalButtonCount);
			SetButtons();
		}
		#endregion Propertys

		public void SetBindings( object viewModelParameters )
		{
			// The cast throws InvalidCastException if the argument does not implement
			// IBCPDeviceParameterWithPrograms.
			_deviceParameter = (IBCPDeviceParameterWithPrograms)viewModelParameters;
			int nrOfPrograms = _deviceParameter.MaxPrograms;
			CreatedProgramButtons(nrOfPrograms);
		}
		
		public override bool BindingActiv
		{
			get { return base.BindingActiv; }
			set
			{
				if (Assembly.GetEntryAssembly() == null)
					return;

				// Setting the same value again does nothing, so each binding is added only once
				// per activation.
				if (base.BindingActiv == value) return;

				uctrl9307ParamBasicSettingsProgramButton button;
				IBCPDeviceParameterPrograms program;

				for (int i = 0; i < TotalButtonCount; i++)
				{
					button = lButtons[i];
					if (value)
					{
						program = _deviceParameter.Programs[i];
						// Loaded programs get live bindings. Unloaded ones only receive a name
						// from ProgramNames when an entry exists for that index.
						if (program != null)
						{
							button.DataBindings.Add("ProgramName", program, "PNAM", false, DataSourceUpdateMode.OnPropertyChanged);
							button.DataBindings.Add("IsActive", program, "IsActive", false, DataSourceUpdateMode.OnPropertyChanged);
							button.DataBindings.Add("IsAvailable", program, "IsAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
						}
						else
						{
							if (_deviceParameter.ProgramNames.ContainsKey(i))
								button.ProgramName = _deviceParameter.ProgramNames[i];
						} //if (program != null)
					}
					else
					{
						button.DataBindings.Clear();
					}
				}
				// The base flag is updated only after all tiles have been processed.
				base.BindingActiv = value;
			}
		}

		#endregion Binding

		// ##########################################################

		#region Private methodes

		private void SetButtons()
		{
			lButtons = new List<uctrl9307ParamBasicSettingsProgramButton>(TotalButtonCount);
			for (int i = 0; i < TotalButtonCount; i++)
				lButtons.Add(new uctrl9307ParamBasicSettingsProgramButton());
			
			// Each child of ButtonPanel is cast to the tile type. Tiles whose ProgramNo is at or
			// above the count are hidden and left unwired; with 64 programs, the tile numbered 100
			// is hidden.
			foreach (uctrl9307ParamBasicSettingsProgramButton button in ButtonPanel.Controls)
			{
				//Buttons, die nicht angezeigt werden sollen
				if (button.ProgramNo >= TotalButtonCount)
				{
					button.Visible = false;
					continue;
				}
				button.ProgramButtonClick += BtnProgramButtonClick;
				button.AllowDrop = true;
				button.DragDropEvent += btn_DragDropEvent;
				button.DragEnterEvent += btn_DragEnterEvent;
				button.MouseDownEvent += btn_MouseDownEvent;
				lButtons[button.ProgramNo] = button;
			}
		}

		#endregion Private methodes


		// ##########################################################

		#region Drag 'n Drop-Events

		private void BtnProgramButtonClick( object sender, ECUEventArgs<int> e )
		{
			if (ProgramButtonClicked != null) ProgramButtonClicked(sender, e);
		}
        private void btn_DragEnterEvent( object sender, DragEventArgs e )
        {
            // Every drag over a tile is shown as a copy.
            e.Effect = DragDropEffects.Copy;
        }
        private void btn_DragDropEvent( object sender, DragEventArgs e )
        {
            if (ProgramCopyExecute != null)
            {
                // Non-negative only while DoDragDrop from btn_MouseDownEvent is still running.
                if (iMouseDown >= 0)
                {
                    int[] prgNos = new int[2];
                    prgNos[0] = iMouseDown; //src
                    // The sender is the inner Button forwarded by the tile, so its Tag is the
                    // destination ProgramNo. Dragging 3 onto 7 gives {3, 7}.
                    prgNos[1] = Convert.ToInt16(((Button)sender).Tag); //dst
                    iMouseDown = -1;
                    if (prgNos[0] != prgNos[1])
                    {
                        // GetProgram lets a subscriber load the source program. If it is still
                        // missing, the copy stops.
                        if (_deviceParameter.Programs[prgNos[0]] == null)
                        {
                            GetProgram(sender, new ECUEventArgs<int>(prgNos[0]));
                        }
                        if (_deviceParameter.Programs[prgNos[0]] == null) return;

                        DialogResult dlgRes =
                            MessageBox.Show(
                                String.Format(Resources.DoYouReallyWantToOverwriteProgramsMessage, prgNos[0], prgNos[1], "\n\n", Resources.DoYouReallyWantToOverwriteProgramsMessageNote), Resources.CopyMeasurementProgram, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        // No or Cancel leaves everything unchanged.
                        if (dlgRes == DialogResult.Yes)
                        {
                            // Handlers are detached around the copy and added again afterwards, so
                            // the target tile ends up with exactly one of each.
                            lButtons[prgNos[1]].ProgramButtonClick -= BtnProgramButtonClick;
                            lButtons[prgNos[1]].DragDropEvent -= btn_DragDropEvent;
                            lButtons[prgNos[1]].DragEnterEvent -= btn_DragEnterEvent;
                            lButtons[prgNos[1]].MouseDownEvent -= btn_MouseDownEvent;

                            ProgramCopyExecute(this, new ECUEventArgs<int[]>(new int[] { prgNos[0], prgNos[1] }));

                            //Buttons neu aufbauen
                            IBCPDeviceParameterPrograms prg;
                            // The target is read again after the copy. If it is missing, an empty
                            // program is used so the bindings still have a source.
                            prg = _deviceParameter.Programs[prgNos[1]];
                            if (prg == null) prg = new D9307ParameterProgram();

                            lButtons[prgNos[1]].ProgramButtonClick += BtnProgramButtonClick;
                            lButtons[prgNos[1]].AllowDrop = true;
                            lButtons[prgNos[1]].DragDropEvent += btn_DragDropEvent;
                            lButtons[prgNos[1]].DragEnterEvent += btn_DragEnterEvent;
                            lButtons[prgNos[1]].MouseDownEvent += btn_MouseDownEvent;

                            // Old bindings point to the previous program object and must be
                            // removed before rebinding.
                            lButtons[prgNos[1]].DataBindings.Clear();
                            lButtons[prgNos[1]].DataBindings.Add("ProgramName", prg, "PNAM", false, DataSourceUpdateMode.OnPropertyChanged);
                            lButtons[prgNos[1]].DataBindings.Add("IsActive", prg, "IsActive", false, DataSourceUpdateMode.OnPropertyChanged);
							lButtons[prgNos[1]].DataBindings.Add("IsAvailable", prg, "IsAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
							// Shows "*" on the target to mark the unsaved copy.
							lButtons[prgNos[1]].ChangedState = true;
                        }
                    }
                    else //Einzeltaste gedrückt
                    {
                        iMouseDown = -1;
                        // Source and target are the same tile, so the drop is treated as a click
                        // on that program.
                        if (ProgramButtonClicked != null) ProgramButtonClicked(sender, new ECUEventArgs<int>(prgNos[0]));
                    }
                }
            } //if(ProgramCopyExecute != null)
            // Reset on every path, including when no one subscribes to ProgramCopyExecute.
            iMouseDown = -1;
        }

        private void btn_MouseDownEvent( object sender, MouseEventArgs e )
        {
            if (e.Button == MouseButtons.Left)
            {
                // A second press during a drag is ignored.
                if (iMouseDown < 0)
                {
                    // DoDragDrop blocks until the drop finishes, so btn_DragDropEvent runs while
                    // iMouseDown still holds the source.
                    iMouseDown = Convert.ToInt16(((Button)sender).Tag);
                    ((Button)sender).DoDragDrop(((Button)sender).Tag, (DragDropEffects.Copy | DragDropEffects.Move));
                    iMouseDown = -1;
                }
            }
        }
		#endregion Drag 'n Drop-Events

		#region Events
		public event EventHandler<ECUEventArgs<int>> ProgramButtonClicked;
		/// <summary>
		/// The arguments are {source, destination}, and the subscriber performs the copy.
		/// </summary>
		public event EventHandler<ECUEventArgs<int[]>> ProgramCopyExecute;
		/// <summary>
		/// Raised with the source number when that program is not loaded yet.
		/// </summary>
		public event EventHandler<ECUEventArgs<int>> GetProgram;
		public event EventHandler<ECUEventArgs<int>> ShowContext;
        #endregion Events

	}
}
