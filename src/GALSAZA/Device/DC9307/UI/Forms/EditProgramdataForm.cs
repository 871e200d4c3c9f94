/*
 * Hosts one copy-program-data control in a dialog and passes it the device, plug-in and edit mode
 * the dialog was built with. The public constructor only stores these three values and hooks Load,
 * and the handoff to the control happens in the Load handler, so the values are in place before
 * the form is shown. The mode also picks which help topic the help button opens. The OK button is
 * hidden, so the cancel button, relabelled from resources, is the only button shown for closing.
 */
namespace GALSAZA.Device.DC9307.UI.Forms
{
	#region
    using MeldaTra.Aop;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.UI;
    using MeldaTra.UI.Template;
    using GALSAZA.Device.DC9307.Parameter;
    using GALSAZA.Device.DC9307.Properties;
    using GALSAZA.Device.DC9307.UI.Forms.Controls.Measure;
    using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
	#endregion

	/// <summary>
	/// Dialog zum Bearbeiten der Programmdaten
	/// </summary>
	public class EditProgramdataForm : DialogBaseForm, IBCDDevicePropertyForm
	{
		#region Fields
	
		/// <summary>
		/// Benötigte Designervariable
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Datenobjekt
		/// </summary>
		private IBCDDevice _device;

		/// <summary>
		/// PlugIn-Objekt
		/// </summary>
		private IBCDDevicePlugIn _devicePlugin;

		/// <summary>
		/// Fixed at construction and read twice: when configuring the embedded control and when
		/// choosing the help topic.
		/// </summary>
		private ProgramEditFormMode _mode;
		private uctrl9307ParamProgram_CtrlCopyProgramData uctrl9307ParamProgram_CtrlCopyProgramData1;
		#endregion                      

		#region Constructors

        /// <summary>
        /// Parameterloser Konstruktor aus BCDesigner
        /// </summary>
        private EditProgramdataForm()
        {
            // The public constructor chains to this one, so all controls exist before the device,
            // plug-in and mode are stored.
            this.InitializeComponent();
        }

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="device">Gerät</param>
		/// <param name="plugin">PlugIn</param>
        /// <param name="mode">Bearbeitungsmodus</param>
		public EditProgramdataForm(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode)
			: this()
		{
            this._mode = mode;
			this._device = device;
			this._devicePlugin = plugin;

			// The control receives the stored values only when the form loads, after construction
			// has completed.
			this.Load += new EventHandler(this.EditProgramdataForm_Load);
		}

		#endregion


		#region Methods

		#region Event Handling
        /// <summary>
        /// Event resulting from Load event and preparing References
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void EditProgramdataForm_Load(object sender, EventArgs e)
		{
			// A form built without a device or plug-in fails here, at load time, rather than in
			// the constructor.
			if(this._device  == null) throw new NullReferenceException("Device");
			if(this._devicePlugin == null) throw new NullReferenceException("DevicePlugin");
            // All three stored values go to the embedded control in one call; afterwards the form
            // itself reads only the mode, for help.
            this.uctrl9307ParamProgram_CtrlCopyProgramData1.SetDevice(this._device, this._devicePlugin, this._mode);
			this.UpdateLanguage();
		}

        /// <summary>
        /// Aktualisiert die Sprachunterstützung auf dieser Form.
        /// </summary>
		public void UpdateLanguage()
		{
			// Without an entry assembly the resource lookup is skipped, and the designer text
			// "Beenden" stays on the button.
			if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
			this.butCancel.Text = Resources.Quit;
		}
		#endregion
	
		private void butHelp_Click(object sender, EventArgs e)
		{
            using(new BCURWaitCursor(this, null))
			{
                // Each mode maps to one help resource key. A mode matching none of the six checks
                // opens no help, though the wait cursor is still created and released.
                if (this._mode == ProgramEditFormMode.ProgramCopy)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Copy_Programs");
                else if (this._mode == ProgramEditFormMode.DefaultInitializing)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Init_Programs");
                else if (this._mode == ProgramEditFormMode.CopySensordata)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Copy_Sesordata");
                else if (this._mode == ProgramEditFormMode.ShiftCounterReset)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Shift_Counter");
                else if (this._mode == ProgramEditFormMode.StatisticReset)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Statistic");
                else if (this._mode == ProgramEditFormMode.Toolcount)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Tool_Counter");
			}
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.uctrl9307ParamProgram_CtrlCopyProgramData1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgram_CtrlCopyProgramData();
			this.panButtonHost.SuspendLayout();
			this.panButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// panButtonHost
			// 
			this.panButtonHost.Location = new System.Drawing.Point(0, 214);
			this.panButtonHost.Size = new System.Drawing.Size(594, 34);
			// 
			// butHelp
			// 
			this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
			// 
			// butCancel
			// 
			this.butCancel.Text = "Beenden";
			// 
			// butOk
			// 
			this.butOk.Visible = false;
			// 
			// panButtons
			// 
			this.panButtons.Location = new System.Drawing.Point(352, 0);
			// 
			// uctrl9307ParamProgram_CtrlCopyProgramData1
			// 
			this.uctrl9307ParamProgram_CtrlCopyProgramData1.Location = new System.Drawing.Point(12, 12);
			this.uctrl9307ParamProgram_CtrlCopyProgramData1.MinimumSize = new System.Drawing.Size(553, 175);
			this.uctrl9307ParamProgram_CtrlCopyProgramData1.Name = "uctrl9307ParamProgram_CtrlCopyProgramData1";
			this.uctrl9307ParamProgram_CtrlCopyProgramData1.Size = new System.Drawing.Size(570, 192);
			this.uctrl9307ParamProgram_CtrlCopyProgramData1.TabIndex = 16;
			// 
			// EditProgramdataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 248);
			this.Controls.Add(this.uctrl9307ParamProgram_CtrlCopyProgramData1);
			this.Name = "EditProgramdataForm";
			this.Text = "Programmdaten bearbeiten";
			this.Controls.SetChildIndex(this.uctrl9307ParamProgram_CtrlCopyProgramData1, 0);
			this.Controls.SetChildIndex(this.panButtonHost, 0);
			this.panButtonHost.ResumeLayout(false);
			this.panButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Implementation of IDeviceProperyForm
		/// <summary>
		/// These explicit implementations forward to the Form methods, so callers holding the
		/// interface can show the dialog modelessly or modally. ShowDialog passes back the form's
		/// dialog result.
		/// </summary>
		void IBCDDevicePropertyForm.Show()
		{
			this.Show();
		}

		DialogResult IBCDDevicePropertyForm.ShowDialog()
		{
			return this.ShowDialog();
		}
		#endregion


		#endregion

	}
}
