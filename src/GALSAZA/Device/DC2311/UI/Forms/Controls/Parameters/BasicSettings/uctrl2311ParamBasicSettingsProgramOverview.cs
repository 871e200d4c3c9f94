/*
 * Shows the device's measurement programs as a panel of buttons and copies one program onto
 * another by drag and drop. SetBindings must run first: it reads MaxPrograms, hides the panel's
 * surplus buttons and wires the rest into lButtons by program number. Setting BindingActiv then
 * binds each button to its program, or unbinds them all. A drag records the source index in
 * iMouseDown; a drop on another button confirms the copy, raises ProgramCopyExecute and rebinds
 * the target. A drop on the same button counts as a click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALSAZA.Device.DC2311.Parameter.Program;
using GALSAZA.Device.DC2311.Properties;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Events;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
	public class uctrl2311ParamBasicSettingsProgramOverview : CBCUParameterBindingUserControl
	{
		/// <summary>
		/// Raised with the button's own arguments on a click, or with the source index when a drag
		/// ends on the button it started from.
		/// </summary>
		public event EventHandler<ECUEventArgs<int>> ProgramButtonClicked;
		/// <summary>
		/// Payload is {source, target}; after it returns, Programs[target] is read back to rebind
		/// the target button.
		/// </summary>
		public event EventHandler<ECUEventArgs<int[]>> ProgramCopyExecute;
		/// <summary>
		/// Raised when the drag source is not yet in Programs; the drop is abandoned if it is still
		/// missing afterwards.
		/// </summary>
		public event EventHandler<ECUEventArgs<int>> GetProgram;
		public event EventHandler<ECUEventArgs<int>> ShowContext;
		
		/// <summary>
		/// Default until SetBindings replaces it with MaxPrograms; panel buttons whose ProgramNo is
		/// at or above it are hidden.
		/// </summary>
		public int TotalButtonCount = 32;
		internal List<uctrl2311ParamBasicSettingsProgramButton> lButtons;
		/// <summary>
		/// Index of the button a drag started from; -1 while no drag is in progress.
		/// </summary>
		private int iMouseDown = -1;
		private IBCPDeviceParameterWithPrograms _deviceParameter;

		private IContainer components;
		private Button cmdMoveLeft;
		private GroupBox groupBox1;
		private uctrl2311ParamBasicSettingsProgrammOverviewPanel ButtonPanel;
		private Label labNoteDragNDrop;
		
		#region Windows Form Designer generated code
		public uctrl2311ParamBasicSettingsProgramOverview()
		{
			this.InitializeComponent();
		}
		
		private void uctrl2311ParamBasicSettingsProgramOverview_Load(object sender, EventArgs e)
		{
			// Prüfung auf EntryAssembly
			// Ist zwingend erforderlich, falls ein Formular oder benutzerdefiniertes Steuerelement
			// als Datenbindungsobjekt verwendet wird. Wenn sich das Windows-Form-Design Fenster öffnet,
			// um das Steuerelement/Formular zu bearbeiten, ist die EntryAssembly null.
			if (Assembly.GetEntryAssembly() == null) {
				return;
			}
			
			//Resx-Labels übergeben ...
			this.labNoteDragNDrop.Text = GALSAZA.Device.DC2311.Properties.Resources.ProgramCopyPerDragNDropNote;
		}
		
		private void CreatedProgramButtons(int cnt)
		{
			TotalButtonCount = cnt;
			lButtons = new List<uctrl2311ParamBasicSettingsProgramButton>(TotalButtonCount);
			
			SetButtons();
		}
		
		public void SetBindings(object viewModelParameters)
		{
			_deviceParameter = (IBCPDeviceParameterWithPrograms) viewModelParameters;
			int totalButtons = _deviceParameter.MaxPrograms;
			
			CreatedProgramButtons(totalButtons);
		}
		
		public override bool BindingActiv
		{
			get { return base.BindingActiv; }
			set
			{
				// At design time there is no entry assembly and no bound device parameter, so
				// nothing is bound.
				if (Assembly.GetEntryAssembly() == null) {
					return;
				}
				
				// Stops a repeated true from adding a second binding to the same button
				// properties.
				if (base.BindingActiv == value) {
					return;
				}
				
				uctrl2311ParamBasicSettingsProgramButton _currentButton;
				IBCPDeviceParameterPrograms _currentProgram;

				for (int index = 0; index < this.TotalButtonCount; index++) {
					_currentButton = this.lButtons[index];

					if (value) {
						_currentProgram = (this._deviceParameter.Programs)[index];
						
						if (_currentProgram != null) {
							_currentButton.DataBindings.Add("ProgramName", _currentProgram, "PNAM", false, DataSourceUpdateMode.OnPropertyChanged);
							_currentButton.DataBindings.Add("IsActive", _currentProgram, "IsActive", false, DataSourceUpdateMode.OnPropertyChanged);
							_currentButton.DataBindings.Add(nameof(_currentButton.IsAvailable), _currentProgram, "IsAvailable", false, DataSourceUpdateMode.OnPropertyChanged);
						} else if (_deviceParameter.ProgramNames.ContainsKey(index)) {
							_currentButton.ProgramName = this._deviceParameter.ProgramNames[index];
						}
					} else {
						_currentButton.DataBindings.Clear();
					}
				}

				base.BindingActiv = value;
			}
		}
		
		private void SetButtons()
		{
			// Pre-filled with placeholders so the indexed assignment below works; a List's
			// capacity alone gives no Count.
			lButtons = new List<uctrl2311ParamBasicSettingsProgramButton>(TotalButtonCount);
			
			for (int i = 0; i < this.TotalButtonCount; i++)
			{
				lButtons.Add(new uctrl2311ParamBasicSettingsProgramButton());
			}

			foreach (uctrl2311ParamBasicSettingsProgramButton uctrlPrgBtn in this.ButtonPanel.Controls)
			{
				if (uctrlPrgBtn.ProgramNo >= this.TotalButtonCount) {
					uctrlPrgBtn.Visible = false;
				} else {
					uctrlPrgBtn.ProgramButtonClick += new EventHandler<ECUEventArgs<int>>(BtnProgramButtonClick);
					uctrlPrgBtn.AllowDrop = true;
					uctrlPrgBtn.DragDropEvent += new DragEventHandler(btn_DragDropEvent);
					uctrlPrgBtn.DragEnterEvent += new DragEventHandler(btn_DragEnterEvent);
					uctrlPrgBtn.MouseDownEvent += new MouseEventHandler(btn_MouseDownEvent);

					lButtons[uctrlPrgBtn.ProgramNo] = uctrlPrgBtn;
				}
			}
		}
		#endregion
		
		#region ContextMenuClick
		void BtnProgramButtonClick(object sender, ECUEventArgs<int> e)
		{
			if (this.ProgramButtonClicked != null) {
				this.ProgramButtonClicked(sender, e);
			}
		}
		#endregion
		#region "D&D"
		void btn_DragEnterEvent(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		void btn_DragDropEvent(object sender, DragEventArgs e)
		{
			// iMouseDown >= 0 means the drag started on a button of this control.
			if (this.ProgramCopyExecute != null && iMouseDown >= 0) {
				int[] arrsIndex = new int[2];
				arrsIndex[0] = iMouseDown;
				// Example: dragging from button 3 onto button 7 gives arrsIndex {3, 7}.
				arrsIndex[1] = Convert.ToInt16(((Button) sender).Tag);
				iMouseDown = -1;

				if ((arrsIndex[0] != arrsIndex[1])) {
					// Wenn das Programm nicht im Cache ist, dann nachziehen.
					if (this._deviceParameter.Programs[arrsIndex[0]] == null) {
						this.GetProgram(sender, new ECUEventArgs<int>(arrsIndex[0]));
					}

					// Wenn das Programm immer noch nicht im Cache ist, dann Aktion abbrechen.
					if (this._deviceParameter.Programs[arrsIndex[0]] == null) {
						return;
					}

					// Only Yes continues; No and Cancel leave both programs unchanged.
					if (MessageBox.Show(
						string.Format(Resources.DoYouReallyWantToOverwriteProgramsMessage, arrsIndex[0], arrsIndex[1], "\n\n", Resources.DoYouReallyWantToOverwriteProgramsMessageNote),
						Resources.CopyMeasurementProgram,
						MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
						// The target's handlers are detached for the copy, so it raises none of
						// these events into this control while ProgramCopyExecute runs.
						lButtons[arrsIndex[1]].ProgramButtonClick -= new EventHandler<ECUEventArgs<int>>(BtnProgramButtonClick);
						lButtons[arrsIndex[1]].DragDropEvent -= new DragEventHandler(btn_DragDropEvent);
						lButtons[arrsIndex[1]].DragEnterEvent -= new DragEventHandler(btn_DragEnterEvent);
						lButtons[arrsIndex[1]].MouseDownEvent -= new MouseEventHandler(btn_MouseDownEvent);
						
						this.ProgramCopyExecute(this, new ECUEventArgs<int[]>(new int[] { arrsIndex[0], arrsIndex[1] }));
						IBCPDeviceParameterPrograms _currentProgram = this._deviceParameter.Programs[arrsIndex[1]];

						// If the copy left no program at the target, the button is bound to a new
						// empty program instead.
						if (_currentProgram == null) {
							_currentProgram = new D2311ParameterProgram();
						}

						lButtons[arrsIndex[1]].ProgramButtonClick += new EventHandler<ECUEventArgs<int>>(BtnProgramButtonClick);
						lButtons[arrsIndex[1]].AllowDrop = true;
						lButtons[arrsIndex[1]].DragDropEvent += new DragEventHandler(btn_DragDropEvent);
						lButtons[arrsIndex[1]].DragEnterEvent += new DragEventHandler(btn_DragEnterEvent);
						lButtons[arrsIndex[1]].MouseDownEvent += new MouseEventHandler(btn_MouseDownEvent);
						
						// Clearing first avoids a second binding on the same properties, since the
						// button was already bound to the old program.
						lButtons[arrsIndex[1]].DataBindings.Clear();
						lButtons[arrsIndex[1]].DataBindings.Add("ProgramName", _currentProgram, "PNAM", false, DataSourceUpdateMode.OnPropertyChanged);
						lButtons[arrsIndex[1]].DataBindings.Add("IsActive", _currentProgram, "IsActive", false, DataSourceUpdateMode.OnPropertyChanged);
						lButtons[arrsIndex[1]].DataBindings.Add("IsAvailable", _currentProgram, "IsAvailable", false, DataSourceUpdateMode.OnPropertyChanged);

						lButtons[arrsIndex[1]].ChangedState = true;
					}
				} else {
					// Dropped on its own button: treated as a click on that program.
					iMouseDown = -1;

					if (this.ProgramButtonClicked != null) {
						this.ProgramButtonClicked(sender, new ECUEventArgs<int>(arrsIndex[0]));
					}
				}
			}

			iMouseDown = -1;
		}

		void btn_MouseDownEvent(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && iMouseDown < 0) {
				// DoDragDrop runs its own loop until the drop completes, so btn_DragDropEvent runs
				// while iMouseDown still holds the source; it is cleared afterwards.
				iMouseDown = Convert.ToInt16(((Button) sender).Tag);
				((Button) sender).DoDragDrop(((Button) sender).Tag, (DragDropEffects.Copy | DragDropEffects.Move));
				iMouseDown = -1;
			}
		}
		#endregion

		#region IDisposable
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when called from Dispose(), not from a finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// The label text set here is replaced by the resource text on Load, except at design time.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(uctrl2311ParamBasicSettingsProgramOverview));
			this.cmdMoveLeft = new Button();
			this.groupBox1 = new GroupBox();
			this.labNoteDragNDrop = new Label();
			this.ButtonPanel = new uctrl2311ParamBasicSettingsProgrammOverviewPanel();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdMoveLeft
			// 
			this.cmdMoveLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdMoveLeft.FlatAppearance.BorderSize = 0;
			this.cmdMoveLeft.FlatStyle = FlatStyle.Flat;
			this.cmdMoveLeft.Image = (Image) resources.GetObject("cmdMoveLeft.Image");
			this.cmdMoveLeft.Location = new Point(3, 295);
			this.cmdMoveLeft.Name = "cmdMoveLeft";
			this.cmdMoveLeft.Size = new Size(19, 244);
			this.cmdMoveLeft.TabIndex = 15;
			this.cmdMoveLeft.UseVisualStyleBackColor = true;
			this.cmdMoveLeft.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox1.Controls.Add(this.labNoteDragNDrop);
			this.groupBox1.Controls.Add(this.ButtonPanel);
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(798, 536);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			// 
			// labNoteDragNDrop
			// 
			this.labNoteDragNDrop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.labNoteDragNDrop.ForeColor = SystemColors.ControlText;
			this.labNoteDragNDrop.Location = new Point(28, 506);
			this.labNoteDragNDrop.Name = "labNoteDragNDrop";
			this.labNoteDragNDrop.Size = new Size(747, 22);
			this.labNoteDragNDrop.TabIndex = 2;
			this.labNoteDragNDrop.Text = "Kopieren der Messprogramme per Drag 'n Drop auf den Programmschaltflächen...";
			this.labNoteDragNDrop.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ButtonPanel.AutoScroll = true;
			this.ButtonPanel.Location = new Point(6, 19);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new Size(767, 484);
			this.ButtonPanel.TabIndex = 0;
			// 
			// uctrl2311ParamBasicSettingsProgramOverview
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdMoveLeft);
			this.Name = "uctrl2311ParamBasicSettingsProgramOverview";
			this.Size = new Size(801, 539);
			this.Load += new EventHandler(this.uctrl2311ParamBasicSettingsProgramOverview_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
