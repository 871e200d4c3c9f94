/*
 * A modal dialog that hosts one program-data user control for a device. The public constructor
 * stores the device, plug-in and mode, and defers its checks to the form's Load event. On Load,
 * the null checks run first. Then the texts are localized, and only then is the hosted control
 * initialized with the device and plug-in. The stored mode is used afterwards only to choose the
 * help topic. Callers use the IBCDDevicePropertyForm interface, whose Show and ShowDialog pass
 * straight through to the Form base methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Controls.ParameterDataEditControl;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.Program;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public class EditProgramdataForm : DialogBaseForm, IBCDDevicePropertyForm
    {
        #region " Fields "

        /// <summary>
        /// The device, plug-in and mode arrive only through the public constructor and are read
        /// later, at load time or by the help button.
        /// </summary>
        private IBCDDevice _device;
        private IBCDDevicePlugIn _devicePlugin;
        private ProgramEditFormMode _mode;

        private IContainer components;
        private uctrl2311ParamProgram_CtrlCopyProgramData uctrl2311ParamProgram_CtrlCopyProgramData1;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EditProgramdataForm" /> class.
        /// </summary>
        private EditProgramdataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditProgramdataForm" /> class.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="plugin">The DevicePlugin.</param>
        /// <param name="mode">The mode.</param>
        public EditProgramdataForm(IBCDDevice device, IBCDDevicePlugIn plugin, ProgramEditFormMode mode)
            : this()
        {
            _mode = mode;
            _device = device;
            _devicePlugin = plugin;
            // The checks and initialization happen at Load rather than here, so they run only once
            // the form is actually shown.
            Load += EditProgramdataForm_Load;
        }

        private void EditProgramdataForm_Load(object sender, EventArgs e)
        {
            // A missing device or plug-in surfaces as an exception from the Load handler, before
            // anything is passed to the hosted control.
            if (_device == null)
                throw new NullReferenceException("Device");
            if (_devicePlugin == null)
                throw new NullReferenceException("DevicePlugin");

            // Texts are set before the hosted control gets its values.
            UpdateLanguage();

            uctrl2311ParamProgram_CtrlCopyProgramData1.InitValues(_device, _devicePlugin); ;
        }

        #endregion

        #region " event handler "

        /// <summary>
        /// Updates the language.
        /// </summary>
        public void UpdateLanguage()
        {
            // In the designer there is no entry assembly, so the resource texts are not applied
            // there.
            if (Assembly.GetEntryAssembly() == null)     // !Active in DesignMode
                return;

            // dialog 
            butCancel.Text = Properties.Resources.Quit;

            this.Text = Properties.Resources.ResetStatistic;
        }

        #endregion

        #region " User interface events "

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new MeldaTra.UI.BCURWaitCursor(this))
            {
                // Each known mode maps to one help resource key; any other mode leaves the handler
                // without showing help.
                switch (this._mode)
                {
                    case ProgramEditFormMode.ProgramCopy:                        
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Copy_Programs");
                        break;
                    case ProgramEditFormMode.DefaultInitializing:                        
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Init_Programs");
                        break;
                    case ProgramEditFormMode.CopySensordata:
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Edit_Copy_Sesordata");
                        break;
                    case ProgramEditFormMode.ShiftCounterReset:  
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Shift_Counter");
                        break;
                    case ProgramEditFormMode.ResetStatistic:                        
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Statistic");
                        break;
                    case ProgramEditFormMode.Toolcount:                       
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Program_Data_Reset_Tool_Counter");
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region " IBCDDevicePropertyForm Members "

        /// <summary>
        /// The explicit implementations let interface callers reach the Form's Show and ShowDialog.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            base.Show();
        }

        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The OK button is hidden, so the dialog offers only Cancel and Help. The SetChildIndex
        /// calls put the button panel at index 0, in front of the hosted control.
        /// </summary>
        private void InitializeComponent()
        {
            uctrl2311ParamProgram_CtrlCopyProgramData1 = new uctrl2311ParamProgram_CtrlCopyProgramData();
            panButtonHost.SuspendLayout();
            panButtons.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            // 
            // panButtonHost
            // 
            panButtonHost.Location = new Point(0, 280);
            panButtonHost.Size = new Size(376, 34);
            // 
            // butHelp
            // 
            butHelp.Click += butHelp_Click;
            // 
            // butCancel
            // 
            butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            butOk.Visible = false;
            // 
            // panButtons
            // 
            panButtons.Location = new Point(134, 0);
            // 
            // uctrl2311ParamProgram_CtrlCopyProgramData1
            // 
            uctrl2311ParamProgram_CtrlCopyProgramData1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uctrl2311ParamProgram_CtrlCopyProgramData1.Location = new Point(6, 3);
            uctrl2311ParamProgram_CtrlCopyProgramData1.Name = "uctrl2311ParamProgram_CtrlCopyProgramData1";
            uctrl2311ParamProgram_CtrlCopyProgramData1.Size = new Size(358, 271);
            uctrl2311ParamProgram_CtrlCopyProgramData1.TabIndex = 16;
            // 
            // EditProgramdataForm
            // 
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(376, 314);
            base.Controls.Add(uctrl2311ParamProgram_CtrlCopyProgramData1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "EditProgramdataForm";
            this.Text = "Statistik zurücksetzen";
            base.Controls.SetChildIndex(uctrl2311ParamProgram_CtrlCopyProgramData1, 0);
            base.Controls.SetChildIndex(panButtonHost, 0);
            panButtonHost.ResumeLayout(false);
            panButtons.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
        }

        #endregion
    }
}
