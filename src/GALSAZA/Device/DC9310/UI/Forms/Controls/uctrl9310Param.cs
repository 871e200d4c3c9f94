/*
 * Edits one D9310Parameter set in two views. The basic-settings tabs are shown while
 * _ActiveProgram is -1, and the program tabs while one program is open. Load runs Init, which
 * builds the two binding dictionaries; Initialize must come after it, because it binds the set,
 * makes the deep-copy baseline and fills the program overview buttons. A button click goes through
 * SwitchToProgram. That fills the program slot from the device or the defaults, binds it and
 * passes the program and baseline clones to the child editors; Accept and Cancel return to the
 * basic view through SwitchParameter. The shared PropertyChanged handler compares edits with the
 * baseline and sets CHANGED and IsChanged, which the status strip shows. Transmit writes the set
 * to a device and Save writes it to a file, both after CheckSettings, which shares the static
 * validation switch and the single problem window with CheckProgramSettings.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Forms;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls
{
    /// <summary>
    /// Parameter editor of the ParameterForm with two views: basic settings (_ActiveProgram -1)
    /// and one measurement program (_ActiveProgram 0 or more). Changes are tracked against a
    /// deep copy made at load; the parameters are sent to the device or saved to a file.
    /// </summary>
    public class uctrl9310Param : CBCUParameterUserControl
    {
        #region Fields

        /// <summary>
        /// Modeless problem list. At most one is open, because CheckSettings and
        /// CheckProgramSettings call CloseValidateProblemForm before they show a new one.
        /// </summary>
        private ValidateProblemForm _validateProblemForm;

        /// <summary>
        /// Static, so turning validation off (Ignore in the problem window) holds for every
        /// editor until the next edit turns it on again.
        /// </summary>
        private static bool _ValidateSettingsOn = true;

        /// <summary>
        /// The D9310Parameter set given to Initialize, kept as object and cast back at each use;
        /// while it is null, CancelDialog lets the editor close at once.
        /// </summary>
        private object _viewModelParameters;
        /// <summary>
        /// The program opened last by SwitchToProgram. It is not cleared when the view returns to
        /// the basic settings, and setting it through the property raises
        /// DiagViewModelCurrentProgramChanged.
        /// </summary>
        private object _viewModelCurrentProgram;

        /// <summary>
        /// Raised by the ViewModelCurrentProgram setter, with the new program as sender and empty
        /// event arguments.
        /// </summary>
        public event EventHandler<EventArgs> DiagViewModelCurrentProgramChanged;

        /// <summary>
        /// Deep copy of the parameters as loaded, sent or accepted; baseline for the change check.
        /// </summary>
        private D9310Parameter _viewModelParametersOriginal;
        /// <summary>
        /// Bindings of the basic-settings pages and the used-program field. Initialize binds them
        /// to the set, and CheckSettings passes them to the problem window.
        /// </summary>
        private BCUIBindingDictonary _bindingsParameter;
        /// <summary>
        /// Bindings of the program pages and the program name box. They are rebound to each program
        /// SwitchToProgram opens and passed to the problem window by CheckProgramSettings.
        /// </summary>
        private BCUIBindingDictonary _bindingsCurrentProgram;

        /// <summary>
        /// Device given to Initialize. Its Online flag decides between reading programs from the
        /// unit and using defaults, and its VersionAsInt goes into every validation.
        /// </summary>
        private IBCDDevice _device;
        /// <summary>
        /// Application context from GlobalFactory, used for services, user rights, message
        /// settings, the main form and help.
        /// </summary>
        private IBCFAppContext _appContext;
        /// <summary>
        /// Plug-in for the 9310 device type; sends, reads and file saves go through it. Only the
        /// CBD9310Pluging cast can switch the unit's program.
        /// </summary>
        private IBCDDevicePlugIn _devPlugIn;

        /// <summary>
        /// Unsaved state of the whole parameter set; cleared after a send or a save.
        /// </summary>
        private bool CHANGED = false;

        /// <summary>
        /// Program the online device is switched back to when program editing ends (PRNR).
        /// </summary>
        private int _programDefault = 0;

        /// <summary>
        /// -1 = basic settings view, 0 or more = program open for editing.
        /// </summary>
        private int _ActiveProgram = -1;

        /// <summary>
        /// Once true, CancelDialog returns true at once, so the closing check is not asked twice.
        /// </summary>
        private bool bCheckClosing = false;

        /// <summary>
        /// Program buttons of the overview, index = program number.
        /// </summary>
        private readonly List<uctrl9310ParamBasicSettingsProgramButton> _programButtons = new List<uctrl9310ParamBasicSettingsProgramButton>();

        /// <summary>
        /// Tab control of the basic view; SwitchParameter keeps it visible and bound only while
        /// _ActiveProgram is -1.
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameter;
        private TabPage tabBasicSettings;
        private TabPage tabPrograms;
        private TabPage tabAccessControl;
        private TabPage tabSpsOutputs;
        private TabPage tabProfibus;
        private uctrl9310ParamBasicSettingsBase uctrl9310ParamBasicSettings1;
        private uctrl9310ParamBasicSettingsProgrammOverviewPanel uctrl9310ParamBasicSettingsProgrammOverviewPanel1;
        private uctrl9310ParamBasicSettingsAccess uctrl9310ParamBasicSettingsAccess1;
        private uctrl9310ParamBasicSettingsSpsOutputs uctrl9310ParamBasicSettingsSpsOutputs1;
        private uctrl9310ParamBasicSettingsProfibus uctrl9310ParamBasicSettingsProfibus1;

        /// <summary>
        /// Tab control of the program view; it is shown and bound only while a program is open, and
        /// starts hidden.
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameterProgram;
        private TabPage tabProgramChannelSettings;
        private TabPage tabProgramMeasModes;
        private TabPage tabProgramEvaluation;
        private TabPage tabProgramSwitchPoints;
        private TabPage tabSensortest;
        private uctrl9310ParamProgramChannelSettings uctrl9310ParamProgramChannelSettings1;
        private uctrl9310ParamProgramMeasuringMode uctrl9310ParamProgramMeasuringMode1;
        private uctrl9310ParamProgramEvaluation uctrl9310ParamProgramEvaluation1;
        private uctrl9310ParamProgramSwitchpoints uctrl9310ParamProgramSwitchpoints1;
        public uctrl9310ParamProgram_CtrlSensortest uctrlParamProgram_CtrlSensortest;

        private Panel panAllSettings;
        private Panel panTabs;
        private Label labPNAM;
        /// <summary>
        /// Name box bound to PNAM of the open program; MaxLength limits a name to 9 characters.
        /// </summary>
        private MeldaTra.UI.Controls.RestrictedTextBox txtPNAM;
        private Label labCurrentUsedProgram;
        /// <summary>
        /// Used-program field bound to PRNR; its maximum is PROGRAM_MAX - 1, so with the default
        /// minimum of 0 it offers one value per program number.
        /// </summary>
        private MeldaTra.UI.Controls.NumericUpDownEx numCurrentUsedProgram;
        private Button cmdSave;
        /// <summary>
        /// Caption and action depend on the view: Transmit in basic settings, Accept inside a
        /// program.
        /// </summary>
        private Button cmdOk;
        /// <summary>
        /// Quit in basic settings closes the editor; Cancel inside a program leaves the program.
        /// </summary>
        private Button cmdCancel;
        protected internal Button butHelp;
        private StatusStrip staStatusStripMain;
        /// <summary>
        /// Shows the changed or unchanged text built by SetStatus.
        /// </summary>
        private ToolStripStatusLabel tssl_StatusChanged;
        /// <summary>
        /// Shows offline, or the device type name and serial when connected.
        /// </summary>
        private ToolStripStatusLabel tssl_StatusOnline;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Only builds the controls; Load and Initialize attach the models later.
        /// </summary>
        public uctrl9310Param()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. Captions are set first, then Init builds what Initialize needs, so
        /// Initialize must not be called before the control has loaded.
        /// </summary>
        private void uctrl9310Param_Load(object sender, EventArgs e)
        {
            // In a designer host there is no app context and no device service.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // _ActiveProgram is still -1 here, so the button captions come out as Transmit and
            // Quit.
            UpdateLanguageUI();
            Init();
        }

        /// <summary>
        /// Runs only when the user closes the problem window, because CloseValidateProblemForm
        /// removes this handler before it closes the window itself.
        /// </summary>
        private void _validateProblemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ignore (Abort) turns validation off for all editors, any other close turns it on.
            _ValidateSettingsOn = (sender as Form).DialogResult != DialogResult.Abort;
        }

        #endregion

        #region UI-Sprache

        /// <summary>
        /// Sets all captions from the resources. The OK and Cancel captions follow _ActiveProgram,
        /// and the form title here always names the basic settings.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Layout is suspended, so the many text changes lead to one relayout at ResumeLayout.
            SuspendLayout();

            this.tabProgramChannelSettings.Text = Properties.Resources.UI_UctrlParamChannelSetting;
            this.tabProgramMeasModes.Text = Properties.Resources.UI_UctrlParamMeasurementMode;
            this.tabProgramEvaluation.Text = Properties.Resources.UI_UctrlParamEvaluation;
            this.tabProgramSwitchPoints.Text = Properties.Resources.UI_UctrlParamSwitchPoints;
            this.tabSensortest.Text = Properties.Resources.UI_UctrlParamSensortest;

            this.tabBasicSettings.Text = Properties.Resources.UI_UctrlParamBasicSettings;
            this.tabPrograms.Text = Properties.Resources.UI_UctrlParamMeasurementPrograms;
            this.tabAccessControl.Text = Properties.Resources.UI_UctrlParamAccessAuthorisation;
            this.tabSpsOutputs.Text = Properties.Resources.UI_UctrlParamAssignmentOfThePlcOutputs;
            this.tabProfibus.Text = Properties.Resources.UI_UctrlParamProfibus;

            this.cmdSave.Text = Properties.Resources.UI_UctrlParamSave;
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;
            this.labCurrentUsedProgram.Text = Properties.Resources.UI_UctrlParamUsedProgram + ":";

            // Before the control sits on a form there is no form title to set.
            if (ParentForm != null)
                ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);

            ResumeLayout();
        }

        #endregion UI-Sprache

        /// <summary>
        /// Called once from Load. It takes the app context and the plug-in, builds both binding
        /// dictionaries empty of models, and hooks the measurement list's question.
        /// </summary>
        private void Init()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            // The device manager returns the plug-in for the 9310 type constant; sends, reads and
            // file saves later go through it.
            _devPlugIn = _appContext.GetService<IBCDDeviceManager>().GetDevice(D9310Const.DEVICETYP);

            // The dictionaries exist before Initialize binds the models to them.
            _bindingsParameter = AddViewBindingsParam();
            _bindingsCurrentProgram = AddViewBindingsParamProgram();

            // The program tab control starts hidden; SwitchParameter shows it when a program is
            // opened.
            tabParameterProgram.Visible = false;

            // Lets the measurement list ask whether program changes must be sent before a
            // measurement starts.
            this.uctrl9310ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.CheckProgramChangedEvent += uctrlProgramEvaluationMeasure_CheckProgramChangedEvent;
        }

        /// <summary>
        /// Must be called after Load (it uses the binding dictionaries Init builds). Expects a
        /// D9310Parameter and a CBD9310Device.
        /// </summary>
        public void Initialize(object viewModelParameters, IBCDDevice device)
        {
            // Anything but a D9310Parameter, null included, is refused, with the type name or
            // "null" as the message.
            D9310Parameter tempparam = viewModelParameters as D9310Parameter;
            if (tempparam == null)
                throw new NotSupportedException(viewModelParameters == null ? "null" : viewModelParameters.GetType().ToString());

            _viewModelParameters = viewModelParameters;
            // Snapshot before any binding, so it holds the loaded state.
            CopyModel(tempparam, ref _viewModelParametersOriginal);
            _device = device;
            // The PRNR as loaded; SwitchParameter switches the online unit back to this program
            // when program editing ends.
            _programDefault = tempparam.PRNR;

            // The Profibus page exists only for units with a Profibus card.
            var dev9310 = _device as CBD9310Device;
            // A device that is not a CBD9310Device is treated like one without a Profibus card.
            if (dev9310 == null || !dev9310.IsProfibus)
            {
                // The page's bindings leave the dictionary before the page is removed, so
                // SetBindings below does not include them.
                uctrl9310ParamBasicSettingsProfibus1.RemoveDataBindings(_bindingsParameter);
                tabParameter.TabPages.Remove(tabProfibus);
            }
            else
            {
                uctrl9310ParamBasicSettingsProfibus1.SetFieldbusType();
            }

            tabParameter.BindingActiv = true;
            // Binds every basic-settings control and the PRNR field to the set.
            _bindingsParameter.SetBindings(_viewModelParameters);
            InitProgramOverview(tempparam);

            // The child editors get the device; channel settings gets the CBD9310Device cast,
            // which is null for other device types.
            this.uctrl9310ParamProgramEvaluation1.Device = _device;
            this.uctrl9310ParamProgramChannelSettings1.Device = dev9310;
            this.uctrlParamProgram_CtrlSensortest.Device = _device;

            // From here on, every change of the set goes to the shared handler and marks the set
            // as changed.
            tempparam.PropertyChanged += uctrl9310Param_PropertyChanged;

            // Shows the unchanged state and the connection, and enables the teach-in buttons when
            // online.
            SetStatus();
        }

        #region Bindings

        /// <summary>
        /// Collects the bindings of the four basic-settings pages plus PRNR. Init calls it before
        /// any model exists, and Initialize binds the result.
        /// </summary>
        private BCUIBindingDictonary AddViewBindingsParam()
        {
            var bindingsParameter = new BCUIBindingDictonary();
            uctrl9310ParamBasicSettings1.AddViewBindings(bindingsParameter);
            uctrl9310ParamBasicSettingsSpsOutputs1.AddViewBindings(bindingsParameter);
            uctrl9310ParamBasicSettingsAccess1.AddViewBindings(bindingsParameter);
            uctrl9310ParamBasicSettingsProfibus1.AddViewBindings(bindingsParameter);

            // PRNR selects the program the device uses.
            bindingsParameter.Add(null, "PRNR", "Value", DataSourceUpdateMode.OnPropertyChanged, numCurrentUsedProgram);
            return bindingsParameter;
        }

        /// <summary>
        /// Collects the bindings of the five program pages plus PNAM. SwitchToProgram rebinds the
        /// result to each program it opens.
        /// </summary>
        private BCUIBindingDictonary AddViewBindingsParamProgram()
        {
            var bindingsParameterProgram = new BCUIBindingDictonary();
            uctrl9310ParamProgramSwitchpoints1.AddViewBindings(bindingsParameterProgram);
            uctrlParamProgram_CtrlSensortest.AddViewBindings(bindingsParameterProgram);
            uctrl9310ParamProgramEvaluation1.AddViewBindings(bindingsParameterProgram);
            uctrl9310ParamProgramChannelSettings1.AddViewBindings(bindingsParameterProgram);
            uctrl9310ParamProgramMeasuringMode1.AddViewBindings(bindingsParameterProgram);

            bindingsParameterProgram.Add(null, "PNAM", "Text", DataSourceUpdateMode.OnPropertyChanged, txtPNAM);
            return bindingsParameterProgram;
        }

        #endregion

        #region Programmübersicht

        /// <summary>
        /// Fills the program buttons of the overview panel (fields button0 ... button127) for the
        /// programs of the parameter set and hides the others.
        /// </summary>
        private void InitProgramOverview(D9310Parameter param)
        {
            // Rebuilt on every call, so a button's list index stays equal to its program number.
            _programButtons.Clear();
            // There is no fixed count: the loop probes fields named button0, button1 and so on,
            // and stops at the first name that is missing or not a program button.
            for (int i = 0; ; i++)
            {
                // GetField with only a name finds public fields, so the panel's buttons must be
                // public fields.
                var field = typeof(uctrl9310ParamBasicSettingsProgrammOverviewPanel).GetField("button" + i);
                if (field == null) break;
                var button = field.GetValue(uctrl9310ParamBasicSettingsProgrammOverviewPanel1) as uctrl9310ParamBasicSettingsProgramButton;
                if (button == null) break;

                // For example, with MaxPrograms 16, buttons 0 to 15 are shown and set up, and the
                // rest are hidden but still added to the list.
                button.Visible = i < param.MaxPrograms;
                if (i < param.MaxPrograms)
                {
                    var program = param.Programs[i];
                    string name;
                    // The name is taken in this order: the loaded program's PNAM, then the set's
                    // name list, then a dash placeholder.
                    if (program != null)
                        name = program.PNAM;
                    else if (!param.ProgramNames.TryGetValue(i, out name))
                        name = "---------";
                    button.ProgramNo = i;
                    button.ProgramName = name;
                    button.IsAvailable = true;
                    button.IsActive = program != null && program.IsActive;
                    button.ChangedState = false;
                    // Removing before adding keeps one handler per button when Initialize runs
                    // more than once.
                    button.ProgramButtonClick -= ProgramButtonClick;
                    button.ProgramButtonClick += ProgramButtonClick;
                }
                // Hidden buttons are added too, so callers check indexes against
                // _programButtons.Count, not MaxPrograms.
                _programButtons.Add(button);
            }
        }

        /// <summary>
        /// Overview button click; the event value is the program number.
        /// </summary>
        private void ProgramButtonClick(object sender, ECUEventArgs<int> e)
        {
            SwitchToProgram(e.Value);
        }

        #endregion

        /// <summary>
        /// Deep-copies source into target and returns true. If any Clone throws, it returns false,
        /// and target holds whatever was assigned before the throw.
        /// </summary>
        bool CopyModel(D9310Parameter source, ref D9310Parameter target)
        {
            try
            {
                // The container clone shares no program objects: each program is cloned too.
                target = (D9310Parameter)source.Clone();
                // A new array of the same length. Empty slots stay null, and edits to the copy's
                // programs never reach the source.
                target.Programs = new D9310ParameterProgram[source.Programs.Length];
                for (int p = 0; p < source.Programs.Length; p++)
                {
                    if (source.Programs[p] != null)
                        target.Programs[p] = (D9310ParameterProgram)source.Programs[p].Clone();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The measurement list asks this before a measurement starts; true lets it start. With an
        /// unchanged program or No, it returns true; with Cancel, false. With Yes, it validates,
        /// checks the send right, writes a copy and renews this program's baseline.
        /// </summary>
        private bool uctrlProgramEvaluationMeasure_CheckProgramChangedEvent()
        {
            // Needs an open program, as SwitchToProgram sets ViewModelCurrentProgram.
            if (!(ViewModelCurrentProgram as D9310ParameterProgram).IsChanged)
                return true;

            // The format argument fills the blank line in the message text.
            var res = MessageBox.Show(Parent, string.Format(Properties.Resources.ProgramSettingsChangedTransmitBeforeMeasMessage, "\n\n"),
                              Properties.Resources.ChangedMeasurementProgramSettings,
                              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.No)
                return true;
            if (res == DialogResult.Cancel)
                return false;

            // The measurement is ended once, otherwise no new measurement can start.
            this.QuitMeasurementMode(false);

            // Validates the program slot, which is the same object as ViewModelCurrentProgram
            // since SwitchToProgram took it from the set.
            if (!this.CheckProgramSettings((ViewModelParameters as D9310Parameter).Programs[_ActiveProgram], this._device.VersionAsInt))
                return false;

            if (!_appContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(Parent, string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                    Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only a deep copy with the open program active and relevant is sent.
            D9310Parameter paramNew = null;
            // Works on a copy, so the flag changes below leave the edited set untouched.
            this.CopyModel((ViewModelParameters as D9310Parameter), ref paramNew);
            paramNew.IsRelevantC = false;
            paramNew.PRNR = _ActiveProgram;
            // For example, with _ActiveProgram 3, program 3 is marked active and relevant and
            // every other loaded program is marked neither; empty slots stay null.
            for (int i = 0; i < paramNew.MaxPrograms; i++)
            {
                if (paramNew.Programs[i] != null)
                {
                    paramNew.Programs[i].IsActive = i == _ActiveProgram;
                    paramNew.Programs[i].IsRelevant = i == _ActiveProgram;
                }
            }

            // The change flag reset and the new baseline below follow whatever the write result
            // is; the result is only passed back to the measurement list.
            bool written = _devPlugIn.WriteParameterToDevice(_device, paramNew, false);
            (ViewModelCurrentProgram as D9310ParameterProgram).IsChanged = false;
            // A fresh clone as baseline, so later edits of this program compare against the values
            // just sent.
            _viewModelParametersOriginal.Programs[_ActiveProgram] = (D9310ParameterProgram)(ViewModelCurrentProgram as D9310ParameterProgram).Clone();
            SetStatus();
            return written;
        }

        #region Status

        /// <summary>
        /// Refreshes the teach-in buttons and both status texts from CHANGED and the device state.
        /// </summary>
        private void SetStatus()
        {
            EnableTeachIn();
            // For example, CHANGED true gives "* " followed by the changed text, and false gives
            // the unchanged text alone.
            String sChanged = CHANGED ? String.Format("* {0}", Properties.Resources.UI_UctrlParamParameterChanged) :
                Properties.Resources.UI_UctrlParamParameterUnchanged;
            SetStatus(sChanged);
        }

        /// <summary>
        /// Setzt die Statusinformationen
        /// </summary>
        public void SetStatus(String sText)
        {
            tssl_StatusChanged.Text = sText;
            // A null device counts as offline.
            if (_device == null || !_device.Online)
                tssl_StatusOnline.Text = Properties.Resources.StatusOffline;
            else
                tssl_StatusOnline.Text = string.Format(Properties.Resources.StatusConnectedWith, _device.DeviceTypeNameLong, _device.Serial);
        }

        /// <summary>
        /// Teach-in, sensor test and the online measurement need a connected device.
        /// </summary>
        private void EnableTeachIn()
        {
            // A null device counts as offline, so every device-dependent button is disabled.
            bool online = _device != null && _device.Online;
            // x and y are the two channel editors of the channel-settings page; both teach-in
            // buttons of each follow the online state.
            var x = this.uctrl9310ParamProgramChannelSettings1.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1;
            var y = this.uctrl9310ParamProgramChannelSettings1.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1;
            x.cmdTeachInLowerCalibrationValue.Enabled = x.cmdTeachInUpperCalibrationValue.Enabled = online;
            y.cmdTeachInLowerCalibrationValue.Enabled = y.cmdTeachInUpperCalibrationValue.Enabled = online;

            this.uctrlParamProgram_CtrlSensortest.cmdTeachInReferencevalueX.Enabled = online;
            this.uctrlParamProgram_CtrlSensortest.cmdTeachInReferencevalueY1.Enabled = online;
            this.uctrlParamProgram_CtrlSensortest.cmdPerformSensortest.Enabled = online;
            this.uctrl9310ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.cmdOnline.Enabled = online;
        }

        #endregion

        #region Models

        internal Object ViewModelParameters
        {
            // The set given to Initialize, or null before that.
            get { return _viewModelParameters; }
        }

        internal Object ViewModelCurrentProgram
        {
            get { return _viewModelCurrentProgram; }
            set
            {
                _viewModelCurrentProgram = value;
                DiagViewModelCurrentProgramChanged?.Invoke(value, new EventArgs());
            }
        }

        /// <summary>
        /// Shared handler for the set and for every program opened. A change of the set always
        /// marks it. A program change marks only when the new value differs from the baseline. Both
        /// paths turn validation back on.
        /// </summary>
        void uctrl9310Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender tells the source apart by reference, which works because both models are
            // subscribed to this one handler.
            if (sender == _viewModelParameters)
            {
                (_viewModelParameters as D9310Parameter).IsChanged = true;
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            else if (sender == _viewModelCurrentProgram)
            {
                // Scaling values do not count while autoscaling is on; nothing counts without an
                // open program.
                if (_ActiveProgram < 0 || (_viewModelCurrentProgram as D9310ParameterProgram).AUSC && e.PropertyName.StartsWith("MSKA"))
                    return;
                // Only a value that differs from the loaded state marks the program as changed.
                Object value1 = (_viewModelCurrentProgram as D9310ParameterProgram).GetValue<Object>(e.PropertyName);
                // A missing baseline program gives null, so any non-null value counts as a change.
                // For example, PNAM loaded as ABC, edited and typed back to ABC: Equals is true
                // and nothing is marked.
                Object value2 = _viewModelParametersOriginal.Programs[_ActiveProgram] == null ? null : _viewModelParametersOriginal.Programs[_ActiveProgram].GetValue<Object>(e.PropertyName);
                // Null values and envelope edit channel values never mark a change here.
                if (value1 == null || value1 is MeldaTra.Graph.EvalObjects.Envelope.CBCGGraphEnvelopeEditChanel || value1.Equals(value2))
                    return;

                (_viewModelCurrentProgram as D9310ParameterProgram).IsChanged = true;
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            SetStatus();
        }

        #endregion

        #region Umschalten

        /// <summary>
        /// Applies the view given by _ActiveProgram, which the caller has already set. The old view
        /// is read from tabParameterProgram.Visible before that is updated.
        /// </summary>
        private void SwitchParameter()
        {
            // Null for plug-ins of other types; program switching on the unit is then skipped.
            var plugin = _devPlugIn as CBD9310Pluging;
            // tabParameterProgram still has the old visibility: visible means a program is left.
            if (tabParameterProgram.Visible)
            {
                if (_device.Online)
                {
                    // Ends the measurement and checks unsaved protocols before the unit is
                    // switched back.
                    QuitMeasurementMode(true);
                    // back to the program the device used on entry
                    if (plugin != null)
                        plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _programDefault);
                }

                // A problem window for the program being left no longer matches the shown
                // bindings, so it is closed.
                CloseValidateProblemForm();

                this.uctrl9310ParamProgramEvaluation1.evaluationGraph.Visible = false;
                this.uctrl9310ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.DeleteFileList();
                this.uctrl9310ParamProgramEvaluation1.evaluationGraph.Visible = true;

                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);
            }
            else
            {
                // Entering a program switches the online device to it (teach-in, measurement).
                if (_device.Online && plugin != null)
                    plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _ActiveProgram);

                // On entering a program, the teach-in buttons follow the current online state.
                EnableTeachIn();

                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1} {2}", Properties.Resources.ParameterizeDevice, Properties.Resources.MeasProgram, _ActiveProgram);
            }

            tabParameterProgram.Visible = _ActiveProgram >= 0;
            tabParameterProgram.BindingActiv = _ActiveProgram >= 0;
            tabParameter.Visible = _ActiveProgram < 0;
            tabParameter.BindingActiv = _ActiveProgram < 0;
            this.txtPNAM.Visible = this._ActiveProgram >= 0;
            this.labPNAM.Visible = this._ActiveProgram >= 0;
            // The used-program field belongs to the basic view and the name box to the program
            // view; the designer places both pairs at the same spot.
            this.numCurrentUsedProgram.Visible = _ActiveProgram < 0;
            this.labCurrentUsedProgram.Visible = _ActiveProgram < 0;
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;
            // Saving to a file is offered only in the basic view.
            this.cmdSave.Visible = _ActiveProgram < 0;

            // Every entry into or exit from a program resets the program tabs to channel settings
            // and the evaluation window view.
            tabParameterProgram.SelectedTab = tabProgramChannelSettings;
            this.uctrl9310ParamProgramEvaluation1.ShowEvaluationElements(uctrl9310ParamProgramEvaluation.eEvaType.Window);
        }

        /// <summary>
        /// Opens a program. It fills an empty slot, marks the program active, binds it, switches
        /// the view and passes the program and baseline clones to the child editors. It returns
        /// false, with the view unchanged, if the slot stays empty.
        /// </summary>
        private bool SwitchToProgram(int programNo)
        {
            D9310Parameter param = _viewModelParameters as D9310Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            // A program not loaded yet is read from the device or taken from the default set.
            if (param.Programs[programNo] == null)
                this.GetProgram(programNo);

            D9310ParameterProgram program = param.Programs[programNo];
            if (program == null)
                return false;

            // Active flag, number and device are written only when they differ from the wanted
            // value.
            if (!program.IsActive)
                program.IsActive = true;
            if (program.ProgNo != programNo)
                program.ProgNo = programNo;
            if (program.Device == null)
                program.Device = _device as CBD9310Device;

            // Set before the binding and SwitchParameter, which both read it.
            _ActiveProgram = programNo;
            // Each opening starts unchanged; changes accepted earlier were already folded into the
            // baseline by cmdOk_Click.
            program.IsChanged = false;
            program.IsInitialized = false;

            // Setting the property raises DiagViewModelCurrentProgramChanged.
            ViewModelCurrentProgram = program;
            program.UpdateModelUnits();
            // Binds the program pages and the name box to this program.
            this._bindingsCurrentProgram.SetBindings(_viewModelCurrentProgram);

            this.SwitchParameter();

            // For example, program 5 gives a label of the form name text, then "[", the number
            // text, " 5]:".
            this.labPNAM.Text = String.Format("{0} [{1} {2}]:", Properties.Resources.REP_Programname, Properties.Resources.No, this._ActiveProgram);

            // Needs a baseline program in the slot. Initialize copies the loaded programs, and
            // GetProgram stores one whenever it fills a slot.
            var original = (D9310ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();
            var x = this.uctrl9310ParamProgramChannelSettings1.uctrl9310ParamProgram_CtrlChannelSettingsXNormPoti1;
            var y = this.uctrl9310ParamProgramChannelSettings1.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo1;
            // x gets the clone made above, while y and the sensor test each get a further clone,
            // so no two editors share one baseline object.
            x.ProgramModel = program;
            x.ProgramModelOriginal = original;
            x.ParameterModel = param;
            x.ParameterModelOriginal = _viewModelParametersOriginal;
            y.Program = _ActiveProgram;
            y.ProgramModel = program;
            y.ProgramModelOriginal = (D9310ParameterProgram)original.Clone();
            y.ParameterModel = param;
            y.ParameterModelOriginal = _viewModelParametersOriginal;
            this.uctrlParamProgram_CtrlSensortest.Program = _ActiveProgram;
            this.uctrlParamProgram_CtrlSensortest.ProgramModel = program;
            this.uctrlParamProgram_CtrlSensortest.ProgramModelOriginal = (D9310ParameterProgram)original.Clone();

            // Set last, so property changes during setup do not count as edits.
            program.IsInitialized = true;
            // Removing before adding keeps exactly one subscription when the same program is
            // opened several times.
            program.PropertyChanged -= uctrl9310Param_PropertyChanged;
            program.PropertyChanged += uctrl9310Param_PropertyChanged;

            return true;
        }

        /// <summary>
        /// Makes sure the program slot is filled; an existing program is kept.
        /// </summary>
        public bool GetProgram(int programNo)
        {
            D9310Parameter param = _viewModelParameters as D9310Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            // A filled slot is kept as it is, wherever it came from.
            if (param.Programs[programNo] != null)
                return true;

            D9310ParameterProgram temp = null;
            var plugin = _devPlugIn as CBD9310Pluging;
            // Online with a 9310 plug-in, the program is read from the unit; otherwise the first
            // program of the plug-in's default set is used.
            if (_device.Online && plugin != null)
            {
                temp = plugin.ReadProgramFromDevice(_device, programNo) as D9310ParameterProgram;
            }
            else
            {
                // Only program 0 of the default set is used as a template, whatever programNo is.
                var defaults = _devPlugIn.GetDeviceParameterObject() as D9310Parameter;
                if (defaults != null && defaults.Programs != null && defaults.Programs.Length > 0)
                    temp = defaults.Programs[0];
            }
            // A failed read or a default set without programs leaves the slot empty and returns
            // false.
            if (temp == null)
                return false;

            // The template is renumbered to the requested slot before it is stored.
            temp.ProgNo = programNo;
            // The baseline gets a clone, so the new program starts unchanged against it.
            _viewModelParametersOriginal.Programs[programNo] = (D9310ParameterProgram)temp.Clone();
            param.Programs[programNo] = temp;
            param.ProgramNames[programNo] = temp.PNAM;
            // Buttons exist only up to the count InitProgramOverview found.
            if (programNo < _programButtons.Count)
            {
                _programButtons[programNo].IsActive = true;
                _programButtons[programNo].IsAvailable = true;
                _programButtons[programNo].ProgramName = temp.PNAM;
            }
            return true;
        }

        #endregion

        #region Buttons

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Outside a program the button quits the editor, inside it leaves the program.
            if (_ActiveProgram < 0)
            {
                // CancelDialog has set bCheckClosing, so the form's own closing call to
                // CancelDialog returns true at once.
                if (CancelDialog())
                    ParentForm.Close();
            }
            else
            {
                // Cleared so CancelDialog does not take its early exit; leaving a program never
                // closes the form.
                this.bCheckClosing = false;
                CancelDialog();
            }
        }

        /// <summary>
        /// Called by the form when it closes and by the cancel button. Returns true if the editor
        /// may close.
        /// </summary>
        public bool CancelDialog()
        {
            if (bCheckClosing)
                return true;
            if (_viewModelParameters == null)
                return true;

            // With a program open, the result is always false. On Cancel the program stays open;
            // otherwise it is kept or dropped, and the view returns to the basic settings.
            if (_ActiveProgram >= 0)
            {
                var program = _viewModelCurrentProgram as D9310ParameterProgram;
                if (program.IsChanged)
                {
                    // With the question turned off in the user settings, Yes is taken and the
                    // changes are discarded.
                    DialogResult res = DialogResult.Yes;
                    if (_appContext.UserSettings.MessageSettingsChanged)
                        res = MessageBox.Show(Parent, string.Format(Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardQuestion, "\n\n"),
                            Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (res == DialogResult.Cancel)
                        return false;

                    if (res == DialogResult.Yes)
                    {
                        // drop the program changes
                        var envelopeData = uctrl9310ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData1;
                        // An envelope still in edit mode is left by clicking its edit button
                        // before the program is reverted.
                        if (envelopeData._EditPressed)
                            envelopeData.butEditMode.PerformClick();
                        program.IsChanged = false;
                        program.CancelEdit();
                    }
                    else
                    {
                        // keep the changes, if valid
                        if (!this.CheckProgramSettings(program, _device.VersionAsInt))
                            return false;
                        // Kept changes are not sent: the button marks the program and CHANGED
                        // marks the whole set.
                        if (_ActiveProgram < _programButtons.Count)
                            _programButtons[_ActiveProgram].ChangedState = true;
                        CHANGED = true;
                        program.EndEdit();
                    }
                }
                else
                {
                    program.EndEdit();
                }

                // The button's name and active state follow the program, whether it was kept or
                // dropped.
                UpdateProgramButton(_ActiveProgram);
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                // the form stays open, back to the basic settings
                return false;
            }

            if (CHANGED)
            {
                // With the question turned off, unsaved changes do not block closing.
                DialogResult res = DialogResult.Yes;
                if (_appContext.UserSettings.MessageSettingsChanged)
                    res = MessageBox.Show(Parent, String.Format(Properties.Resources.UI_UctrlParamParameterChangedDiscardQuestion, "\n\n"),
                        Properties.Resources.UI_UctrlParamParameterChangedDiscardTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.No)
                    return false;
            }
            // Set before EndEdit, so the form's later closing call passes straight through.
            this.bCheckClosing = true;
            (this._viewModelParameters as D9310Parameter).EndEdit();
            CloseValidateProblemForm();
            return true;
        }

        /// <summary>
        /// Copies the program's name and active flag to its button and to the set's name list;
        /// out-of-range numbers and empty slots are ignored.
        /// </summary>
        private void UpdateProgramButton(int programNo)
        {
            var param = _viewModelParameters as D9310Parameter;
            if (programNo < 0 || programNo >= _programButtons.Count || param.Programs[programNo] == null)
                return;
            _programButtons[programNo].ProgramName = param.Programs[programNo].PNAM;
            _programButtons[programNo].IsActive = param.Programs[programNo].IsActive;
            param.ProgramNames[programNo] = param.Programs[programNo].PNAM;
        }

        /// <summary>
        /// Inside a program, it validates the program and accepts it into the set, renews that
        /// program's baseline and returns to the basic view. In the basic view, it validates the
        /// set, checks the send right, picks a device if the serial is empty, asks for confirmation
        /// and writes the whole set.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // A local copy, so a device picked in the selection dialog is used for this send only,
            // and _device stays as it is.
            IBCDDevice device = _device;
            if (_ActiveProgram >= 0)
            {
                var program = (_viewModelParameters as D9310Parameter).Programs[_ActiveProgram];
                if (!this.CheckProgramSettings(program, device.VersionAsInt))
                    return;

                // Accepting does not send; the overview marks the program as changed.
                if (_ActiveProgram < _programButtons.Count)
                    _programButtons[_ActiveProgram].ChangedState = program.IsChanged || _programButtons[_ActiveProgram].ChangedState;
                program.EndEdit();
                program.IsChanged = false;
                // New baseline: later edits of this program compare against the accepted values,
                // while the button still shows that the set has not been sent.
                _viewModelParametersOriginal.Programs[_ActiveProgram] = (D9310ParameterProgram)program.Clone();

                UpdateProgramButton(_ActiveProgram);
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                return;
            }

            if (!this.CheckSettings(_viewModelParameters as D9310Parameter, device.VersionAsInt))
                return;

            if (!_appContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(Parent, string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                    Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Without a serial number the target device is chosen from the device list.
            if (string.IsNullOrEmpty(device.Serial))
            {
                // Lists the 9310 devices the device manager knows.
                var devices = _appContext.GetService<IBCDDeviceManager>().DeviceListControler.CurrentDeviceList(typeof(CBD9310Device));
                if (devices.Count > 0)
                {
                    var selectDeviceForm = new SelectDevice();
                    selectDeviceForm.ShowDevices(devices);
                    selectDeviceForm.ShowDialog(_appContext.MainForm);

                    // Closing the dialog without a choice, or choosing a device without
                    // communication settings, ends the send.
                    if (selectDeviceForm.SelectedDevice == null || selectDeviceForm.SelectedDevice.CommunicationSettings == null)
                        return;
                    device = selectDeviceForm.SelectedDevice;
                }
                else
                {
                    MessageBox.Show(this.Parent, Properties.Resources.DeviceListNoDeviceMessage, Properties.Resources.DeviceListNoDeviceTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // The overwrite question appears only when it is turned on in the user settings.
            if (_appContext.UserSettings.MessageUploadDownload)
            {
                DialogResult result = MessageBox.Show(Properties.Resources.DeviceParameterOverwriteMessage, Properties.Resources.ParameterizeDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
            }

            ((IEditableObject)this._viewModelParameters).EndEdit();
            // Only a successful write clears CHANGED, renews the whole baseline and clears every
            // button mark; on failure everything stays marked.
            if (_devPlugIn.WriteParameterToDevice(device, this._viewModelParameters as D9310Parameter, false))
            {
                CHANGED = false;
                CopyModel(this._viewModelParameters as D9310Parameter, ref _viewModelParametersOriginal);
                foreach (var button in _programButtons)
                    button.ChangedState = false;
            }
            SetStatus();
        }

        /// <summary>
        /// Saves the whole set after validation. Unlike transmit, it checks no send right and keeps
        /// the baseline and the button marks.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!CheckSettings(_viewModelParameters as D9310Parameter, _device.VersionAsInt))
                return;

            // Filter and extension come from the plug-in's entry for parameter files.
            ICBCUFileFilterAndExtensions fileTypes = _devPlugIn.FileExtensionDictionary[EBCUFileTyps.Param];
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Properties.Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = fileTypes.FileDialogFilter,
                DefaultExt = fileTypes.FileDefaultExt,
                InitialDirectory = _appContext.ApplicationSettings.DirectoryParam
            };

            // The suggested name tells where the parameters came from.
            String sSourceText = Properties.Resources.UI_UctrlParamSavedParameter;
            // The source of the set decides which text goes into the suggested file name; any
            // other source keeps the generic saved text.
            var source = (_viewModelParameters as D9310Parameter).Info_Source_Current;
            if (source == EBCPParameterSource.NewObject)
                sSourceText = Properties.Resources.NewDeviceParameter;
            else if (source == EBCPParameterSource.DataBase)
                sSourceText = Properties.Resources.FileDeviceParameter;
            else if (source == EBCPParameterSource.Device)
                sSourceText = Properties.Resources.OnlineDeviceParameter;

            // For example, a set read from the device gets a name of the form formatted time,
            // underscore, online text, dot, extension.
            dialog.FileName = String.Format("{0}_{1}.{2}", CBCUFormat.GetFormattedDateTime(DateTime.Now), sSourceText, fileTypes.FileDefaultExt);
            // Only Cancel ends the save; any other dialog result goes on.
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;

            ((IEditableObject)this._viewModelParameters).EndEdit();
            // CHANGED is cleared only when the plug-in reports success.
            if (_devPlugIn.SaveDeviceParameterObjectToFile(_viewModelParameters as D9310Parameter, dialog.FileName))
            {
                CHANGED = false;
                SetStatus();
            }
        }

        /// <summary>
        /// Opens the help topic of the selected page; the resource key depends on the view and the
        /// tab.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            var parentForm = ParentForm;
            // The wait cursor is shown on the parent form until the using block ends.
            using (new BCURWaitCursor(parentForm))
            {
                if (_ActiveProgram == -1)
                {
                    if (tabParameter.SelectedTab == tabBasicSettings)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Setup");
                    else if (tabParameter.SelectedTab == tabPrograms)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Program");
                    else if (tabParameter.SelectedTab == tabAccessControl)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Access");
                    else if (tabParameter.SelectedTab == tabSpsOutputs)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Plc");
                    else if (tabParameter.SelectedTab == tabProfibus)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Profibus");
                }
                else
                {
                    if (tabParameterProgram.SelectedTab == tabProgramChannelSettings)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_ChannelSettings");
                    else if (tabParameterProgram.SelectedTab == tabProgramMeasModes)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_MeasurementMode");
                    else if (tabParameterProgram.SelectedTab == tabProgramEvaluation)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Evaluation");
                    else if (tabParameterProgram.SelectedTab == tabProgramSwitchPoints)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Switchpoints");
                    else if (tabParameterProgram.SelectedTab == tabSensortest)
                        _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_Sensortest");
                }
            }
        }

        #endregion

        #region Validierung

        /// <summary>
        /// With checkUnsavedProtocols, the evaluation page and its curve view are brought to the
        /// front first; the measurement list then ends measurement mode with the same flag.
        /// </summary>
        public void QuitMeasurementMode(bool checkUnsavedProtocols)
        {
            if (checkUnsavedProtocols)
            {
                this.tabParameterProgram.SelectedTab = this.tabProgramEvaluation;
                this.uctrl9310ParamProgramEvaluation1.ShowEvaluationElements(uctrl9310ParamProgramEvaluation.eEvaType.MeasurementCurves);
            }
            this.uctrl9310ParamProgramEvaluation1.uctrlProgramEvaluationMeasure.QuitMeasurementMode(checkUnsavedProtocols);
        }

        /// <summary>
        /// Checks the open program; needs an open program (_ActiveProgram 0 or more).
        /// </summary>
        public bool ValidateProgramSettings()
        {
            // Returns true at once while validation is turned off.
            if (!_ValidateSettingsOn)
                return true;
            return this.CheckProgramSettings((_viewModelParameters as D9310Parameter).Programs[_ActiveProgram], _device.VersionAsInt);
        }

        /// <summary>
        /// Validates the whole set against the firmware version. Problems open the window bound to
        /// the basic-settings bindings, and it returns true at once while validation is off.
        /// </summary>
        private bool CheckSettings(D9310Parameter param, int iFwVersion)
        {
            if (!_ValidateSettingsOn)
                return true;
            bool res = param.ValidateSettings(iFwVersion);
            // An older problem window is closed even when the new check passes.
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(param.ValidatingProblems, this._bindingsParameter));
            return res;
        }

        /// <summary>
        /// Validates one program against the firmware version and the device. The open envelope
        /// edit is checked first and blocks in every case.
        /// </summary>
        private bool CheckProgramSettings(D9310ParameterProgram prog, int iFwVersion)
        {
            // An open envelope edit blocks even with validation off.
            if (uctrl9310ParamProgramEvaluation1.uctrlProgramEnvelopeTabs.uctrlEnvelopeData1._EditPressed)
            {
                // Shows the evaluation page with the envelope view, so the unfinished edit is in
                // sight when the message appears.
                tabParameterProgram.SelectedTab = tabProgramEvaluation;
                uctrl9310ParamProgramEvaluation1.ShowEvaluationElements(uctrl9310ParamProgramEvaluation.eEvaType.Envelope);
                MessageBox.Show(this, string.Format(Properties.Resources.EditEnvelopeIncomplete, 1, Environment.NewLine + Environment.NewLine,
                                  Properties.Resources.Cancel, Properties.Resources.Accept),
                                  Properties.Resources.EditEnevolpe, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (!_ValidateSettingsOn)
                return true;

            // The device argument is null for device types other than CBD9310Device.
            bool res = prog.ValidateSettings(iFwVersion, _device as CBD9310Device);
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(prog.ValidatingProblems, _bindingsCurrentProgram));
            return res;
        }

        /// <summary>
        /// Keeps the window and hooks FormClosed, so closing it by hand sets the validation switch.
        /// </summary>
        private void ShowValidateProblemForm(ValidateProblemForm form)
        {
            _validateProblemForm = form;
            _validateProblemForm.FormClosed += _validateProblemForm_FormClosed;
            // modeless and on top, so the values can be fixed while the list stays visible
            _validateProblemForm.TopMost = true;
            _validateProblemForm.Show(Parent);
        }

        /// <summary>
        /// Does nothing when no window is open. It removes the handler first, so this close leaves
        /// _ValidateSettingsOn as it is.
        /// </summary>
        private void CloseValidateProblemForm()
        {
            if (_validateProblemForm != null)
            {
                _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
                _validateProblemForm.Close();
                _validateProblemForm = null;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Never assigned, so it stays null and Dispose only calls the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab controls inside panTabs, the top bar with the name, program and
        /// button controls, and the status strip; the program tab control starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabParameter = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabBasicSettings = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamBasicSettings1 = new uctrl9310ParamBasicSettingsBase();
            this.tabPrograms = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamBasicSettingsProgrammOverviewPanel1 = new uctrl9310ParamBasicSettingsProgrammOverviewPanel();
            this.tabAccessControl = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamBasicSettingsAccess1 = new uctrl9310ParamBasicSettingsAccess();
            this.tabSpsOutputs = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamBasicSettingsSpsOutputs1 = new uctrl9310ParamBasicSettingsSpsOutputs();
            this.tabProfibus = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamBasicSettingsProfibus1 = new uctrl9310ParamBasicSettingsProfibus();
            this.tabParameterProgram = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabProgramChannelSettings = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamProgramChannelSettings1 = new uctrl9310ParamProgramChannelSettings();
            this.tabProgramMeasModes = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamProgramMeasuringMode1 = new uctrl9310ParamProgramMeasuringMode();
            this.tabProgramEvaluation = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamProgramEvaluation1 = new uctrl9310ParamProgramEvaluation();
            this.tabProgramSwitchPoints = new System.Windows.Forms.TabPage();
            this.uctrl9310ParamProgramSwitchpoints1 = new uctrl9310ParamProgramSwitchpoints();
            this.tabSensortest = new System.Windows.Forms.TabPage();
            this.uctrlParamProgram_CtrlSensortest = new uctrl9310ParamProgram_CtrlSensortest();
            this.panAllSettings = new System.Windows.Forms.Panel();
            this.panTabs = new System.Windows.Forms.Panel();
            this.labPNAM = new System.Windows.Forms.Label();
            this.txtPNAM = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labCurrentUsedProgram = new System.Windows.Forms.Label();
            this.numCurrentUsedProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.butHelp = new System.Windows.Forms.Button();
            this.staStatusStripMain = new System.Windows.Forms.StatusStrip();
            this.tssl_StatusChanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_StatusOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabParameter.SuspendLayout();
            this.tabParameterProgram.SuspendLayout();
            this.panAllSettings.SuspendLayout();
            this.panTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentUsedProgram)).BeginInit();
            this.staStatusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabParameter
            // 
            this.tabParameter.Controls.Add(this.tabBasicSettings);
            this.tabParameter.Controls.Add(this.tabPrograms);
            this.tabParameter.Controls.Add(this.tabAccessControl);
            this.tabParameter.Controls.Add(this.tabSpsOutputs);
            this.tabParameter.Controls.Add(this.tabProfibus);
            this.tabParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.SelectedIndex = 0;
            this.tabParameter.TabIndex = 0;
            // 
            // tabBasicSettings
            // 
            this.tabBasicSettings.Controls.Add(this.uctrl9310ParamBasicSettings1);
            this.tabBasicSettings.Name = "tabBasicSettings";
            this.tabBasicSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasicSettings.Text = "Grundeinstellungen";
            this.tabBasicSettings.UseVisualStyleBackColor = true;
            this.uctrl9310ParamBasicSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9310ParamBasicSettings1.Name = "uctrl9310ParamBasicSettings1";
            // 
            // tabPrograms
            // 
            this.tabPrograms.AutoScroll = true;
            this.tabPrograms.Controls.Add(this.uctrl9310ParamBasicSettingsProgrammOverviewPanel1);
            this.tabPrograms.Name = "tabPrograms";
            this.tabPrograms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrograms.Text = "Messprogramme";
            this.tabPrograms.UseVisualStyleBackColor = true;
            this.uctrl9310ParamBasicSettingsProgrammOverviewPanel1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9310ParamBasicSettingsProgrammOverviewPanel1.Name = "uctrl9310ParamBasicSettingsProgrammOverviewPanel1";
            // 
            // tabAccessControl
            // 
            this.tabAccessControl.Controls.Add(this.uctrl9310ParamBasicSettingsAccess1);
            this.tabAccessControl.Name = "tabAccessControl";
            this.tabAccessControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccessControl.Text = "Zugriffsberechtigung";
            this.tabAccessControl.UseVisualStyleBackColor = true;
            this.uctrl9310ParamBasicSettingsAccess1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9310ParamBasicSettingsAccess1.Name = "uctrl9310ParamBasicSettingsAccess1";
            // 
            // tabSpsOutputs
            // 
            this.tabSpsOutputs.AutoScroll = true;
            this.tabSpsOutputs.Controls.Add(this.uctrl9310ParamBasicSettingsSpsOutputs1);
            this.tabSpsOutputs.Name = "tabSpsOutputs";
            this.tabSpsOutputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpsOutputs.Text = "SPS-Ausgänge";
            this.tabSpsOutputs.UseVisualStyleBackColor = true;
            this.uctrl9310ParamBasicSettingsSpsOutputs1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9310ParamBasicSettingsSpsOutputs1.Name = "uctrl9310ParamBasicSettingsSpsOutputs1";
            // 
            // tabProfibus
            // 
            this.tabProfibus.Controls.Add(this.uctrl9310ParamBasicSettingsProfibus1);
            this.tabProfibus.Name = "tabProfibus";
            this.tabProfibus.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfibus.Text = "Profibus";
            this.tabProfibus.UseVisualStyleBackColor = true;
            this.uctrl9310ParamBasicSettingsProfibus1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9310ParamBasicSettingsProfibus1.Name = "uctrl9310ParamBasicSettingsProfibus1";
            // 
            // tabParameterProgram
            // 
            this.tabParameterProgram.Controls.Add(this.tabProgramChannelSettings);
            this.tabParameterProgram.Controls.Add(this.tabProgramMeasModes);
            this.tabParameterProgram.Controls.Add(this.tabProgramEvaluation);
            this.tabParameterProgram.Controls.Add(this.tabProgramSwitchPoints);
            this.tabParameterProgram.Controls.Add(this.tabSensortest);
            this.tabParameterProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameterProgram.Name = "tabParameterProgram";
            this.tabParameterProgram.SelectedIndex = 0;
            this.tabParameterProgram.TabIndex = 1;
            this.tabParameterProgram.Visible = false;
            // 
            // tabProgramChannelSettings
            // 
            this.tabProgramChannelSettings.Controls.Add(this.uctrl9310ParamProgramChannelSettings1);
            this.tabProgramChannelSettings.Name = "tabProgramChannelSettings";
            this.tabProgramChannelSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabProgramChannelSettings.Text = "Kanaleinstellung";
            this.tabProgramChannelSettings.UseVisualStyleBackColor = true;
            this.uctrl9310ParamProgramChannelSettings1.AutoScroll = true;
            this.uctrl9310ParamProgramChannelSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9310ParamProgramChannelSettings1.Name = "uctrl9310ParamProgramChannelSettings1";
            // 
            // tabProgramMeasModes
            // 
            this.tabProgramMeasModes.AutoScroll = true;
            this.tabProgramMeasModes.Controls.Add(this.uctrl9310ParamProgramMeasuringMode1);
            this.tabProgramMeasModes.Name = "tabProgramMeasModes";
            this.tabProgramMeasModes.Padding = new System.Windows.Forms.Padding(6);
            this.tabProgramMeasModes.Text = "Messverfahren";
            this.tabProgramMeasModes.UseVisualStyleBackColor = true;
            this.uctrl9310ParamProgramMeasuringMode1.Location = new System.Drawing.Point(6, 6);
            this.uctrl9310ParamProgramMeasuringMode1.Name = "uctrl9310ParamProgramMeasuringMode1";
            // 
            // tabProgramEvaluation
            // 
            this.tabProgramEvaluation.Controls.Add(this.uctrl9310ParamProgramEvaluation1);
            this.tabProgramEvaluation.Name = "tabProgramEvaluation";
            this.tabProgramEvaluation.Text = "Bewertung";
            this.tabProgramEvaluation.UseVisualStyleBackColor = true;
            this.uctrl9310ParamProgramEvaluation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9310ParamProgramEvaluation1.Name = "uctrl9310ParamProgramEvaluation1";
            // 
            // tabProgramSwitchPoints
            // 
            this.tabProgramSwitchPoints.AutoScroll = true;
            this.tabProgramSwitchPoints.Controls.Add(this.uctrl9310ParamProgramSwitchpoints1);
            this.tabProgramSwitchPoints.Name = "tabProgramSwitchPoints";
            this.tabProgramSwitchPoints.Padding = new System.Windows.Forms.Padding(6);
            this.tabProgramSwitchPoints.Text = "Schaltpunkte";
            this.tabProgramSwitchPoints.UseVisualStyleBackColor = true;
            this.uctrl9310ParamProgramSwitchpoints1.Location = new System.Drawing.Point(6, 6);
            this.uctrl9310ParamProgramSwitchpoints1.Name = "uctrl9310ParamProgramSwitchpoints1";
            // 
            // tabSensortest
            // 
            this.tabSensortest.AutoScroll = true;
            this.tabSensortest.Controls.Add(this.uctrlParamProgram_CtrlSensortest);
            this.tabSensortest.Name = "tabSensortest";
            this.tabSensortest.Padding = new System.Windows.Forms.Padding(6);
            this.tabSensortest.Text = "Sensortest";
            this.tabSensortest.UseVisualStyleBackColor = true;
            this.uctrlParamProgram_CtrlSensortest.Location = new System.Drawing.Point(6, 6);
            this.uctrlParamProgram_CtrlSensortest.Name = "uctrlParamProgram_CtrlSensortest";
            // 
            // panTabs
            // 
            this.panTabs.Controls.Add(this.tabParameter);
            this.panTabs.Controls.Add(this.tabParameterProgram);
            this.panTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTabs.Name = "panTabs";
            // 
            // panAllSettings
            // 
            this.panAllSettings.Controls.Add(this.labPNAM);
            this.panAllSettings.Controls.Add(this.txtPNAM);
            this.panAllSettings.Controls.Add(this.labCurrentUsedProgram);
            this.panAllSettings.Controls.Add(this.numCurrentUsedProgram);
            this.panAllSettings.Controls.Add(this.cmdSave);
            this.panAllSettings.Controls.Add(this.cmdOk);
            this.panAllSettings.Controls.Add(this.cmdCancel);
            this.panAllSettings.Controls.Add(this.butHelp);
            this.panAllSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAllSettings.Name = "panAllSettings";
            this.panAllSettings.Size = new System.Drawing.Size(904, 36);
            // 
            // labPNAM
            // 
            this.labPNAM.Location = new System.Drawing.Point(6, 10);
            this.labPNAM.Name = "labPNAM";
            this.labPNAM.Size = new System.Drawing.Size(160, 20);
            this.labPNAM.Text = "Programmname:";
            this.labPNAM.Visible = false;
            // 
            // txtPNAM
            // 
            this.txtPNAM.Location = new System.Drawing.Point(170, 7);
            this.txtPNAM.MaxLength = 9;
            this.txtPNAM.Name = "txtPNAM";
            this.txtPNAM.Size = new System.Drawing.Size(120, 20);
            this.txtPNAM.Visible = false;
            // 
            // labCurrentUsedProgram
            // 
            this.labCurrentUsedProgram.Location = new System.Drawing.Point(6, 10);
            this.labCurrentUsedProgram.Name = "labCurrentUsedProgram";
            this.labCurrentUsedProgram.Size = new System.Drawing.Size(160, 20);
            this.labCurrentUsedProgram.Text = "Verwendetes Programm:";
            // 
            // numCurrentUsedProgram
            // 
            this.numCurrentUsedProgram.Location = new System.Drawing.Point(170, 7);
            this.numCurrentUsedProgram.Maximum = new decimal(new int[] { D9310Const.PROGRAM_MAX - 1, 0, 0, 0 });
            this.numCurrentUsedProgram.Name = "numCurrentUsedProgram";
            this.numCurrentUsedProgram.Size = new System.Drawing.Size(60, 20);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Location = new System.Drawing.Point(500, 5);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(95, 25);
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(600, 5);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(95, 25);
            this.cmdOk.Text = "Übertragen";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(700, 5);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 25);
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Location = new System.Drawing.Point(800, 5);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(95, 25);
            this.butHelp.Text = "?";
            this.butHelp.UseVisualStyleBackColor = true;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // staStatusStripMain
            // 
            this.staStatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_StatusChanged,
            this.tssl_StatusOnline});
            this.staStatusStripMain.Name = "staStatusStripMain";
            this.tssl_StatusChanged.Name = "tssl_StatusChanged";
            this.tssl_StatusChanged.Spring = true;
            this.tssl_StatusChanged.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssl_StatusOnline.Name = "tssl_StatusOnline";
            // 
            // uctrl9310Param
            // 
            this.Controls.Add(this.panTabs);
            this.Controls.Add(this.panAllSettings);
            this.Controls.Add(this.staStatusStripMain);
            this.Name = "uctrl9310Param";
            this.Size = new System.Drawing.Size(904, 642);
            this.Load += new System.EventHandler(this.uctrl9310Param_Load);
            this.tabParameter.ResumeLayout(false);
            this.tabParameterProgram.ResumeLayout(false);
            this.panAllSettings.ResumeLayout(false);
            this.panAllSettings.PerformLayout();
            this.panTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCurrentUsedProgram)).EndInit();
            this.staStatusStripMain.ResumeLayout(false);
            this.staStatusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
