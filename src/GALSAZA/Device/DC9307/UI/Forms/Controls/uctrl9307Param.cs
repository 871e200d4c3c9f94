/*
 * Edits one parameter set in two views that share one area of the control. The basic-settings tabs
 * are bound to the whole parameter object. The program tabs are bound to one measurement program.
 * _ActiveProgram picks the view: -1 shows the basic view, and any index shows that program. Load
 * runs Init, which builds both binding dictionaries, and Initialize then binds them to the model
 * and device, so Initialize has to come after Load. A deep copy in _viewModelParametersOriginal is
 * the baseline for change detection, and it is refreshed when a program is accepted, transmitted,
 * copied or read. The OK, Save and Cancel buttons validate first, then accept a program, write to
 * the device, save to a file or leave the view.
 */
using MeldaTra.Communication;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Forms;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;
using GALSAZA.Device.DC9307.Properties;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls
{
    public class uctrl9307Param : CBCUParameterUserControl
	{
		#region Fields

		/// <summary>
		/// At most one validation problem window is kept. Each check closes and unsubscribes the
		/// previous one before it creates a new window, and drops it once validation passes.
		/// </summary>
		private ValidateProblemForm _validateProblemForm;

		/// <summary>
		/// Static, so it is shared by every instance of this control. It becomes false when a
		/// problem window is closed with Abort. That makes CheckSettings, ValidateProgramSettings
		/// and the validation step of CheckProgramSettings report success without validating. Every
		/// recorded change sets it back to true.
		/// </summary>
		private static bool _ValidateSettingsOn = true;

		/// <summary>
		/// Holds a D9307Parameter typed as object, so every use casts it with "as".
		/// </summary>
		private object _viewModelParameters;
		/// <summary>
		/// The program being edited. SwitchToProgram sets it to the same instance that sits in
		/// Programs of _viewModelParameters, so edits here are edits to the parameter set.
		/// </summary>
		private object _viewModelCurrentProgram;

		/// <summary>
		/// Raised only through the ViewModelCurrentProgram setter, with the new program passed as
		/// sender.
		/// </summary>
		public event EventHandler<EventArgs> DiagViewModelCurrentProgramChanged;

		/// <summary>
		/// Prefix for keys in the user settings. For example, the splitter key becomes
		/// "Ctrl_uctrl9307Param_splitContainerEvaluation".
		/// </summary>
		private const String FORM_KEY = "Ctrl_uctrl9307Param";

		/// <summary>
		/// Deep copy made by CopyModel in Initialize. Property changes are compared against it, and
		/// ProgramModelOriginal clones for the channel and sensor-test controls are taken from it.
		/// </summary>
		private D9307Parameter _viewModelParametersOriginal;
		/// <summary>
		/// Bindings of the basic-settings controls plus PRNR. They are bound to the whole parameter
		/// object and also passed to the problem window for parameter errors.
		/// </summary>
		private BCUIBindingDictonary _bindingsParameter;
        /// <summary>
        /// Bindings of the program controls plus PNAM. They are rebound to each program
        /// SwitchToProgram opens and passed to the problem window for program errors.
        /// </summary>
        private BCUIBindingDictonary _bindingsCurrentProgram;

		// Diese Werte haben wir im Zugriff
		private IBCDDevice _device;
		/// <summary>
		/// Taken from the global factory in Init. It supplies the device manager, rights, user
		/// settings, persistence and help.
		/// </summary>
		private IBCFAppContext _appContext;
		private IBCDDeviceManager _devman;
		/// <summary>
		/// Plug-in from the device manager. It reads and writes programs and parameters and
		/// switches the device's program. Several methods need it to be a CBD9307Pluging and throw
		/// NotSupportedException otherwise.
		/// </summary>
		private IBCDDevicePlugIn _devPlugIn;
		/// <summary>
		/// True while there are changes not yet written or saved. Property changes and keeping an
		/// edited program in CancelDialog set it. Only a successful device write in cmdOk_Click or
		/// a file save clears it. SetStatus shows it in the status strip.
		/// </summary>
		private bool CHANGED = false;
		
		/// <summary>
		/// The PRNR read in Initialize. When the program view closes while online, SwitchParameter
		/// sets the device back to this program.
		/// </summary>
		private int _programDefault = 0;
		/// <summary>
		/// -1 means the basic view is shown. Values of 0 and up are the index into Programs of the
		/// program open for editing.
		/// </summary>
		private int _ActiveProgram = -1;

		/// <summary>
		/// Set once CancelDialog has approved closing from the basic view, so later calls return
		/// true at once. cmdCancel_Click clears it in the program view.
		/// </summary>
		private bool bCheckClosing = false;
		//Flag für die Größe des splitContainerEvaluation
		private bool bSizeSetFlag = false;

        /// <summary>
        /// Tabs of the program view. They are visible and bound only while _ActiveProgram is 0 or
        /// more, and they overlap tabParameter in panAllSettings.
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameterProgram;
        private System.Windows.Forms.TabPage tabAccessControl;
        private System.Windows.Forms.GroupBox grpSps;
        private System.Windows.Forms.TabPage tabProgramChannelSettings;
        private System.Windows.Forms.TabPage tabProgramMeasModes;
        private System.Windows.Forms.TabPage tabProgramEvaluation;
        private System.Windows.Forms.TabPage tabProgramSwitchPoints;
        private System.Windows.Forms.TabPage tabProgramFreeDefinableValues;
        /// <summary>
        /// Tabs of the basic view. They are visible and bound only while _ActiveProgram is -1. The
        /// Profibus page is removed in Initialize when there is no fieldbus.
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameter;
        private System.Windows.Forms.TabPage tabBasicSettings;
        private System.Windows.Forms.TabPage tabSpsOutputs;
        private System.Windows.Forms.TabPage tabOrderSheet;
        private System.Windows.Forms.TabPage tabPrograms;
        private System.Windows.Forms.Panel panAllSettings;
        /// <summary>
        /// Its text is set to Quit or Cancel by SwitchParameter, and cmdCancel_Click reads that
        /// text back to decide whether to close the form or return to the basic view.
        /// </summary>
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TabPage tabSensortest;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsOrderSheet uctrl9307ParamBasicSettingsOrderSheet1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsSpsOutputs uctrl9307ParamBasicSettingsSpsOutputs;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramSwitchpoints uctrl9307ParamProgramSwitchpoints1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramChannelSettings uctrl9307ParamProgramChannelSettings1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramEvaluation uctrl9307ParamProgramEvaluation1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlFreeDefinableValues uctrl9307ParamProgram_CtrlFreeDefinableValues1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsAccess uctrl9307ParamBasicSettingsAccess1;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsBase uctrl9307ParamBasicSettings1;
        private System.Windows.Forms.Label labPNAM;
        /// <summary>
        /// Bound to PNAM of the current program and shown only in the program view.
        /// </summary>
        private MeldaTra.UI.Controls.RestrictedTextBox txtPNAM;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramOverview uctrl9307ParamBasicSettingsProgramOverview1;
        private System.Windows.Forms.GroupBox grpOrderSheet;
        private System.Windows.Forms.GroupBox grpSwitchpoints;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TabPage tabProfibus;
        private System.Windows.Forms.GroupBox grpProfibus;
        private GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProfibus uctrl9307ParamBasicSettingsProfibus1;
        private System.Windows.Forms.Label labCurrentUsedProgram;
        /// <summary>
        /// Bound to PRNR of the parameter set and shown only in the basic view.
        /// </summary>
        private MeldaTra.UI.Controls.NumericUpDownEx numCurrentUsedProgram;
        private System.Windows.Forms.CheckBox chkErrorValidating;

        private uctrl9307ParamProgramMeasuringMode uctrl9307ParamProgramMeasuringMode1;

        /// <summary>
        /// Public sensor-test control. SwitchToProgram gives it the program number, the live
        /// program and a copy of the baseline.
        /// </summary>
        public uctrl9307ParamProgram_CtrlSensortest uctrlParamProgram_CtrlSensortest;
        private SplitContainer splitContainer1;
        private StatusStrip staStatusStripMain;
        /// <summary>
        /// Shows offline, or the device's long type name and serial when online.
        /// </summary>
        private ToolStripStatusLabel tssl_StatusOnline;

        private Panel panMeasuringMode;
        protected internal System.Windows.Forms.Button butHelp;
        /// <summary>
        /// Shows whether CHANGED is set. It is updated by SetStatus.
        /// </summary>
        private ToolStripStatusLabel tssl_StatusChanged;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Only builds the designer layout. Services and bindings are set up in Load, so the
		/// control can be created before any application context exists.
		/// </summary>
		public uctrl9307Param()
		{
			InitializeComponent();
		}

		private void uctrl9307Param_Load(object sender, EventArgs e)
		{
	        // GetEntryAssembly returns null when no managed entry point started the process, as
	        // under a design-time host. Then no resources or services are touched.
	        if (System.Reflection.Assembly.GetEntryAssembly() == null)  
	            return;

		    // The language texts are set before Init. UpdateLanguageUI writes ParentForm.Text, so
		    // the control must already be placed on a form when Load fires.
		    UpdateLanguageUI();
            Init();
        }

        private void _validateProblemForm_FormClosed(object sender, FormClosedEventArgs e)
		{
            // Abort turns validation off for every instance because the flag is static. Any other
            // way of closing the window turns it back on.
            if ((sender as Form).DialogResult == DialogResult.Abort)
                _ValidateSettingsOn = false;
            else
                _ValidateSettingsOn = true;
		}

        #endregion

        #region UI-Sprache

        /// <summary>
        /// Fills tab, group and button captions from the resources. SuspendLayout and ResumeLayout
        /// batch the many text changes into one layout pass.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            this.tabProgramChannelSettings.Text = Properties.Resources.UI_UctrlParamChannelSetting;
            this.tabProgramMeasModes.Text = Properties.Resources.UI_UctrlParamMeasurementMode;
            this.tabProgramEvaluation.Text = Properties.Resources.UI_UctrlParamEvaluation;
            this.tabProgramSwitchPoints.Text = Properties.Resources.UI_UctrlParamSwitchPoints;
            this.tabProgramFreeDefinableValues.Text = Properties.Resources.UI_UctrlParamFreeDefinableValues;

            this.grpSwitchpoints.Text = Properties.Resources.UI_UctrlParamRealtimeSwitchpointSelection;
            this.grpSps.Text = Properties.Resources.UI_UctrlParamSettings;
            this.grpOrderSheet.Text = Properties.Resources.UI_UctrlParamSettings;
            this.grpProfibus.Text = Properties.Resources.UI_UctrlParamSettings;

            this.tabBasicSettings.Text = Properties.Resources.UI_UctrlParamBasicSettings;
            this.tabPrograms.Text = Properties.Resources.UI_UctrlParamMeasurementPrograms;
            this.tabAccessControl.Text = Properties.Resources.UI_UctrlParamAccessAuthorisation;
            this.tabSpsOutputs.Text = Properties.Resources.UI_UctrlParamAssignmentOfThePlcOutputs;
            this.tabOrderSheet.Text = Properties.Resources.UI_UctrlParamOrderSheet;
            this.tabProfibus.Text = Properties.Resources.UI_UctrlParamProfibus;
            this.tabSensortest.Text = Properties.Resources.UI_UctrlParamSensortest;

            this.cmdSave.Text = Properties.Resources.UI_UctrlParamSave;
            this.cmdOk.Text = Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = Properties.Resources.UI_UctrlParamQuit;
            // The resource text has no colon, so it is appended here.
            this.labCurrentUsedProgram.Text = Properties.Resources.UI_UctrlParamUsedProgram + ":";

            // The title names the basic settings because the control always starts in the basic
            // view.
            ParentForm.Text =   String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);

            ResumeLayout();
        }

		#endregion UI-Sprache

		/// <summary>
		/// Does nothing under a design-time host, for the same reason as Load.
		/// </summary>
		private void Init()
		{
            if (System.Reflection.Assembly.GetEntryAssembly() == null)  
                return;

            // The device manager and the plug-in are looked up once here and then reused by every
            // read, write and program switch.
            _appContext = GlobalFactory.CurrentAppContext;
			_devman = _appContext.GetService<IBCDDeviceManager>();
		    _devPlugIn = _devman.GetDevice("9307");

		    // Each helper creates a new dictionary and returns it, so whatever the fields held
		    // before is not used.
		    _bindingsParameter = AddViewBindingsParam(_bindingsParameter);
            _bindingsCurrentProgram = AddViewBindingsParamProgram(_bindingsCurrentProgram);

			// Starts in the basic view, which matches _ActiveProgram being -1.
			tabParameterProgram.Visible = false;

			tabParameterProgram.Dock = DockStyle.Fill; // War im Designer um Scrollbars zu unterdrücken

			tabParameter.Dock = DockStyle.Fill;

            // Clicking a program opens it, copy copies one program into another, and GetProgram
            // loads a missing program. The context handler does nothing.
            this.uctrl9307ParamBasicSettingsProgramOverview1.ProgramButtonClicked += new EventHandler<MeldaTra.Utilities.Events.ECUEventArgs<int>>(uctrl9307ParamBasicSettingsProgramOverview1_ProgramButtonClicked);
            this.uctrl9307ParamBasicSettingsProgramOverview1.ProgramCopyExecute += new EventHandler<MeldaTra.Utilities.Events.ECUEventArgs<int[]>>(uctrl9307ParamBasicSettingsProgramOverview1_ProgramCopyExecute);
            this.uctrl9307ParamBasicSettingsProgramOverview1.GetProgram += new EventHandler<MeldaTra.Utilities.Events.ECUEventArgs<int>>(uctrl9307ParamBasicSettingsProgramOverview1_GetProgram);
            this.uctrl9307ParamBasicSettingsProgramOverview1.ShowContext += new EventHandler<MeldaTra.Utilities.Events.ECUEventArgs<int>>(uctrl9307ParamBasicSettingsProgramOverview1_ShowContext);

		    // The measure list asks through this handler whether a measurement may start while the
		    // program has untransmitted changes.
		    this.uctrl9307ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.CheckProgramChangedEvent += new uctrl9307ParamProgram_CtrlMeasureFileList.CheckProgramChangedEventHandler(uctrlProgramEvaluationMeasure_CheckProgramChangedEvent);
		}

        /// <summary>
        /// Makes a deep copy. The top-level object is cloned first, then each non-null program is
        /// cloned into the target's Programs. Because target is passed by ref, the caller's
        /// variable is replaced. Returns false if any Clone throws, and true otherwise. The loop
        /// assumes target.Programs has at least as many slots as source.Programs.
        /// </summary>
        bool CopyModel(D9307Parameter source, ref D9307Parameter target)
        {
            try
            {
                target = (D9307Parameter)source.Clone();
                // Die anderen Programme werden noch geklont.
                for (int p = 0; p < source.Programs.Length; p++)
                {
                    if (source.Programs[p] != null)
                        target.Programs[p] = (D9307ParameterProgram)source.Programs[p].Clone();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// Returns true when the measurement may go on and false to stop it. An unchanged program
        /// returns true without asking.
        /// </summary>
        private bool uctrlProgramEvaluationMeasure_CheckProgramChangedEvent()
        {
            if ((ViewModelCurrentProgram as D9307ParameterProgram).IsChanged)
            {
                // Yes transmits the program before measuring. No measures with the settings the
                // device already has. Cancel stops.
                var res = MessageBox.Show(Parent, string.Format(Properties.Resources.ProgramSettingsChangedTransmitBeforeMeasMessage, "\n\n"),
                                  Properties.Resources.ChangedMeasurementProgramSettings,
                                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // No lets the measurement go on without writing anything.
                if (res == DialogResult.No)
                {
                    return true;
                }
                else if (res == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    // Messung einmal beenden, sonst neue Messung nicht möglich
                    this.QuitMeasurementMode(false);

                    // Programm prüfen
                    bool bValid = this.CheckProgramSettings((_viewModelParameters as D9307Parameter).Programs[_ActiveProgram], this._device.VersionAsInt);
                    // A validation failure stops the measurement. The problem window is already
                    // shown by CheckProgramSettings.
                    if (!bValid)
                        return false;

                    // Programm übertragen
                    D9307Parameter paramNew = new D9307Parameter();
                    // The write goes through a copy, so changing the Active and Relevant flags
                    // below does not touch the model being edited.
                    this.CopyModel((_viewModelParameters as D9307Parameter), ref paramNew);

                    // Only the open program is sent. PRNR points at it, and the loop sets IsActive
                    // and IsRelevant true for that index and false for every other loaded program.
                    // For example, with _ActiveProgram 3 only Programs[3] keeps both flags.
                    paramNew.IsRelevantC = false;
                    paramNew.PRNR = _ActiveProgram;
                    for (int i = 0; i < paramNew.MaxPrograms; i++)
                    {
                        if (paramNew.Programs[i] != null)
                        {
                            paramNew.Programs[i].IsActive = i == _ActiveProgram;
                            paramNew.Programs[i].IsRelevant = i == _ActiveProgram;
                        }
                    }

                    // Without the send right the user is told and the measurement is stopped.
                    if (!_appContext.RightsDict.GetValue("RightSendParameter"))
                    {
                        MessageBox.Show(Parent, string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"), 
                            Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                    else
                    {
                        // IsChanged is cleared and the baseline replaced with a clone of the
                        // program whatever the write returns. Only the returned value reports a
                        // failed write.
                        bValid = _devPlugIn.WriteParameterToDevice(_device, paramNew, false);
                        (ViewModelCurrentProgram as D9307ParameterProgram).IsChanged = false;
                        _viewModelParametersOriginal.Programs[_ActiveProgram] = (D9307ParameterProgram)(ViewModelCurrentProgram as D9307ParameterProgram).Clone(); // Programm im Original-Programm
                        SetStatus();
                        return bValid;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Validates the open program with the device's firmware version. It needs _ActiveProgram
        /// to be 0 or more.
        /// </summary>
        private bool uctrlChannelSettingsDmsPotiNormRes1_ValidateProgramSettingsCheckEvent()
        {
            return this.CheckProgramSettings((_viewModelParameters as D9307Parameter).Programs[_ActiveProgram], _device.VersionAsInt);
        }

        /// <summary>
        /// Refreshes the teach-in buttons first, because online state and channel types may have
        /// changed, then writes the change text. A "* " prefix marks pending changes. This calls
        /// EnableTeachIn, so _device must already be set.
        /// </summary>
        private void SetStatus()
        {
            EnableTeachIn(); // Teach-In-Button De- bzw. aktivieren
            String sChanged = CHANGED ? String.Format("* {0}", Properties.Resources.UI_UctrlParamParameterChanged) : 
                Properties.Resources.UI_UctrlParamParameterUnchanged;
            SetStatus(sChanged);
        }

        /// <summary>
        /// Setzt die Statusinformationen
        /// </summary>
        public void SetStatus(String sText)
        {
            // A null device, as before Initialize, shows as offline.
            tssl_StatusChanged.Text = sText;
            if (_device == null || !_device.Online)
                tssl_StatusOnline.Text = Properties.Resources.StatusOffline;
            else
            {
                tssl_StatusOnline.Text = string.Format(Properties.Resources.StatusConnectedWith, _device.DeviceTypeNameLong, _device.Serial);
            }
        }

        #region Teach-In

        /// <summary>
        /// Tells whether the given channel (0 to 2) of the open program has a channel type other
        /// than 16. Any other index would throw. In the basic view the answer is always false.
        /// </summary>
        private bool TeachInEnabled(int channel)
        {
            // vor allem bei Grundeinstellungen, aber auch währed der Programmänderungen sicher mal 0!
            if (_ActiveProgram < 0)
                return false;
            // The channel index (0 = X, 1 = Y1, 2 = Y2) names the key, e.g. "KANA_Y2".
            int kana = (_viewModelParameters as D9307Parameter).Programs[_ActiveProgram].GetValue<int>(String.Format("KANA_{0}", new[] { "X", "Y1", "Y2" }[channel]));
            return (kana != 16 ); // nur bei Kanalart <> 16 (= inaktiv)
        }

        #endregion Teach-In

        /// <summary>
        /// Needs _device to be set. GetProgram uses it to choose between reading from the device
        /// and taking a default program.
        /// </summary>
        private bool DeviceIsOnline()
        {
            return _device.Online;
        }

        #region Eventhandling

        /// <summary>
        /// Reading returns the field. Setting it also raises DiagViewModelCurrentProgramChanged.
        /// </summary>
        internal Object ViewModelCurrentProgram
        {
            get { return _viewModelCurrentProgram; }
            set
            {
                _viewModelCurrentProgram = value;
                if (DiagViewModelCurrentProgramChanged != null)
                    DiagViewModelCurrentProgramChanged(value, new EventArgs());
            }
        }

        /// <summary>
        /// Das Programm von einem ausgewählten Programm kopieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void uctrl9307ParamBasicSettingsProgramOverview1_ProgramCopyExecute(object sender, MeldaTra.Utilities.Events.ECUEventArgs<int[]> e)
        {
            // The event carries two program numbers: index 0 is the source and index 1 the target.
            int fromProgramNo = e.Value[0];
            int toProgramNo = e.Value[1];

            D9307Parameter parameters = _viewModelParameters as D9307Parameter;
            D9307ParameterProgram fromProgram = parameters.Programs[fromProgramNo];
            D9307ParameterProgram toProgram = parameters.Programs[toProgramNo];

            // The target slot gets its own clone, so later edits to one program do not change the
            // other.
            toProgram = (D9307ParameterProgram)fromProgram.Clone();

            // The clone still holds the source number and name. The number is corrected here, and
            // the name is copied into the overview's ProgramNames list.
            toProgram.ProgNo = toProgramNo;
            parameters.ProgramNames[toProgramNo] = fromProgram.PNAM;
            parameters.Programs[toProgramNo] = toProgram;

            // The baseline gets a separate clone, so the copied program counts as unchanged until
            // it is edited. The source program must be loaded, or Clone is called on null.
            _viewModelParametersOriginal.Programs[toProgramNo] = (D9307ParameterProgram)toProgram.Clone(); // Programm im Original-Programm
        }


        /// <summary>
        /// Opens the clicked program. A false result, meaning the program could not be loaded, is
        /// ignored and the view stays as it is.
        /// </summary>
        void uctrl9307ParamBasicSettingsProgramOverview1_ProgramButtonClicked(object sender, MeldaTra.Utilities.Events.ECUEventArgs<int> e)
        {
            SwitchToProgram( e.Value );
        }

        /// <summary>
        /// Loads the program into its slot without opening it.
        /// </summary>
        void uctrl9307ParamBasicSettingsProgramOverview1_GetProgram(object sender, MeldaTra.Utilities.Events.ECUEventArgs<int> e)
        {
            GetProgram(e.Value);
        }

        void uctrl9307ParamBasicSettingsProgramOverview1_ShowContext(object sender, MeldaTra.Utilities.Events.ECUEventArgs<int> e)
        {
        }
#endregion

        /// <summary>
        /// Must run after Load, because it binds the dictionaries that Init creates. Expects a
        /// D9307Parameter. A FELD of 0 removes the Profibus tab. Any other FELD tells the Profibus
        /// control which fieldbus type to show.
        /// </summary>
        public void Initialize(object viewModelParameters, IBCDDevice device)
		{
            D9307Parameter parameters = viewModelParameters as D9307Parameter;
            if (parameters.FELD == 0)
            {
                tabParameter.TabPages.Remove(tabProfibus);
            }
            else
            {
                uctrl9307ParamBasicSettingsProfibus1.SetFieldbusType(parameters.FELD);
            }

			_viewModelParameters = viewModelParameters;

		    // The baseline is taken before any bindings exist, so it holds the values as they were
		    // passed in.
		    CopyModel(parameters, ref _viewModelParametersOriginal);
			_device = device;
			// Remembers the program number currently in use, so the device can be set back to it
			// when the program view closes.
			_programDefault = (_viewModelParameters as D9307Parameter).PRNR;

		    // A device that reports no fieldbus also loses the Profibus bindings and tab, so that
		    // control is not bound to the model.
		    if ((_device as CBD9307Device).IdentificationFieldbus == "0")
            {
                uctrl9307ParamBasicSettingsProfibus1.RemoveDataBindings(_bindingsParameter);
                tabParameter.TabPages.Remove(tabProfibus);
            }

            // Bindings are turned on before the model is bound, so the basic tabs show the values
            // at once.
            tabParameter.BindingActiv = true;
            _bindingsParameter.SetBindings(_viewModelParameters);
		    uctrl9307ParamBasicSettingsProgramOverview1.SetBindings(_viewModelParameters );

            this.uctrl9307ParamProgramEvaluation1.Device = _device;
            uctrl9307ParamProgramChannelSettings1.Device = _device as CBD9307Device;
		    this.uctrlParamProgram_CtrlSensortest.Device = _device;

			(_viewModelParameters as D9307Parameter).PropertyChanged += uctrl9307Param_PropertyChanged;

            // Needs _device, which is assigned above, because SetStatus calls EnableTeachIn.
            SetStatus();
		}

        /// <summary>
        /// Fügt dem Dictonary die Controls für die Parameter hinzu
        /// </summary>
        /// <param name="bindingsParameter"></param>
        private BCUIBindingDictonary AddViewBindingsParam(BCUIBindingDictonary bindingsParameter)
        {
            bindingsParameter = new BCUIBindingDictonary();
            //Parameter
            uctrl9307ParamBasicSettings1.AddViewBindings(bindingsParameter);
            uctrl9307ParamBasicSettingsSpsOutputs.AddViewBindings(bindingsParameter);
            uctrl9307ParamBasicSettingsAccess1.AddViewBindings(bindingsParameter);
            uctrl9307ParamBasicSettingsOrderSheet1.AddViewBindings(bindingsParameter);
            uctrl9307ParamBasicSettingsProfibus1.AddViewBindings(bindingsParameter);

            #region Fixe Parameter

            // DataSourceUpdateMode.OnPropertyChanged writes PRNR on every change of the spinner
            // value, not only when focus leaves it.
            bindingsParameter.Add(null, "PRNR", "Value", DataSourceUpdateMode.OnPropertyChanged, numCurrentUsedProgram);
            bindingsParameter.ModelChanged += bindingsParameter_ModelChanged;
            #endregion

            return bindingsParameter;
        }
        /// <summary>
        /// Fügt dem Dictonary die Controls für die Programme hinzu
        /// </summary>
        /// <param name="bindingsParameterProgram"></param>
        private BCUIBindingDictonary AddViewBindingsParamProgram(BCUIBindingDictonary bindingsParameterProgram)
        {
            #region Parameter Programm

	        
            bindingsParameterProgram = new BCUIBindingDictonary();
            uctrl9307ParamProgramSwitchpoints1.AddViewBindings(bindingsParameterProgram);
            uctrl9307ParamProgram_CtrlFreeDefinableValues1.AddViewBindings(bindingsParameterProgram);
            uctrlParamProgram_CtrlSensortest.AddViewBindings(bindingsParameterProgram);
            uctrl9307ParamProgramEvaluation1.AddViewBindings(bindingsParameterProgram);
            uctrl9307ParamProgramChannelSettings1.AddViewBindings(bindingsParameterProgram);
            uctrl9307ParamProgramMeasuringMode1.AddViewBindings(bindingsParameterProgram);

            // The program name is edited in the bottom bar, next to the buttons, rather than on
            // one of the tabs.
            bindingsParameterProgram.Add(null, "PNAM", "Text", DataSourceUpdateMode.OnPropertyChanged, txtPNAM);
            #endregion


            return bindingsParameterProgram;
        }

        void bindingsParameter_ModelChanged(object sender, BCUIBindingModelChangedEventArgs e)
        {
        }

        /// <summary>
        /// Marks the current program and the whole set as changed once the sending program is
        /// initialized. Before that, it only refreshes the status.
        /// </summary>
        void uctrl9307ParamProgramPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((sender as D9307ParameterProgram).IsInitialized)
            {
                (_viewModelCurrentProgram as D9307ParameterProgram).IsChanged = true;
                _ValidateSettingsOn = true;

                CHANGED = true;
            }
            SetStatus();
        }

        /// <summary>
        /// Subscribed to the parameter set in Initialize and to each program opened by
        /// SwitchToProgram. A change on the set itself always counts as a change.
        /// </summary>
        void uctrl9307Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender == _viewModelParameters)
            {
                (_viewModelParameters as D9307Parameter).IsChanged = true;
                _ValidateSettingsOn = true;

                CHANGED = true;
            }
            else if (sender == _viewModelCurrentProgram)
            {
                // Program changes are ignored in the basic view. They are also ignored when ASKA
                // is set and the property name starts with "MSKA". Because && binds tighter than
                // ||, that second test applies only when a program is open.
                if (_ActiveProgram < 0 || (_viewModelCurrentProgram as D9307ParameterProgram).ASKA && e.PropertyName.StartsWith("MSKA"))
                    return;
                // Parameter nur setzen, wenn die entsprechenden Eigenschaften sich unterscheiden
                Object currentValue = (_viewModelCurrentProgram as D9307ParameterProgram).GetValue<Object>(e.PropertyName);
                // For example, if PNAM goes from "A" to "B" while the baseline holds "A", the
                // values differ and both flags are set. Changing it back to "A" returns early, but
                // flags already set stay set.
                Object originalValue = _viewModelParametersOriginal.Programs[_ActiveProgram].GetValue<Object>(e.PropertyName);

                // Nichts machen, wenn die Eigenschaften sich nicht unterscheiden
                if (!(currentValue != null && originalValue != null && !currentValue.Equals(originalValue)) ||
                        currentValue.GetType() == typeof(MeldaTra.Graph.EvalObjects.Envelope.CBCGGraphEnvelopeEditChanel))
                    return;

                (_viewModelCurrentProgram as D9307ParameterProgram).IsChanged = true;
                _ValidateSettingsOn = true;

                CHANGED = true;
            }
            SetStatus();
        }

		/// <summary>
		/// Callers set _ActiveProgram first. The tab visibility still shows the view being left:
		/// visible program tabs mean going back to the basic view, and hidden ones mean a program
		/// is being opened.
		/// </summary>
		private void SwitchParameter()
		{
			if (tabParameterProgram.Visible)
			{
                //Bei neuem Evaluationswindow wird die splitContainerEvaluation resized
                if(bSizeSetFlag)
                _appContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_splitContainerEvaluation", this.uctrl9307ParamProgramEvaluation1.splitContainerEvaluation.SplitterDistance);
				// Änderungen nach Grundeinstellungen
                if (_device.Online)
                {
                    // When online, a measurement still running is ended, with a prompt about
                    // unsaved protocols. The device is then switched back to the program number
                    // remembered in Initialize.
                    QuitMeasurementMode(true);
                    // auf das gemerkte Programm umschalten
                    CBD9307Pluging plugin = _devPlugIn as CBD9307Pluging;
                    if (plugin == null)
                        throw new NotSupportedException(_devPlugIn.GetType().ToString());

                    plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _programDefault);
                }

			    // A problem window about the closed program would refer to controls that are no
			    // longer shown, so it is closed and unsubscribed.
			    if (_validateProblemForm != null)
                {
					_validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
					_validateProblemForm = null;
                }
				// Das Grafik-Steuerelement wird in VisibleChanged gelöscht, kommt bei Visible=false/Visible=true
				this.uctrl9307ParamProgramEvaluation1.evaluationGraph.Visible = false;
				// Clears the measurement file list while the graph is hidden, so it is empty the
				// next time a program is opened.
				this.uctrl9307ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.DeleteFileList();
				this.uctrl9307ParamProgramEvaluation1.evaluationGraph.Visible = true;

                ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);
			}
			else
			{
				// Änderungen nach Programmeinstellungen
		        if (_device.Online)
                {
                    CBD9307Pluging plugin = _devPlugIn as CBD9307Pluging;
                    if (plugin == null)
                        throw new NotSupportedException(_devPlugIn.GetType().ToString());
                    // When online, the device is switched to the opened program, so teach-in and
                    // measurements run with it.
                    plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _ActiveProgram);
                }

		        // Teach-in availability depends on the channel types of the program just opened.
		        EnableTeachIn();

                // For example, opening program 5 gives a title of "<ParameterizeDevice>  -
                // <MeasProgram> 5".
                ParentForm.Text = String.Format("{0}  -  {1} {2}", Properties.Resources.ParameterizeDevice, Properties.Resources.MeasProgram, _ActiveProgram);

			}

			// Every visibility and binding switch follows _ActiveProgram, so the basic and program
			// controls are never shown or bound at the same time.
			tabParameterProgram.Visible = _ActiveProgram >= 0;
			tabParameterProgram.BindingActiv = _ActiveProgram >= 0;
			tabParameter.Visible = _ActiveProgram < 0;
			tabParameter.BindingActiv = _ActiveProgram < 0;
			this.txtPNAM.Visible = this._ActiveProgram >= 0;
			this.labPNAM.Visible = this._ActiveProgram >= 0;
			this.numCurrentUsedProgram.Visible = _ActiveProgram < 0;
			this.labCurrentUsedProgram.Visible = _ActiveProgram < 0;
			// These texts are also state. cmdCancel_Click compares the cancel caption with Quit to
			// choose between closing the form and returning to the basic view.
			this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.Transmit;
			this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.Quit;
			this.cmdSave.Visible = _ActiveProgram < 0;

            // Every switch starts on the channel settings tab, with the evaluation tab showing its
            // window elements.
            tabParameterProgram.SelectedTab = tabProgramChannelSettings;
            this.uctrl9307ParamProgramEvaluation1.ShowEvaluationElements(uctrl9307ParamProgramEvaluation.eEvaType.Window);
		}

        /// <summary>
        /// setzt den Enabled-status des TeachIn-Buttons, basierend auf den Kanalarten
        /// </summary>
        void EnableTeachIn()
        {
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInLowerCalibrationValue.Enabled = 
                this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInUpperCalibrationValue.Enabled = this._device.Online;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInLowerCalibrationValue.Enabled = 
                this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInUpperCalibrationValue.Enabled = this._device.Online;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInLowerCalibrationValue.Enabled =
                this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.cmdTeachInUpperCalibrationValue.Enabled = 
                this._device.Online && TeachInEnabled(2);

            // The update buttons depend only on the online state, never on the channel type.
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.butEndatUpdate.Enabled = this._device.Online;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.butEndatUpdate.Enabled = this._device.Online;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.butEndatUpdate.Enabled = this._device.Online;

            this.uctrlParamProgram_CtrlSensortest.cmdTeachInReferencevalueX.Enabled = this._device.Online;
            this.uctrlParamProgram_CtrlSensortest.cmdTeachInReferencevalueY1.Enabled = this._device.Online;
            this.uctrlParamProgram_CtrlSensortest.cmdTeachInReferencevalueY2.Enabled = this._device.Online && TeachInEnabled(2);
            this.uctrlParamProgram_CtrlSensortest.cmdPerformSensortest.Enabled = this._device.Online;
            //messverfahren
            this.uctrl9307ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.cmdOnline.Enabled = this._device.Online;
        }



        /// <summary>
        /// Initialisiert die Parameter der Programmliste
        /// </summary>
        /// <returns></returns>
        private bool SwitchToProgram(int programNo)
        {
            D9307Parameter param = _viewModelParameters as D9307Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            D9307ParameterProgram program = null;
            if (param.Programs[programNo] != null)
                program = param.Programs[programNo];
            else
                this.GetProgram(programNo); // einlesen
            // nochmal prüfen ...
            if (param.Programs[programNo] != null)
                program = param.Programs[programNo];

            if (program == null)
                return false;

            // An opened program is always marked active and given its slot number as ProgNo.
            if (!program.IsActive)
                program.IsActive = true;

            if (program.ProgNo != programNo)
                program.ProgNo = programNo;

            // Must be set before SwitchParameter, which reads it to choose what to show. IsChanged
            // is reset because only edits from here on count.
            _ActiveProgram = programNo;
            program.IsChanged = false;

            _viewModelCurrentProgram = program;
            // Binds the program controls to this program. When SwitchParameter runs next, the
            // program tabs are still hidden, so it takes the branch that opens a program.
            this._bindingsCurrentProgram.SetBindings(_viewModelCurrentProgram);

            this.SwitchParameter();

            // For example, program 2 gives "<REP_Programname> [<No> 2]:".
            this.labPNAM.Text = String.Format("{0} [{1} {2}]:", Properties.Resources.REP_Programname, Properties.Resources.No, this._ActiveProgram);

            // Programmnummer festlegen
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.Program = this._ActiveProgram;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.Program = this._ActiveProgram;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.Program = this._ActiveProgram;
            this.uctrlParamProgram_CtrlSensortest.Program = this._ActiveProgram;

            // The channel and sensor-test controls get the live program. Each also gets its own
            // clone of the baseline, so changes they make to the original cannot reach the shared
            // baseline.
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.ProgramModel = (D9307ParameterProgram)this._viewModelCurrentProgram;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.ProgramModel = (D9307ParameterProgram)this._viewModelCurrentProgram;
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.ProgramModel = (D9307ParameterProgram)this._viewModelCurrentProgram;

			this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1.ProgramModelOriginal = (D9307ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1.ProgramModelOriginal = (D9307ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();
            this.uctrl9307ParamProgramChannelSettings1.uctrlChannelSettingsY2.uctrlChannelSettingsDmsPotiNormRes1.ProgramModelOriginal = (D9307ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();
            this.uctrlParamProgram_CtrlSensortest.ProgramModel = (D9307ParameterProgram)this._viewModelCurrentProgram;
            this.uctrlParamProgram_CtrlSensortest.ProgramModelOriginal = (D9307ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();

            // The handler is attached only after the bindings are set, so change events raised
            // while binding cannot mark the program as changed.
            program.IsInitialized = true;
            program.PropertyChanged += uctrl9307Param_PropertyChanged;

            return true;
        }

        /// <summary>
        /// Fills an empty program slot. A filled slot returns true without reading. Online, the
        /// program is read from the device. Offline, program 0 of a default parameter object from
        /// the plug-in is used. Returns false when neither gives a program.
        /// </summary>
        public bool GetProgram(int programNo)
        {
            D9307Parameter param = _viewModelParameters as D9307Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            D9307ParameterProgram program = null;

			if (param.Programs[programNo] != null)
                program = param.Programs[programNo];

			if ( program == null )
            {
                D9307ParameterProgram newProgram = null;
                if (this.DeviceIsOnline())
                {
                    CBD9307Pluging plugin = _devPlugIn as CBD9307Pluging;
                    if (plugin == null)
                        throw new NotSupportedException(_devPlugIn.GetType().ToString());

                    newProgram = plugin.ReadProgramFromDevice(_device, programNo) as D9307ParameterProgram;
                }
                else
                {
                    var original = _devPlugIn.GetDeviceParameterObject() as D9307Parameter;
                    if (original != null)
                    {
                        // The default object is created for this call, so the program taken from
                        // it is not shared with any other parameter set.
                        newProgram = original.Programs[0];
                    }
                }
                if (newProgram == null)
                    return false;

                // The baseline gets a clone and the model gets the object itself, so a freshly
                // read program compares as unchanged.
                _viewModelParametersOriginal.Programs[programNo] = (D9307ParameterProgram)newProgram.Clone();

				param.Programs[programNo] = newProgram;
				param.ProgramNames[programNo] = newProgram.PNAM;
                // Whatever source the program came from, it takes the number of the slot it now
                // fills. The overview button then shows it as active and available.
                param.Programs[programNo].ProgNo = programNo;
                this.uctrl9307ParamBasicSettingsProgramOverview1.lButtons[programNo].IsActive = true;
                this.uctrl9307ParamBasicSettingsProgramOverview1.lButtons[programNo].IsAvailable = true;
            }
            return true;
        }

        /// <summary>
        /// The caption tells the views apart. Quit, in the basic view, closes the parent form only
        /// if CancelDialog agrees. Otherwise the open program is left through CancelDialog, which
        /// returns to the basic view.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (cmdCancel.Text == Properties.Resources.Quit)
            {
                if (CancelDialog())
                    ParentForm.Close();
            }
            else
            {
                this.bCheckClosing = false;
                CancelDialog();
            }
        }

		/// <summary>
		/// The saved splitter distance is applied the first time the evaluation tab is shown, not
		/// in Load, when the tab's real size is not yet known.
		/// </summary>
		private void tabParameterProgram_SelectedIndexChanged(object sender,EventArgs e)
		{
            if (System.Reflection.Assembly.GetEntryAssembly() == null)  
                return;

			//Korrektur des Splitter (hohe Anzahl von Stützstellen i.V.mit Darstellung HintereinSchattereinflächen)
			if (this.tabParameterProgram.SelectedTab == this.tabProgramEvaluation)
			{
			    if (!bSizeSetFlag)
			    {
			        _appContext.UserSettings.SettingsDict.SetSplitterDistance
			            (uctrl9307ParamProgramEvaluation1.splitContainerEvaluation,FORM_KEY + "_splitContainerEvaluation");
			        bSizeSetFlag = true;
			    }
			}

		}

		/// <summary>
		/// Darf nur vom aktiven UserControl aufgerufen werden
		/// </summary>
		/// <returns></returns>
		public bool CancelDialog()
		{
		    // Closing has already been approved once, so the question is not asked again.
		    if (bCheckClosing)
		        return true;

			IBCDDevice device = _device;
			if ( _ActiveProgram >= 0 )
			{
				if ( (_viewModelCurrentProgram as D9307ParameterProgram).IsChanged )
				{
					// When the user settings turn off change messages, the answer counts as Yes.
					DialogResult res = DialogResult.Yes;

				    if (_appContext.UserSettings.MessageSettingsChanged)
						res = MessageBox.Show(Parent, string.Format(Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardQuestion,"\n\n"),
							Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				    // Yes discards the edits. Any open envelope edit mode is left, the program is
				    // rolled back with CancelEdit, and the basic view is shown.
				    if ( res == DialogResult.Yes ) 
					{
                        //Falls Freie Bereiche in den Grenzen waren, wird der Edit-Mode bei Abbruch wieder deaktiviert
                        if (uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData1._EditPressed)
                        {
                            uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData1.butEditMode.PerformClick();
                        }
                        else if (uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData2._EditPressed)
                        {
                            uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData2.butEditMode.PerformClick();
                        }
                        (this._viewModelCurrentProgram as D9307ParameterProgram).IsChanged = false;
                        (this._viewModelCurrentProgram as D9307ParameterProgram).CancelEdit();
							_ActiveProgram = -1;

			            SwitchParameter();
						return false;  // soll nicht schließen, sondern zu UI-Hauptansicht
			        }
			        // No keeps the edits, but only if they validate. The overview button is then
			        // marked changed and CHANGED is set, so the kept program is written with the
			        // next transmit.
			        if ( res == DialogResult.No ) 
			        {
			            bool bValid = this.CheckProgramSettings((_viewModelParameters as D9307Parameter).Programs[_ActiveProgram], device.VersionAsInt);
						if ( !bValid )
			                return false;

						uctrl9307ParamBasicSettingsProgramOverview1.lButtons[_ActiveProgram].ChangedState = true;
						CHANGED = true;
						( this._viewModelCurrentProgram as D9307ParameterProgram ).EndEdit();
                        SetStatus();

						_ActiveProgram = -1;
						SwitchParameter();
			            return false; // soll nicht schließen, sondern zu UI-Hauptansicht
			        }
			        // Cancel stays in the program, with the edits still pending.
			        if ( res == DialogResult.Cancel ) 
			        {
			            return false;
					}
			    }
			    else
			    {
                    ( this._viewModelCurrentProgram as D9307ParameterProgram ).EndEdit();
					_ActiveProgram = -1;
					SwitchParameter();
			    }
			}
			else
			{
		        // With no pending changes, or with Yes (also assumed when change messages are
		        // off), closing is allowed and the set is committed with EndEdit.
		        if (CHANGED)
		        {
                    DialogResult res = DialogResult.Yes;
                    if (_appContext.UserSettings.MessageSettingsChanged)
		                res = MessageBox.Show(Parent, String.Format(Properties.Resources.UI_UctrlParamParameterChangedDiscardQuestion,"\n\n"),
		                 Properties.Resources.UI_UctrlParamParameterChangedDiscardTitle, 
		                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
		            // No keeps the form open.
		            if (res == DialogResult.No)
		                return false;
		        }
                this.bCheckClosing = true;
				( this._viewModelParameters as D9307Parameter ).EndEdit();
			    return true;
			}
			return false; // soll nicht schließen, sondern zu UI-Hauptansicht
		}

        /// <summary>
        /// When asked to check for unsaved protocols, the evaluation tab with the measurement
        /// curves is shown first. Ending the measurement is then left to the measure list.
        /// </summary>
        public void QuitMeasurementMode(bool checkUnsavedProtocols)
        {
            if (checkUnsavedProtocols)
            {
                this.tabParameterProgram.SelectedTab = this.tabProgramEvaluation;
                this.uctrl9307ParamProgramEvaluation1.ShowEvaluationElements(uctrl9307ParamProgramEvaluation.eEvaType.MeasurementCurves);
            }
            this.uctrl9307ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.QuitMeasurementMode(checkUnsavedProtocols);
        }

        /// <summary>
        /// Validates the whole parameter set for the given firmware version. On failure, any
        /// previous problem window is replaced by a new modeless one on top, so the method returns
        /// false at once without waiting for it.
        /// </summary>
        private bool CheckSettings(D9307Parameter param, int iFwVersion)
        {
            // With validation turned off, everything passes.
            if (!_ValidateSettingsOn)
                return true;
            bool res = param.ValidateSettings(iFwVersion);
            if (!res)
            {
                if (_validateProblemForm != null)
                {
					_validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
					_validateProblemForm = null;
                }
                _validateProblemForm = new ValidateProblemForm(param, this._bindingsParameter, iFwVersion);
                _validateProblemForm.FormClosed += _validateProblemForm_FormClosed;
                _validateProblemForm.TopMost = true;
				_validateProblemForm.Show(Parent);
            }
            else
            {
                if (_validateProblemForm != null)
                {
					_validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
					_validateProblemForm = null;
                }
            }
            return res;
        }

        /// <summary>
        /// With validation turned off, this returns true before CheckProgramSettings runs, so the
        /// envelope edit check is also skipped.
        /// </summary>
        public bool ValidateProgramSettings()
        {
            if (!_ValidateSettingsOn)
                return true;
            bool res = this.CheckProgramSettings((_viewModelParameters as D9307Parameter).Programs[_ActiveProgram], _device.VersionAsInt);
            return res;
        }
        /// <summary>
        /// Validiert einmal einzelne Programmänderungen (in der Presenter-Schicht) und kontrolliert alle Änderungen der Parameter in Ahängigkeit des Programms (in der Controller-Schicht)
        /// </summary>
        /// <param name="prog"></param>
        /// <param name="iFwVersion"></param>
        /// <returns></returns>
        private bool CheckProgramSettings(D9307ParameterProgram prog, int iFwVersion)
        {
            //Post-Evaluation Editierung darf Validierung nicht passieren lassen
            if (uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData1._EditPressed)
            {
                tabParameterProgram.SelectedTab = tabProgramEvaluation;
                uctrl9307ParamProgramEvaluation1.ShowEvaluationElements(uctrl9307ParamProgramEvaluation.eEvaType.Envelope);
                uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndex = 0;
                DialogResult result = MessageBox.Show(this, string.Format(Properties.Resources.EditEnvelopeIncomplete, 1, Environment.NewLine + Environment.NewLine,
                                  Properties.Resources.Cancel, Properties.Resources.Accept),
                                  Properties.Resources.EditEnevolpe,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
            else if(uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData2._EditPressed)
            {
                tabParameterProgram.SelectedTab = tabProgramEvaluation;
                uctrl9307ParamProgramEvaluation1.ShowEvaluationElements(uctrl9307ParamProgramEvaluation.eEvaType.Envelope);
                uctrl9307ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndex = 1;
                DialogResult result = MessageBox.Show(this, string.Format(Properties.Resources.EditEnvelopeIncomplete, 2, Environment.NewLine + Environment.NewLine,
                                  Properties.Resources.Accept, Properties.Resources.Cancel),
                                  Properties.Resources.EditEnevolpe, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               
                return false;
            }

            if (!_ValidateSettingsOn)
                return true;

            // Program validation also gets the device, unlike the whole-set check in
            // CheckSettings.
            bool res = prog.ValidateSettings(iFwVersion,_device as CBD9307Device);

            if (!res)
            {
                if (_validateProblemForm != null)
                {
					_validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
					_validateProblemForm = null;
                }
                // The problem window gets the program bindings, so it works with the program
                // controls, not the basic ones.
                _validateProblemForm = new ValidateProblemForm(prog, _bindingsCurrentProgram, iFwVersion, _device as CBD9307Device);
                _validateProblemForm.FormClosed += _validateProblemForm_FormClosed;
                _validateProblemForm.TopMost = true;
				_validateProblemForm.Show(Parent);
            }
            else
            {
                if (_validateProblemForm != null)
                {
					_validateProblemForm.Close();
                    _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
					_validateProblemForm = null;
                }
            }
            return res;
        }

		/// <summary>
		/// In the program view the button accepts the program. In the basic view it transmits the
		/// whole parameter set to the device.
		/// </summary>
		private void cmdOk_Click(object sender, EventArgs e)
		{
			IBCDDevice device = _device;
			if ( _ActiveProgram >= 0 ) 
			{
			    bool res = this.CheckProgramSettings((_viewModelParameters as D9307Parameter).Programs[_ActiveProgram], device.VersionAsInt);
				if ( !res )
			        return;
				// The overview button is marked before IsChanged is cleared, because its state is
				// read from that flag.
				uctrl9307ParamBasicSettingsProgramOverview1.lButtons[_ActiveProgram].ChangedState = (_viewModelParameters as D9307Parameter).Programs[_ActiveProgram].IsChanged;
				( this._viewModelParameters as D9307Parameter ).EndEdit();
                (_viewModelCurrentProgram as D9307ParameterProgram).IsChanged = false;
                // The accepted program becomes the new baseline, so later comparisons start from
                // the accepted values.
                _viewModelParametersOriginal.Programs[_ActiveProgram] = (D9307ParameterProgram)(_viewModelCurrentProgram as D9307ParameterProgram).Clone(); // Programm im Original-Programm

                SetStatus();
                _ActiveProgram = -1;
				SwitchParameter();
			}
			else
			{
				// Transmitting needs a valid set and the send right.
				bool res = this.CheckSettings(_viewModelParameters as D9307Parameter, device.VersionAsInt);
				if ( !res )
			        return;
                if (!_appContext.RightsDict.GetValue("RightSendParameter"))
                {
                    MessageBox.Show(Parent, string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                        Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A device with no serial cannot be written to directly, so the user picks one
                    // from the current device list. Closing the picker without a device, or a
                    // device without communication settings, cancels.
                    if (string.IsNullOrEmpty(device.Serial))
                    {
                        var devMan = _appContext.GetService<IBCDDeviceManager>();
                        var devices = devMan.DeviceListControler.CurrentDeviceList(typeof(CBD9307Device));
                        if (devices.Count > 0)
                        {
                            var selectDeviceForm = new SelectDevice();
                            selectDeviceForm.ShowDevices(devices);
                            selectDeviceForm.ShowDialog(_appContext.MainForm);

                            if (selectDeviceForm.SelectedDevice == null || selectDeviceForm.SelectedDevice.CommunicationSettings == null)
                                return;
                            device = selectDeviceForm.SelectedDevice;
                        }
                        else
                        {
                            var msgResult = MessageBox.Show(this.Parent, Properties.Resources.DeviceListNoDeviceMessage, Properties.Resources.DeviceListNoDeviceTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return; // Keine Aktionsauswahl an dieser Stelle möglich, da Kommunikationseinstellungen für die Geräteliste benötigt werden!
                        }
                    }

                    // When the user settings ask for it, the user confirms that the device's
                    // parameters will be overwritten.
                    if (_appContext.UserSettings.MessageUploadDownload )
                    {
                        DialogResult result = MessageBox.Show(Properties.Resources.DeviceParameterOverwriteMessage, Properties.Resources.ParameterizeDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result != System.Windows.Forms.DialogResult.Yes)
                            return;
                    }

                    ((IEditableObject)this._viewModelParameters).EndEdit();
                    // CHANGED is cleared only when the write succeeds. The status is refreshed
                    // either way.
                    if (_devPlugIn.WriteParameterToDevice(device, this._viewModelParameters as D9307Parameter, false))
				        CHANGED = false;
				    SetStatus();
                }
            }
		}

		/// <summary>
		/// Saving needs a valid set. The file dialog takes its title, filter and default extension
		/// from the plug-in's Param file type, and starts in the parameter folder.
		/// </summary>
		private void cmdSave_Click(object sender, EventArgs e)
		{
		    bool res = CheckSettings(_viewModelParameters as D9307Parameter,_device.VersionAsInt);
			if ( !res )
			    return;
            ICBCUFileFilterAndExtensions fileTypes = _devPlugIn.FileExtensionDictionary[EBCUFileTyps.Param];
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Properties.Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = fileTypes.FileDialogFilter,
                DefaultExt = fileTypes.FileDefaultExt,
                InitialDirectory = _appContext.ApplicationSettings.DirectoryParam
            };

            String sNow = CBCUFormat.GetFormattedDateTime(DateTime.Now);
		    String sSourceText = Properties.Resources.UI_UctrlParamSavedParameter;
		    // The suggested name shows where the set came from: a new object, the database or the
		    // device. Any other source uses the generic saved text. For example, a set read from a
		    // device gets "<now>_<OnlineDeviceParameter>.<ext>".
		    if ((_viewModelParameters as D9307Parameter).Info_Source_Current == EBCPParameterSource.NewObject)
            {
                sSourceText = Properties.Resources.NewDeviceParameter;
            }
            else if ((_viewModelParameters as D9307Parameter).Info_Source_Current == EBCPParameterSource.DataBase)
		    {
                sSourceText = Properties.Resources.FileDeviceParameter;
		    }
            else if ((_viewModelParameters as D9307Parameter).Info_Source_Current == EBCPParameterSource.Device)
		    {
                sSourceText = Properties.Resources.OnlineDeviceParameter;
		    }

            // Vorschlagsnamen erstellen
		    dialog.FileName = String.Format("{0}_{1}.{2}",sNow, sSourceText, fileTypes.FileDefaultExt);
		    DialogResult result = dialog.ShowDialog();
		    // Only Cancel aborts. Any other dialog result goes on to save.
		    if (result == DialogResult.Cancel) 
		        return;

			IBCPPersistenceProvider fileProvider = _appContext.GetService<IBCPPersistenceProvider>();
            fileProvider.Save(dialog.FileName, _viewModelParameters);

			// After a save the set counts as unchanged, even though nothing was written to the
			// device.
			CHANGED = false;
			SetStatus();
		}

        /// <summary>
        /// Chooses a help topic from the view and its selected tab, compared by tab name. If no tab
        /// matches, no help is shown.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            var parentForm = ParentForm;
            using (new BCURWaitCursor(parentForm))  // Der Cursor auf der Form wird auf UI.WaitCursor zurückgesetzt, darum hier kein LeftMouseButton nach Beendigung nötig.
            {
                if (_ActiveProgram == -1)
                {
                    if (tabParameter.SelectedTab.Name == tabBasicSettings.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Setup");
                    else if (tabParameter.SelectedTab.Name == tabPrograms.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Program");
                    else if (tabParameter.SelectedTab.Name == tabAccessControl.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Access");
                    else if (tabParameter.SelectedTab.Name == tabSpsOutputs.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Plc");
                    else if (tabParameter.SelectedTab.Name == tabOrderSheet.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Ordersheet");
                    else if (tabParameter.SelectedTab.Name == tabProfibus.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Profibus");
                }
                else
                {
                    if (tabParameterProgram.SelectedTab.Name == tabProgramChannelSettings.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_ChannelSettings");
                    else if (tabParameterProgram.SelectedTab.Name == tabProgramMeasModes.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_MeasurementMode");
                    else if (tabParameterProgram.SelectedTab.Name == tabProgramEvaluation.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Evaluation");
                    else if (tabParameterProgram.SelectedTab.Name == tabProgramSwitchPoints.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Switchpoints");
                    else if (tabParameterProgram.SelectedTab.Name == tabSensortest.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Sensortest");
                    else if (tabParameterProgram.SelectedTab.Name == tabProgramFreeDefinableValues.Name)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_UserDefinedValues");
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when the control is disposed explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always disposed, whether or not there was a component container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both tab controls fill panAllSettings and overlap, so their Visible
        /// flags decide which one shows. That panel fills the upper part of splitContainer1. The
        /// lower panel is fixed and holds the buttons, the name and program fields and the status
        /// strip. The program spinner allows 0 to 127, and the name box takes at most 20
        /// characters. The Load and tab-change handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrl9307Param));
            this.tabParameterProgram = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabProgramChannelSettings = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamProgramChannelSettings1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramChannelSettings();
            this.tabProgramMeasModes = new System.Windows.Forms.TabPage();
            this.panMeasuringMode = new System.Windows.Forms.Panel();
            this.uctrl9307ParamProgramMeasuringMode1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramMeasuringMode();
            this.tabProgramEvaluation = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamProgramEvaluation1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramEvaluation();
            this.tabProgramSwitchPoints = new System.Windows.Forms.TabPage();
            this.grpSwitchpoints = new System.Windows.Forms.GroupBox();
            this.uctrl9307ParamProgramSwitchpoints1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.uctrl9307ParamProgramSwitchpoints();
            this.tabSensortest = new System.Windows.Forms.TabPage();
            this.uctrlParamProgram_CtrlSensortest = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlSensortest();
            this.tabProgramFreeDefinableValues = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlFreeDefinableValues();
            this.grpSps = new System.Windows.Forms.GroupBox();
            this.uctrl9307ParamBasicSettingsSpsOutputs = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsSpsOutputs();
            this.tabAccessControl = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamBasicSettingsAccess1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsAccess();
            this.tabParameter = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabBasicSettings = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamBasicSettings1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsBase();
            this.tabPrograms = new System.Windows.Forms.TabPage();
            this.uctrl9307ParamBasicSettingsProgramOverview1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramOverview();
            this.tabSpsOutputs = new System.Windows.Forms.TabPage();
            this.tabOrderSheet = new System.Windows.Forms.TabPage();
            this.grpOrderSheet = new System.Windows.Forms.GroupBox();
            this.uctrl9307ParamBasicSettingsOrderSheet1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsOrderSheet();
            this.tabProfibus = new System.Windows.Forms.TabPage();
            this.grpProfibus = new System.Windows.Forms.GroupBox();
            this.uctrl9307ParamBasicSettingsProfibus1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProfibus();
            this.panAllSettings = new System.Windows.Forms.Panel();
            this.labPNAM = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtPNAM = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.labCurrentUsedProgram = new System.Windows.Forms.Label();
            this.numCurrentUsedProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.chkErrorValidating = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.butHelp = new System.Windows.Forms.Button();
            this.staStatusStripMain = new System.Windows.Forms.StatusStrip();
            this.tssl_StatusChanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_StatusOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabParameterProgram.SuspendLayout();
            this.tabProgramChannelSettings.SuspendLayout();
            this.tabProgramMeasModes.SuspendLayout();
            this.panMeasuringMode.SuspendLayout();
            this.tabProgramEvaluation.SuspendLayout();
            this.tabProgramSwitchPoints.SuspendLayout();
            this.grpSwitchpoints.SuspendLayout();
            this.tabSensortest.SuspendLayout();
            this.tabProgramFreeDefinableValues.SuspendLayout();
            this.grpSps.SuspendLayout();
            this.tabAccessControl.SuspendLayout();
            this.tabParameter.SuspendLayout();
            this.tabBasicSettings.SuspendLayout();
            this.tabPrograms.SuspendLayout();
            this.tabSpsOutputs.SuspendLayout();
            this.tabOrderSheet.SuspendLayout();
            this.grpOrderSheet.SuspendLayout();
            this.tabProfibus.SuspendLayout();
            this.grpProfibus.SuspendLayout();
            this.panAllSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentUsedProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.staStatusStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tabParameterProgram
            // 
            this.tabParameterProgram.Controls.Add(this.tabProgramChannelSettings);
            this.tabParameterProgram.Controls.Add(this.tabProgramMeasModes);
            this.tabParameterProgram.Controls.Add(this.tabProgramEvaluation);
            this.tabParameterProgram.Controls.Add(this.tabProgramSwitchPoints);
            this.tabParameterProgram.Controls.Add(this.tabSensortest);
            this.tabParameterProgram.Controls.Add(this.tabProgramFreeDefinableValues);
            this.tabParameterProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameterProgram.Location = new System.Drawing.Point(0, 0);
            this.tabParameterProgram.Name = "tabParameterProgram";
            this.tabParameterProgram.SelectedIndex = 0;
            this.tabParameterProgram.Size = new System.Drawing.Size(1022, 469);
            this.tabParameterProgram.TabIndex = 17;
            this.tabParameterProgram.SelectedIndexChanged += new System.EventHandler(tabParameterProgram_SelectedIndexChanged);
            // 
            // tabProgramChannelSettings
            // 
            this.tabProgramChannelSettings.Controls.Add(this.uctrl9307ParamProgramChannelSettings1);
            this.tabProgramChannelSettings.Location = new System.Drawing.Point(4, 22);
            this.tabProgramChannelSettings.Name = "tabProgramChannelSettings";
            this.tabProgramChannelSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabProgramChannelSettings.Size = new System.Drawing.Size(1014, 443);
            this.tabProgramChannelSettings.TabIndex = 6;
            this.tabProgramChannelSettings.Text = "Kanaleinstellung";
            this.tabProgramChannelSettings.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamProgramChannelSettings1
            // 
            this.uctrl9307ParamProgramChannelSettings1.AutoScroll = true;
            this.uctrl9307ParamProgramChannelSettings1.BindingActiv = false;
            this.uctrl9307ParamProgramChannelSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamProgramChannelSettings1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9307ParamProgramChannelSettings1.Margin = new System.Windows.Forms.Padding(0);
            this.uctrl9307ParamProgramChannelSettings1.Name = "uctrl9307ParamProgramChannelSettings1";
            this.uctrl9307ParamProgramChannelSettings1.Size = new System.Drawing.Size(1008, 437);
            this.uctrl9307ParamProgramChannelSettings1.TabIndex = 0;
            // 
            // tabProgramMeasModes
            // 
            this.tabProgramMeasModes.AutoScroll = true;
            this.tabProgramMeasModes.AutoScrollMinSize = new System.Drawing.Size(425, 578);
            this.tabProgramMeasModes.Controls.Add(this.panMeasuringMode);
            this.tabProgramMeasModes.Location = new System.Drawing.Point(4, 22);
            this.tabProgramMeasModes.Name = "tabProgramMeasModes";
            this.tabProgramMeasModes.Padding = new System.Windows.Forms.Padding(6);
            this.tabProgramMeasModes.Size = new System.Drawing.Size(1014, 443);
            this.tabProgramMeasModes.TabIndex = 7;
            this.tabProgramMeasModes.Text = "Messverfahren";
            this.tabProgramMeasModes.UseVisualStyleBackColor = true;
            // 
            // panMeasuringMode
            // 
            this.panMeasuringMode.Controls.Add(this.uctrl9307ParamProgramMeasuringMode1);
            this.panMeasuringMode.Location = new System.Drawing.Point(9, 9);
            this.panMeasuringMode.Name = "panMeasuringMode";
            this.panMeasuringMode.Size = new System.Drawing.Size(623, 573);
            this.panMeasuringMode.TabIndex = 3;
            // 
            // uctrl9307ParamProgramMeasuringMode1
            // 
            this.uctrl9307ParamProgramMeasuringMode1.BindingActiv = true;
            this.uctrl9307ParamProgramMeasuringMode1.Location = new System.Drawing.Point(0, -3);
            this.uctrl9307ParamProgramMeasuringMode1.Name = "uctrl9307ParamProgramMeasuringMode1";
            this.uctrl9307ParamProgramMeasuringMode1.Size = new System.Drawing.Size(582, 566);
            this.uctrl9307ParamProgramMeasuringMode1.TabIndex = 2;
            // 
            // tabProgramEvaluation
            // 
            this.tabProgramEvaluation.Controls.Add(this.uctrl9307ParamProgramEvaluation1);
            this.tabProgramEvaluation.Location = new System.Drawing.Point(4, 22);
            this.tabProgramEvaluation.Name = "tabProgramEvaluation";
            this.tabProgramEvaluation.Size = new System.Drawing.Size(1014, 443);
            this.tabProgramEvaluation.TabIndex = 11;
            this.tabProgramEvaluation.Text = "Bewertung";
            this.tabProgramEvaluation.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamProgramEvaluation1
            // 
            this.uctrl9307ParamProgramEvaluation1.BindingActiv = true;
            this.uctrl9307ParamProgramEvaluation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamProgramEvaluation1.Location = new System.Drawing.Point(0, 0);
            this.uctrl9307ParamProgramEvaluation1.Name = "uctrl9307ParamProgramEvaluation1";
            this.uctrl9307ParamProgramEvaluation1.Size = new System.Drawing.Size(1014, 443);
            this.uctrl9307ParamProgramEvaluation1.TabIndex = 0;
            // 
            // tabProgramSwitchPoints
            // 
            this.tabProgramSwitchPoints.Controls.Add(this.grpSwitchpoints);
            this.tabProgramSwitchPoints.Location = new System.Drawing.Point(4, 22);
            this.tabProgramSwitchPoints.Name = "tabProgramSwitchPoints";
            this.tabProgramSwitchPoints.Size = new System.Drawing.Size(1014, 443);
            this.tabProgramSwitchPoints.TabIndex = 8;
            this.tabProgramSwitchPoints.Text = "Schaltpunkte";
            this.tabProgramSwitchPoints.UseVisualStyleBackColor = true;
            // 
            // grpSwitchpoints
            // 
            this.grpSwitchpoints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSwitchpoints.Controls.Add(this.uctrl9307ParamProgramSwitchpoints1);
            this.grpSwitchpoints.Location = new System.Drawing.Point(3, 3);
            this.grpSwitchpoints.Name = "grpSwitchpoints";
            this.grpSwitchpoints.Size = new System.Drawing.Size(1008, 169);
            this.grpSwitchpoints.TabIndex = 1;
            this.grpSwitchpoints.TabStop = false;
            this.grpSwitchpoints.Text = "Anwahl Echtzeit-Schaltpunkte";
            // 
            // uctrl9307ParamProgramSwitchpoints1
            // 
            this.uctrl9307ParamProgramSwitchpoints1.BindingActiv = true;
            this.uctrl9307ParamProgramSwitchpoints1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamProgramSwitchpoints1.Name = "uctrl9307ParamProgramSwitchpoints1";
            this.uctrl9307ParamProgramSwitchpoints1.Size = new System.Drawing.Size(500, 169);
            this.uctrl9307ParamProgramSwitchpoints1.TabIndex = 0;
            // 
            // tabSensortest
            // 
            this.tabSensortest.Controls.Add(this.uctrlParamProgram_CtrlSensortest);
            this.tabSensortest.Location = new System.Drawing.Point(4, 22);
            this.tabSensortest.Name = "tabSensortest";
            this.tabSensortest.Size = new System.Drawing.Size(1014, 443);
            this.tabSensortest.TabIndex = 13;
            this.tabSensortest.Text = "Sensortest";
            this.tabSensortest.UseVisualStyleBackColor = true;
            // 
            // uctrlParamProgram_CtrlSensortest
            // 
            this.uctrlParamProgram_CtrlSensortest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlParamProgram_CtrlSensortest.BindingActiv = true;
            this.uctrlParamProgram_CtrlSensortest.Device = null;
            this.uctrlParamProgram_CtrlSensortest.Location = new System.Drawing.Point(3, 3);
            this.uctrlParamProgram_CtrlSensortest.Name = "uctrlParamProgram_CtrlSensortest";
            this.uctrlParamProgram_CtrlSensortest.Size = new System.Drawing.Size(1008, 444);
            this.uctrlParamProgram_CtrlSensortest.TabIndex = 0;
            // 
            // tabProgramFreeDefinableValues
            // 
            this.tabProgramFreeDefinableValues.Controls.Add(this.uctrl9307ParamProgram_CtrlFreeDefinableValues1);
            this.tabProgramFreeDefinableValues.Location = new System.Drawing.Point(4, 22);
            this.tabProgramFreeDefinableValues.Name = "tabProgramFreeDefinableValues";
            this.tabProgramFreeDefinableValues.Size = new System.Drawing.Size(1014, 443);
            this.tabProgramFreeDefinableValues.TabIndex = 12;
            this.tabProgramFreeDefinableValues.Text = "Frei definierbare Werte";
            this.tabProgramFreeDefinableValues.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamProgram_CtrlFreeDefinableValues1
            // 
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.AutoScroll = true;
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.BindingActiv = false;
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.Location = new System.Drawing.Point(0, 0);
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.MinimumSize = new System.Drawing.Size(676, 442);
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.Name = "uctrl9307ParamProgram_CtrlFreeDefinableValues1";
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.Size = new System.Drawing.Size(1014, 443);
            this.uctrl9307ParamProgram_CtrlFreeDefinableValues1.TabIndex = 0;
            // 
            // grpSps
            // 
            this.grpSps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSps.Controls.Add(this.uctrl9307ParamBasicSettingsSpsOutputs);
            this.grpSps.Location = new System.Drawing.Point(3, 3);
            this.grpSps.Name = "grpSps";
            this.grpSps.Size = new System.Drawing.Size(180, 402);
            this.grpSps.TabIndex = 12;
            this.grpSps.TabStop = false;
            this.grpSps.Text = "Einstellungen";
            // 
            // uctrl9307ParamBasicSettingsSpsOutputs
            // 
            this.uctrl9307ParamBasicSettingsSpsOutputs.AutoScroll = true;
            this.uctrl9307ParamBasicSettingsSpsOutputs.BindingActiv = true;
            this.uctrl9307ParamBasicSettingsSpsOutputs.Location = new System.Drawing.Point(6, 19);
            this.uctrl9307ParamBasicSettingsSpsOutputs.Name = "uctrl9307ParamBasicSettingsSpsOutputs";
            this.uctrl9307ParamBasicSettingsSpsOutputs.Size = new System.Drawing.Size(713, 377);
            this.uctrl9307ParamBasicSettingsSpsOutputs.TabIndex = 13;
            // 
            // tabAccessControl
            // 
            this.tabAccessControl.Controls.Add(this.uctrl9307ParamBasicSettingsAccess1);
            this.tabAccessControl.Location = new System.Drawing.Point(4, 22);
            this.tabAccessControl.Name = "tabAccessControl";
            this.tabAccessControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccessControl.Size = new System.Drawing.Size(192, 74);
            this.tabAccessControl.TabIndex = 2;
            this.tabAccessControl.Text = "Zugriffsberechtigung";
            this.tabAccessControl.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamBasicSettingsAccess1
            // 
            this.uctrl9307ParamBasicSettingsAccess1.AutoScroll = true;
            this.uctrl9307ParamBasicSettingsAccess1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsAccess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamBasicSettingsAccess1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9307ParamBasicSettingsAccess1.Name = "uctrl9307ParamBasicSettingsAccess1";
            this.uctrl9307ParamBasicSettingsAccess1.Size = new System.Drawing.Size(186, 68);
            this.uctrl9307ParamBasicSettingsAccess1.TabIndex = 0;
            // 
            // tabParameter
            // 
            this.tabParameter.Controls.Add(this.tabBasicSettings);
            this.tabParameter.Controls.Add(this.tabPrograms);
            this.tabParameter.Controls.Add(this.tabAccessControl);
            this.tabParameter.Controls.Add(this.tabSpsOutputs);
            this.tabParameter.Controls.Add(this.tabOrderSheet);
            this.tabParameter.Controls.Add(this.tabProfibus);
            this.tabParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameter.Location = new System.Drawing.Point(0, 0);
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.SelectedIndex = 0;
            this.tabParameter.Size = new System.Drawing.Size(1022, 469);
            this.tabParameter.TabIndex = 1;
            // 
            // tabBasicSettings
            // 
            this.tabBasicSettings.Controls.Add(this.uctrl9307ParamBasicSettings1);
            this.tabBasicSettings.Location = new System.Drawing.Point(4, 22);
            this.tabBasicSettings.Name = "tabBasicSettings";
            this.tabBasicSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasicSettings.Size = new System.Drawing.Size(1014, 443);
            this.tabBasicSettings.TabIndex = 0;
            this.tabBasicSettings.Text = "Grundeinstellungen";
            this.tabBasicSettings.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamBasicSettings1
            // 
            this.uctrl9307ParamBasicSettings1.BindingActiv = false;
            this.uctrl9307ParamBasicSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamBasicSettings1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9307ParamBasicSettings1.Name = "uctrl9307ParamBasicSettings1";
            this.uctrl9307ParamBasicSettings1.Size = new System.Drawing.Size(1008, 437);
            this.uctrl9307ParamBasicSettings1.TabIndex = 0;
            // 
            // tabPrograms
            // 
            this.tabPrograms.Controls.Add(this.uctrl9307ParamBasicSettingsProgramOverview1);
            this.tabPrograms.Location = new System.Drawing.Point(4, 22);
            this.tabPrograms.Name = "tabPrograms";
            this.tabPrograms.Size = new System.Drawing.Size(192, 74);
            this.tabPrograms.TabIndex = 3;
            this.tabPrograms.Text = "Messprogramme";
            this.tabPrograms.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamBasicSettingsProgramOverview1
            // 
            this.uctrl9307ParamBasicSettingsProgramOverview1.AutoScroll = true;
            this.uctrl9307ParamBasicSettingsProgramOverview1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsProgramOverview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9307ParamBasicSettingsProgramOverview1.Location = new System.Drawing.Point(0, 0);
            this.uctrl9307ParamBasicSettingsProgramOverview1.Name = "uctrl9307ParamBasicSettingsProgramOverview1";
            this.uctrl9307ParamBasicSettingsProgramOverview1.Size = new System.Drawing.Size(192, 74);
            this.uctrl9307ParamBasicSettingsProgramOverview1.TabIndex = 0;
            // 
            // tabSpsOutputs
            // 
            this.tabSpsOutputs.Controls.Add(this.grpSps);
            this.tabSpsOutputs.Location = new System.Drawing.Point(4, 22);
            this.tabSpsOutputs.Name = "tabSpsOutputs";
            this.tabSpsOutputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpsOutputs.Size = new System.Drawing.Size(192, 74);
            this.tabSpsOutputs.TabIndex = 1;
            this.tabSpsOutputs.Text = "Zuordnung der SPS Ausgänge";
            this.tabSpsOutputs.UseVisualStyleBackColor = true;
            // 
            // tabOrderSheet
            // 
            this.tabOrderSheet.Controls.Add(this.grpOrderSheet);
            this.tabOrderSheet.Location = new System.Drawing.Point(4, 22);
            this.tabOrderSheet.Name = "tabOrderSheet";
            this.tabOrderSheet.Size = new System.Drawing.Size(192, 74);
            this.tabOrderSheet.TabIndex = 2;
            this.tabOrderSheet.Text = "Auftragsblatt";
            this.tabOrderSheet.UseVisualStyleBackColor = true;
            // 
            // grpOrderSheet
            // 
            this.grpOrderSheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOrderSheet.Controls.Add(this.uctrl9307ParamBasicSettingsOrderSheet1);
            this.grpOrderSheet.Location = new System.Drawing.Point(3, 3);
            this.grpOrderSheet.Name = "grpOrderSheet";
            this.grpOrderSheet.Size = new System.Drawing.Size(183, 368);
            this.grpOrderSheet.TabIndex = 1;
            this.grpOrderSheet.TabStop = false;
            this.grpOrderSheet.Text = "Einstellungen";
            // 
            // uctrl9307ParamBasicSettingsOrderSheet1
            // 
            this.uctrl9307ParamBasicSettingsOrderSheet1.AutoScroll = true;
            this.uctrl9307ParamBasicSettingsOrderSheet1.BindingActiv = true;
            this.uctrl9307ParamBasicSettingsOrderSheet1.Location = new System.Drawing.Point(15, 19);
            this.uctrl9307ParamBasicSettingsOrderSheet1.Name = "uctrl9307ParamBasicSettingsOrderSheet1";
            this.uctrl9307ParamBasicSettingsOrderSheet1.SINR = 1;
            this.uctrl9307ParamBasicSettingsOrderSheet1.Size = new System.Drawing.Size(661, 350);
            this.uctrl9307ParamBasicSettingsOrderSheet1.TabIndex = 0;
            // 
            // tabProfibus
            // 
            this.tabProfibus.Controls.Add(this.grpProfibus);
            this.tabProfibus.Location = new System.Drawing.Point(4, 22);
            this.tabProfibus.Name = "tabProfibus";
            this.tabProfibus.Size = new System.Drawing.Size(192, 74);
            this.tabProfibus.TabIndex = 4;
            this.tabProfibus.Text = "Profibus";
            this.tabProfibus.UseVisualStyleBackColor = true;
            // 
            // grpProfibus
            // 
            this.grpProfibus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProfibus.Controls.Add(this.uctrl9307ParamBasicSettingsProfibus1);
            this.grpProfibus.Location = new System.Drawing.Point(3, 6);
            this.grpProfibus.Name = "grpProfibus";
            this.grpProfibus.Size = new System.Drawing.Size(157, 426);
            this.grpProfibus.TabIndex = 0;
            this.grpProfibus.TabStop = false;
            this.grpProfibus.Text = "Einstellungen";
            // 
            // uctrl9307ParamBasicSettingsProfibus1
            // 
            this.uctrl9307ParamBasicSettingsProfibus1.BindingActiv = false;
            this.uctrl9307ParamBasicSettingsProfibus1.Location = new System.Drawing.Point(16, 19);
            this.uctrl9307ParamBasicSettingsProfibus1.Name = "uctrl9307ParamBasicSettingsProfibus1";
            this.uctrl9307ParamBasicSettingsProfibus1.Size = new System.Drawing.Size(509, 179);
            this.uctrl9307ParamBasicSettingsProfibus1.TabIndex = 0;
            // 
            // panAllSettings
            // 
            this.panAllSettings.AutoScroll = true;
            this.panAllSettings.Controls.Add(this.tabParameterProgram);
            this.panAllSettings.Controls.Add(this.tabParameter);
            this.panAllSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAllSettings.Location = new System.Drawing.Point(0, 0);
            this.panAllSettings.Name = "panAllSettings";
            this.panAllSettings.Size = new System.Drawing.Size(1022, 469);
            this.panAllSettings.TabIndex = 18;
            // 
            // labPNAM
            // 
            this.labPNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPNAM.AutoSize = true;
            this.labPNAM.Location = new System.Drawing.Point(3, 10);
            this.labPNAM.Name = "labPNAM";
            this.labPNAM.Size = new System.Drawing.Size(115, 13);
            this.labPNAM.TabIndex = 21;
            this.labPNAM.Text = "Programmname [Nr. 0]:";
            this.labPNAM.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(849, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(122, 25);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtPNAM
            // 
            this.txtPNAM.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ";
            this.txtPNAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPNAM.Location = new System.Drawing.Point(129, 7);
            this.txtPNAM.MaxLength = 20;
            this.txtPNAM.Name = "txtPNAM";
            this.txtPNAM.Size = new System.Drawing.Size(110, 20);
            this.txtPNAM.TabIndex = 20;
            this.txtPNAM.Visible = false;
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(721, 4);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(122, 25);
            this.cmdOk.TabIndex = 22;
            this.cmdOk.Text = "Übertragen";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Location = new System.Drawing.Point(593, 4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(122, 25);
            this.cmdSave.TabIndex = 23;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // labCurrentUsedProgram
            // 
            this.labCurrentUsedProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCurrentUsedProgram.AutoSize = true;
            this.labCurrentUsedProgram.Location = new System.Drawing.Point(7, 10);
            this.labCurrentUsedProgram.Name = "labCurrentUsedProgram";
            this.labCurrentUsedProgram.Size = new System.Drawing.Size(122, 13);
            this.labCurrentUsedProgram.TabIndex = 24;
            this.labCurrentUsedProgram.Text = "Verwendetes Programm:";
            // 
            // numCurrentUsedProgram
            // 
            this.numCurrentUsedProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numCurrentUsedProgram.DisableMousewheelScrolling = false;
            this.numCurrentUsedProgram.FloatValue = ((float)(0));
            this.numCurrentUsedProgram.IntValue = 0;
            this.numCurrentUsedProgram.Location = new System.Drawing.Point(135, 7);
            this.numCurrentUsedProgram.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numCurrentUsedProgram.Name = "numCurrentUsedProgram";
            this.numCurrentUsedProgram.Size = new System.Drawing.Size(65, 20);
            this.numCurrentUsedProgram.TabIndex = 25;
            this.numCurrentUsedProgram.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkErrorValidating
            // 
            this.chkErrorValidating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkErrorValidating.AutoSize = true;
            this.chkErrorValidating.Checked = true;
            this.chkErrorValidating.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkErrorValidating.Location = new System.Drawing.Point(342, 9);
            this.chkErrorValidating.Name = "chkErrorValidating";
            this.chkErrorValidating.Size = new System.Drawing.Size(110, 17);
            this.chkErrorValidating.TabIndex = 26;
            this.chkErrorValidating.Text = "Parameterprüfung";
            this.chkErrorValidating.UseVisualStyleBackColor = true;
            this.chkErrorValidating.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panAllSettings);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.butHelp);
            this.splitContainer1.Panel2.Controls.Add(this.staStatusStripMain);
            this.splitContainer1.Panel2.Controls.Add(this.cmdCancel);
            this.splitContainer1.Panel2.Controls.Add(this.chkErrorValidating);
            this.splitContainer1.Panel2.Controls.Add(this.txtPNAM);
            this.splitContainer1.Panel2.Controls.Add(this.labCurrentUsedProgram);
            this.splitContainer1.Panel2.Controls.Add(this.labPNAM);
            this.splitContainer1.Panel2.Controls.Add(this.numCurrentUsedProgram);
            this.splitContainer1.Panel2.Controls.Add(this.cmdOk);
            this.splitContainer1.Panel2.Controls.Add(this.cmdSave);
            this.splitContainer1.Panel2MinSize = 40;
            this.splitContainer1.Size = new System.Drawing.Size(1022, 529);
            this.splitContainer1.SplitterDistance = 469;
            this.splitContainer1.TabIndex = 27;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Image = ((System.Drawing.Image)(resources.GetObject("butHelp.Image")));
            this.butHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butHelp.Location = new System.Drawing.Point(975, 4);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(40, 25);
            this.butHelp.TabIndex = 28;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // staStatusStripMain
            // 
            this.staStatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_StatusChanged,
            this.tssl_StatusOnline});
            this.staStatusStripMain.Location = new System.Drawing.Point(0, 32);
            this.staStatusStripMain.Name = "staStatusStripMain";
            this.staStatusStripMain.ShowItemToolTips = true;
            this.staStatusStripMain.Size = new System.Drawing.Size(1022, 24);
            this.staStatusStripMain.TabIndex = 27;
            this.staStatusStripMain.Text = "statusStrip1";
            // 
            // tssl_StatusChanged
            // 
            this.tssl_StatusChanged.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_StatusChanged.Name = "tssl_StatusChanged";
            this.tssl_StatusChanged.Size = new System.Drawing.Size(99, 19);
            this.tssl_StatusChanged.Text = "Keine Änderung.";
            this.tssl_StatusChanged.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_StatusOnline
            // 
            this.tssl_StatusOnline.Name = "tssl_StatusOnline";
            this.tssl_StatusOnline.Size = new System.Drawing.Size(84, 19);
            this.tssl_StatusOnline.Text = "Status: Offline.";
            // 
            // uctrl9307Param
            // 
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(715, 415);
            this.Name = "uctrl9307Param";
            this.Size = new System.Drawing.Size(1022, 529);
            this.Load += new System.EventHandler(this.uctrl9307Param_Load);
            this.tabParameterProgram.ResumeLayout(false);
            this.tabProgramChannelSettings.ResumeLayout(false);
            this.tabProgramMeasModes.ResumeLayout(false);
            this.panMeasuringMode.ResumeLayout(false);
            this.tabProgramEvaluation.ResumeLayout(false);
            this.tabProgramSwitchPoints.ResumeLayout(false);
            this.grpSwitchpoints.ResumeLayout(false);
            this.tabSensortest.ResumeLayout(false);
            this.tabProgramFreeDefinableValues.ResumeLayout(false);
            this.grpSps.ResumeLayout(false);
            this.tabAccessControl.ResumeLayout(false);
            this.tabParameter.ResumeLayout(false);
            this.tabBasicSettings.ResumeLayout(false);
            this.tabPrograms.ResumeLayout(false);
            this.tabSpsOutputs.ResumeLayout(false);
            this.tabOrderSheet.ResumeLayout(false);
            this.grpOrderSheet.ResumeLayout(false);
            this.tabProfibus.ResumeLayout(false);
            this.grpProfibus.ResumeLayout(false);
            this.panAllSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentUsedProgram)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.staStatusStripMain.ResumeLayout(false);
            this.staStatusStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
