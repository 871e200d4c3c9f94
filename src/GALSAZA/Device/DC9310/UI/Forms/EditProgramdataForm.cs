/*
 * A dialog that hosts one program-data control and hands it the device, plugin and mode it was
 * constructed with once the form loads. The public constructor stores these three references and
 * attaches the Load handler. The Load handler checks the references, passes them to the control
 * and then sets the button text from resources. The mode also picks the help topic, and callers
 * show the form through IBCDDevicePropertyForm, which forwards to the base form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program;

namespace GALSAZA.Device.DC9310.UI.Forms
{
	/// <summary>
	/// Fenster zum Laden/Editieren der Geräteparameter
	/// </summary>
	public class EditProgramdataForm : MeldaTra.UI.Template.DialogBaseForm,
		IBCDDevicePropertyForm		// Objecte, die von PlugIn erzeugt werden, werden dann durch AppContext.ShowDialog(IBCDDevice) aufgerufen. Dafür braucht man dieses Interface.
	{
		/// <summary>
		/// Both references are set only by the public constructor; if either is still null when the
		/// form loads, the Load handler throws.
		/// </summary>
		private IBCDDevice _device = null;
		private IBCDDevicePlugIn _devicePlugin = null;
		/// <summary>
		/// Passed to the hosted control on load, and compared again when help is requested.
		/// </summary>
		private ProgramEditFormMode _mode;

		// Konstruktoren/Destruktoren

		#region Konstruktoren/Destruktoren
		/// <summary>
		/// Konstruktor
		/// </summary>
		private EditProgramdataForm()
		{
			// The public constructor chains here, so the hosted control exists before the
			// references are stored and before Load can use it.
			InitializeComponent();
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="device">Device</param>
		/// <param name="plugin">Plugin</param>
		public EditProgramdataForm(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode) : this()
		{
			_mode = mode;
			_device = device;									// Referenz für Gerät ablegen
			_devicePlugin = plugin;								// Referenz für Plugin ablegen
			// The Load handler is attached here and not in the designer code, so only forms built
			// with this constructor run the checks and hand over the references.
			this.Load += new EventHandler(EditProgramdataForm_Load);
		}
		#endregion Konstruktoren/Destruktoren

		#region Ereignisbehandlungen

		/// <summary>
		/// Formular geladen
		/// </summary>
		private void EditProgramdataForm_Load(object sender, EventArgs e)
		{
			// die erforderlichen Referenzen geholt ?
			if (_device == null) throw new NullReferenceException("Device");
			// Both checks run before SetDevice, so the control never receives a null device or
			// plugin; the exception leaves the Load event unhandled here.
			if (_devicePlugin == null)
				throw new NullReferenceException("DevicePlugin");

			// The control gets all three values together, so its content follows the same mode the
			// help button uses.
			uctrl9310ParamProgram_CtrlCopyProgramData1.SetDevice(_device, _devicePlugin, _mode);
			
			UpdateLanguage();
		}

		#endregion Ereignisbehandlungen

		// Methoden

		public void UpdateLanguage()
		{
			// When there is no entry assembly, the button keeps the designer text set in
			// InitializeComponent.
			if (Assembly.GetEntryAssembly() == null)					// bei Designeransicht kann die Ressource nicht gefunden werden...
				return;

			butCancel.Text = Properties.Resources.Quit;
		}

		private void butHelp_Click(object sender, EventArgs e)
		{
			using (new BCURWaitCursor(this))
			{
				// Any mode other than these three opens no help, although the wait cursor is still
				// shown for the moment the block runs.
				if (_mode == ProgramEditFormMode.ProgramCopy)
					AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Copy_Programs");
				else if (_mode == ProgramEditFormMode.DefaultInitializing)
					AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Init_Programs");
				else if (_mode == ProgramEditFormMode.StatisticReset)
					AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Statistic");
			}
		}


		#region Vom Designer generierter Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent() {
            this.uctrl9310ParamProgram_CtrlCopyProgramData1 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.uctrl9310ParamProgram_CtrlCopyProgramData();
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
            // uctrl9310ParamProgram_CtrlCopyProgramData1
            // 
            this.uctrl9310ParamProgram_CtrlCopyProgramData1.Location = new System.Drawing.Point(12, 12);
            this.uctrl9310ParamProgram_CtrlCopyProgramData1.MinimumSize = new System.Drawing.Size(553, 175);
            this.uctrl9310ParamProgram_CtrlCopyProgramData1.Name = "uctrl9310ParamProgram_CtrlCopyProgramData1";
            this.uctrl9310ParamProgram_CtrlCopyProgramData1.Size = new System.Drawing.Size(570, 192);
            this.uctrl9310ParamProgram_CtrlCopyProgramData1.TabIndex = 16;
            // 
            // EditProgramdataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 248);
            this.Controls.Add(this.uctrl9310ParamProgram_CtrlCopyProgramData1);
            this.Name = "EditProgramdataForm";
            this.Text = "Programmdaten bearbeiten";
            this.Controls.SetChildIndex(this.uctrl9310ParamProgram_CtrlCopyProgramData1, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Vom Designer generierter Code

		private Controls.Parameters.Program.uctrl9310ParamProgram_CtrlCopyProgramData uctrl9310ParamProgram_CtrlCopyProgramData1;

		#region Implementierung von IBCDDevicePropertyForm

		/// <summary>
		/// für IBCDDevicePropertyForm, damit der Aufrufer die Instanz erzeugen kann und später anzeigen lassen darf.
		/// </summary>
		void IBCDDevicePropertyForm.Show()
		{
			// Modeless display through the interface, so the caller can create the instance first
			// and show it later.
			base.Show();
		}

		/// <summary>
		/// für IBCDDevicePropertyForm, damit der Aufrufer die Instanz erzeugen kann und später anzeigen lassen darf.
		/// </summary>
		/// <returns></returns>
		DialogResult IBCDDevicePropertyForm.ShowDialog()
		{
			// Modal display; the base form's dialog result goes back to the caller unchanged.
			return base.ShowDialog();
		}
		#endregion
	}
}
