/*
 * Hosts the whole parameter editor. Load calls UpdateLanguageUI and Init, which builds the
 * basic-settings bindings; the host must then call Initialize, which keeps a deep copy of the set
 * as a baseline, attaches the bindings and fills the program overview. A program button runs
 * SwitchToProgram: it loads the program if its slot is empty, swaps the tab views, builds the
 * program bindings on first use and hands working and original copies to the X and Y teach-in
 * panels. PropertyChanged from the set or the open program raises CHANGED and refreshes the status
 * bar. OK and Cancel either leave the open program, keeping or dropping its edits, or in the basic
 * view send the set to a device or close the editor, and Save writes the set to a file.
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
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.BasicSettings;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using uctrl9311ParamBasicSettingsProgramButton = GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton;
using uctrl9311ParamBasicSettingsProgrammOverviewPanel = GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgrammOverviewPanel;
using ValidateProblemForm = GALSAZA.Device.DC9310.UI.Forms.ValidateProblemForm;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls
{
    /// <summary>
    /// Parameter editor of the ParameterForm with two views: basic settings (_ActiveProgram -1)
    /// and one measurement program (_ActiveProgram 0 or more). Changes are tracked against a
    /// deep copy made at load; the parameters are sent to the device or saved to a file.
    /// </summary>
    public class uctrl9311Param : CBCUParameterUserControl
    {
        #region Fields

        /// <summary>
        /// The problem list opened by ShowValidateProblemForm. It is null whenever no list is open,
        /// and CloseValidateProblemForm relies on that.
        /// </summary>
        private ValidateProblemForm _validateProblemForm;

        /// <summary>
        /// Static, so turning validation off (Ignore in the problem window) holds for every
        /// editor until the next edit turns it on again.
        /// </summary>
        private static bool _ValidateSettingsOn = true;

        /// <summary>
        /// Set by Initialize to a D9311Parameter; every later cast to D9311Parameter in this class
        /// assumes that.
        /// </summary>
        private object _viewModelParameters;
        /// <summary>
        /// The program open for editing, or the last one opened. It is written only through the
        /// ViewModelCurrentProgram setter, so DiagViewModelCurrentProgramChanged always fires.
        /// </summary>
        private object _viewModelCurrentProgram;

        /// <summary>
        /// Raised by the ViewModelCurrentProgram setter, with the new program as sender and empty
        /// arguments.
        /// </summary>
        public event EventHandler<EventArgs> DiagViewModelCurrentProgramChanged;

        /// <summary>
        /// Deep copy of the parameters as loaded, sent or accepted; baseline for the change check.
        /// </summary>
        private D9311Parameter _viewModelParametersOriginal;
        /// <summary>
        /// Built once by Init. It is also passed to the problem window when the basic settings fail
        /// their check.
        /// </summary>
        private BCUIBindingDictonary _bindingsParameter;
        /// <summary>
        /// Null until a program is opened for the first time. After that the same dictionary is
        /// rebound to each newly opened program.
        /// </summary>
        private BCUIBindingDictonary _bindingsCurrentProgram;

        /// <summary>
        /// The device the editor was opened for. A send can go to another device: when this one has
        /// no serial number, cmdOk_Click asks for a target.
        /// </summary>
        private IBCDDevice _device;
        private IBCFAppContext _appContext;
        /// <summary>
        /// Taken from the device manager under the key "9311". It reads programs, supplies
        /// defaults, writes to the device and saves files.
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
        private readonly List<uctrl9311ParamBasicSettingsProgramButton> _programButtons = new List<uctrl9311ParamBasicSettingsProgramButton>();

        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameter;
        private TabPage tabBasicSettings;
        private TabPage tabPrograms;
        private uctrl9311ParamBasicSettingsBase uctrl9311ParamBasicSettings1;
        private uctrl9311ParamBasicSettingsProgrammOverviewPanel uctrl9311ParamBasicSettingsProgrammOverviewPanel1;

        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameterProgram;
        private TabPage tabProgramChannelSettings;
        private TabPage tabProgramMeasModes;
        private TabPage tabProgramEvaluation;
        private TabPage tabProgramSwitchPoints;
        private uctrl9311ParamProgramChannelSettings uctrl9311ParamProgramChannelSettings1;
        private uctrl9311ParamProgramMeasuringMode uctrl9311ParamProgramMeasuringMode1;
        private uctrl9311ParamProgram_CtrlTrapezWindowTabs uctrl9311ParamProgram_CtrlTrapezWindowTabs1;
        private uctrl9311ParamProgram_CtrlToleranceband uctrl9311ParamProgram_CtrlToleranceband1;
        private uctrl9311ParamProgram_CtrlFreeDefinableValues uctrl9311ParamProgram_CtrlFreeDefinableValues1;
        private uctrl9311ParamProgram_CtrlExternalMemory uctrl9311ParamProgram_CtrlExternalMemory1;
        private uctrl9311ParamProgramSwitchpoints uctrl9311ParamProgramSwitchpoints1;

        private Panel panAllSettings;
        private Panel panTabs;
        private FlowLayoutPanel panEvaluation;
        private Label labPNAM;
        private MeldaTra.UI.Controls.RestrictedTextBox txtPNAM;
        private Label labCurrentUsedProgram;
        private MeldaTra.UI.Controls.NumericUpDownEx numCurrentUsedProgram;
        private Button cmdSave;
        private Button cmdOk;
        private Button cmdCancel;
        private StatusStrip staStatusStripMain;
        private ToolStripStatusLabel tssl_StatusChanged;
        private ToolStripStatusLabel tssl_StatusOnline;

        #endregion Fields

        #region Constructors

        public uctrl9311Param()
        {
            InitializeComponent();
        }

        private void uctrl9311Param_Load(object sender, EventArgs e)
        {
            // In a designer host there is no app context and no device service.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // Init must run before Initialize, because Initialize uses the _bindingsParameter that
            // Init creates.
            UpdateLanguageUI();
            Init();
        }

        private void _validateProblemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ignore (Abort) turns validation off for all editors, any other close turns it on.
            _ValidateSettingsOn = (sender as Form).DialogResult != DialogResult.Abort;
        }

        #endregion

        #region UI-Sprache

        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            this.tabProgramChannelSettings.Text = Properties.Resources.UI_UctrlParamChannelSetting;
            this.tabProgramMeasModes.Text = Properties.Resources.UI_UctrlParamMeasurementMode;
            this.tabProgramEvaluation.Text = Properties.Resources.UI_UctrlParamEvaluation;
            this.tabProgramSwitchPoints.Text = Properties.Resources.UI_UctrlParamSwitchPoints;

            this.tabBasicSettings.Text = Properties.Resources.UI_UctrlParamBasicSettings;
            this.tabPrograms.Text = Properties.Resources.UI_UctrlParamMeasurementPrograms;

            this.cmdSave.Text = Properties.Resources.UI_UctrlParamSave;
            // The button texts depend on the view. Inside a program they accept or cancel the
            // program; in the basic view they send or quit.
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;
            this.labCurrentUsedProgram.Text = Properties.Resources.UI_UctrlParamUsedProgram + ":";

            // ParentForm is null until the control sits on a form; the title is then left alone.
            if (ParentForm != null)
                ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);

            ResumeLayout();
        }

        #endregion UI-Sprache

        private void Init()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            _devPlugIn = _appContext.GetService<IBCDDeviceManager>().GetDevice("9311");

            // The program bindings are built when a program is opened first, after the program
            // pages have been created.
            _bindingsParameter = AddViewBindingsParam();

            // The editor always starts in the basic-settings view.
            tabParameterProgram.Visible = false;
        }

        /// <summary>
        /// Must be called after Load (it uses the binding dictionary Init builds). Expects a
        /// D9311Parameter and a CBD9311Device.
        /// </summary>
        public void Initialize(object viewModelParameters, IBCDDevice device)
        {
            D9311Parameter tempparam = viewModelParameters as D9311Parameter;
            if (tempparam == null)
                throw new NotSupportedException(viewModelParameters == null ? "null" : viewModelParameters.GetType().ToString());

            _viewModelParameters = viewModelParameters;
            // Snapshot before any binding, so it holds the loaded state.
            CopyModel(tempparam, ref _viewModelParametersOriginal);
            _device = device;
            _programDefault = tempparam.PRNR;

            var dev9311 = _device as CBD9311Device;
            // The blackbox housing has no display and keys.
            if (dev9311 != null && dev9311.IsBlackbox)
                uctrl9311ParamBasicSettings1.DisableBlackboxElements();

            // Example: MaxPrograms 16 allows 0 to 15. A MaxPrograms of 0 gives Math.Max(-1, 0) =
            // 0, so the range never becomes negative.
            numCurrentUsedProgram.Maximum = Math.Max(tempparam.MaxPrograms - 1, 0);

            tabParameter.BindingActiv = true;
            _bindingsParameter.SetBindings(_viewModelParameters);
            InitProgramOverview(tempparam);

            // The cast gives null when the device is not a CBD9311Device, and the channel panel
            // gets that null.
            this.uctrl9311ParamProgramChannelSettings1.Device = dev9311;

            // Subscribed only after the snapshot and the bindings, so events raised while
            // attaching them never reach the change check.
            tempparam.PropertyChanged += uctrl9311Param_PropertyChanged;

            SetStatus();
        }

        #region Bindings

        private BCUIBindingDictonary AddViewBindingsParam()
        {
            var bindingsParameter = new BCUIBindingDictonary();
            uctrl9311ParamBasicSettings1.AddViewBindings(bindingsParameter);

            // PRNR selects the program the device uses.
            bindingsParameter.Add(null, "PRNR", "Value", DataSourceUpdateMode.OnPropertyChanged, numCurrentUsedProgram);
            return bindingsParameter;
        }

        private BCUIBindingDictonary AddViewBindingsParamProgram()
        {
            var bindingsParameterProgram = new BCUIBindingDictonary();
            uctrl9311ParamProgramChannelSettings1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgramMeasuringMode1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgram_CtrlTrapezWindowTabs1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgram_CtrlToleranceband1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgram_CtrlFreeDefinableValues1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgram_CtrlExternalMemory1.AddViewBindings(bindingsParameterProgram);
            uctrl9311ParamProgramSwitchpoints1.AddViewBindings(bindingsParameterProgram);

            bindingsParameterProgram.Add(null, "PNAM", "Text", DataSourceUpdateMode.OnPropertyChanged, txtPNAM);
            return bindingsParameterProgram;
        }

        #endregion

        #region Programmübersicht

        /// <summary>
        /// Fills the program buttons of the overview panel (fields button0 ... button127) for the
        /// programs of the parameter set and hides the others.
        /// </summary>
        private void InitProgramOverview(D9311Parameter param)
        {
            // Cleared first, so a repeated call does not add the buttons twice. The list index
            // stays equal to the program number.
            _programButtons.Clear();
            // The loop has no fixed end. It stops at the first buttonN field that is missing or is
            // not a program button, so the panel's fields set the number of buttons.
            for (int i = 0; ; i++)
            {
                var field = typeof(uctrl9311ParamBasicSettingsProgrammOverviewPanel).GetField("button" + i);
                if (field == null) break;
                var button = field.GetValue(uctrl9311ParamBasicSettingsProgrammOverviewPanel1) as uctrl9311ParamBasicSettingsProgramButton;
                if (button == null) break;

                // Buttons from MaxPrograms on are hidden but still added to _programButtons. Its
                // Count is therefore the number of button fields, and the index checks elsewhere
                // test against it.
                button.Visible = i < param.MaxPrograms;
                if (i < param.MaxPrograms)
                {
                    var program = param.Programs[i];
                    // Name order: the loaded program's PNAM, else the stored ProgramNames entry,
                    // else a row of dashes.
                    string name;
                    if (program != null)
                        name = program.PNAM;
                    else if (param.ProgramNames == null || !param.ProgramNames.TryGetValue(i, out name))
                        name = "---------";
                    button.ProgramNo = i;
                    button.ProgramName = name;
                    button.IsAvailable = true;
                    // A button shows active only when its program is already loaded and marked
                    // active.
                    button.IsActive = program != null && program.IsActive;
                    button.ChangedState = false;
                    // Removed before it is added, so repeated calls leave exactly one handler on
                    // each button.
                    button.ProgramButtonClick -= ProgramButtonClick;
                    button.ProgramButtonClick += ProgramButtonClick;
                }
                _programButtons.Add(button);
            }
        }

        private void ProgramButtonClick(object sender, ECUEventArgs<int> e)
        {
            SwitchToProgram(e.Value);
        }

        private void UpdateProgramButton(int programNo)
        {
            var param = _viewModelParameters as D9311Parameter;
            // Does nothing for a number outside the button list or for a program that is not
            // loaded.
            if (programNo < 0 || programNo >= _programButtons.Count || param.Programs[programNo] == null)
                return;
            _programButtons[programNo].ProgramName = param.Programs[programNo].PNAM;
            _programButtons[programNo].IsActive = param.Programs[programNo].IsActive;
            // Keeps the ProgramNames cache in step with the edited name, so a rebuilt overview
            // shows the new name.
            if (param.ProgramNames != null)
                param.ProgramNames[programNo] = param.Programs[programNo].PNAM;
        }

        #endregion

        /// <summary>
        /// Deep copy of a parameter set into target. It returns false if any Clone throws; target
        /// then holds either its old value or a partly built copy, depending on where the throw
        /// happened.
        /// </summary>
        bool CopyModel(D9311Parameter source, ref D9311Parameter target)
        {
            try
            {
                // The container clone shares no program objects: each program is cloned too.
                target = (D9311Parameter)source.Clone();
                // A new array of the same length. Slots that are null in the source stay null,
                // meaning the program was never loaded.
                target.Programs = new D9311ParameterProgram[source.Programs.Length];
                for (int p = 0; p < source.Programs.Length; p++)
                {
                    if (source.Programs[p] != null)
                        target.Programs[p] = (D9311ParameterProgram)source.Programs[p].Clone();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        #region Status

        private void SetStatus()
        {
            // The teach-in buttons are refreshed on every status update, so a connect or
            // disconnect shows at the next change.
            EnableTeachIn();
            // A leading "* " marks unsaved changes in the status bar.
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
        /// Teach-in needs a connected device.
        /// </summary>
        private void EnableTeachIn()
        {
            bool online = _device != null && _device.Online;
            // Only the X channel and the Y1 channel have teach-in buttons to switch.
            var x = this.uctrl9311ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1;
            var y = this.uctrl9311ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1;
            x.cmdTeachInLowerCalibrationValue.Enabled = x.cmdTeachInUpperCalibrationValue.Enabled = online;
            y.cmdTeachInLowerCalibrationValue.Enabled = y.cmdTeachInUpperCalibrationValue.Enabled = online;
        }

        #endregion

        #region Models

        internal Object ViewModelCurrentParameter
        {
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

        void uctrl9311Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events from any other sender skip both branches and only refresh the status.
            if (sender == _viewModelParameters)
            {
                (_viewModelParameters as D9311Parameter).IsChanged = true;
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            else if (sender == _viewModelCurrentProgram)
            {
                // After a program is left, _viewModelCurrentProgram still points to it, so this
                // check drops its late events.
                if (_ActiveProgram < 0)
                    return;
                // Only a value that differs from the loaded state marks the program as changed.
                Object value1 = (_viewModelCurrentProgram as D9311ParameterProgram).GetValue<Object>(e.PropertyName);
                Object value2 = _viewModelParametersOriginal.Programs[_ActiveProgram] == null ? null : _viewModelParametersOriginal.Programs[_ActiveProgram].GetValue<Object>(e.PropertyName);
                // Each event is compared with the loaded value. Example: changing a value and then
                // setting it back marks the program on the first event and returns early on the
                // second, so IsChanged stays true. A null new value never marks a change.
                if (value1 == null || value1.Equals(value2))
                    return;

                (_viewModelCurrentProgram as D9311ParameterProgram).IsChanged = true;
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            SetStatus();
        }

        #endregion

        #region Umschalten

        private void SwitchParameter()
        {
            var plugin = _devPlugIn as CBD9311Pluging;
            // tabParameterProgram still has the old visibility: visible means a program is left.
            if (tabParameterProgram.Visible)
            {
                // The device is only switched back when it is online and the plug-in is a
                // CBD9311Pluging.
                if (_device.Online && plugin != null)
                {
                    // back to the program the device used on entry
                    plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _programDefault);
                }

                CloseValidateProblemForm();

                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);
            }
            else
            {
                // Entering a program switches the online device to it (teach-in).
                if (_device.Online && plugin != null)
                    plugin.SetToProgramNo(_device.CommunicationSettings, (CBCDDeviceBase)_device, _ActiveProgram);

                EnableTeachIn();

                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1} {2}", Properties.Resources.ParameterizeDevice, Properties.Resources.MeasProgram, _ActiveProgram);
            }

            // From here on, visibility, binding state and button texts follow _ActiveProgram in
            // both directions.
            tabParameterProgram.Visible = _ActiveProgram >= 0;
            tabParameterProgram.BindingActiv = _ActiveProgram >= 0;
            // The evaluation parts lie in panEvaluation, below the page's children the page switch binds.
            foreach (CBCUParameterBindingUserControl part in panEvaluation.Controls)
                part.BindingActiv = _ActiveProgram >= 0;
            tabParameter.Visible = _ActiveProgram < 0;
            tabParameter.BindingActiv = _ActiveProgram < 0;
            this.txtPNAM.Visible = this._ActiveProgram >= 0;
            this.labPNAM.Visible = this._ActiveProgram >= 0;
            this.numCurrentUsedProgram.Visible = _ActiveProgram < 0;
            this.labCurrentUsedProgram.Visible = _ActiveProgram < 0;
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;
            // Saving to a file is offered only in the basic view.
            this.cmdSave.Visible = _ActiveProgram < 0;

            // Every program opens on its channel settings page.
            tabParameterProgram.SelectedTab = tabProgramChannelSettings;
        }

        private bool SwitchToProgram(int programNo)
        {
            D9311Parameter param = _viewModelParameters as D9311Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            // A program not loaded yet is read from the device or taken from the default set.
            if (param.Programs[programNo] == null)
                this.GetProgram(programNo);

            D9311ParameterProgram program = param.Programs[programNo];
            // Null means neither the device nor the defaults supplied a program, and the view
            // stays as it is.
            if (program == null)
                return false;

            // Opening a program marks it active and sets its slot number and device. This also
            // adapts a copy taken from the default set.
            if (!program.IsActive)
                program.IsActive = true;
            if (program.ProgNo != programNo)
                program.ProgNo = programNo;
            if (program.Device == null)
                program.Device = _device as CBD9311Device;

            _ActiveProgram = programNo;
            program.IsChanged = false;
            // Held false while the bindings and panels are set up.
            program.IsInitialized = false;

            ViewModelCurrentProgram = program;
            program.UpdateModelUnits();

            // The program pages exist once they are shown, so their bindings are built then.
            this.SwitchParameter();
            // The bindings are built only the first time; later programs reuse them through
            // SetBindings.
            if (_bindingsCurrentProgram == null)
                _bindingsCurrentProgram = AddViewBindingsParamProgram();
            this._bindingsCurrentProgram.SetBindings(_viewModelCurrentProgram);

            this.labPNAM.Text = String.Format("{0} [{1} {2}]:", Properties.Resources.REP_Programname, Properties.Resources.No, this._ActiveProgram);

            // Needs the original slot to be filled, either by the snapshot in Initialize or by
            // GetProgram. X gets one clone and Y a clone of that, so neither panel can change the
            // other's copy or the stored baseline.
            var original = (D9311ParameterProgram)this._viewModelParametersOriginal.Programs[_ActiveProgram].Clone();
            var x = this.uctrl9311ParamProgramChannelSettings1.uctrlChannelSettingsX.uctrlChannelSettingsDmsPotiNormRes1;
            var y = this.uctrl9311ParamProgramChannelSettings1.uctrlChannelSettingsY1.uctrlChannelSettingsDmsPotiNormRes1;
            x.Program = _ActiveProgram;
            x.ProgramModel = program;
            x.ProgramModelOriginal = original;
            x.ParameterModel = param;
            x.ParameterModelOriginal = _viewModelParametersOriginal;
            y.Program = _ActiveProgram;
            y.ProgramModel = program;
            y.ProgramModelOriginal = (D9311ParameterProgram)original.Clone();
            y.ParameterModel = param;
            y.ParameterModelOriginal = _viewModelParametersOriginal;

            // Set last, so property changes during setup do not count as edits.
            program.IsInitialized = true;
            // Removed before it is added, so reopening the same program does not add a second
            // handler.
            program.PropertyChanged -= uctrl9311Param_PropertyChanged;
            program.PropertyChanged += uctrl9311Param_PropertyChanged;

            return true;
        }

        /// <summary>
        /// Makes sure the program slot is filled; an existing program is kept.
        /// </summary>
        public bool GetProgram(int programNo)
        {
            D9311Parameter param = _viewModelParameters as D9311Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            if (param.Programs[programNo] != null)
                return true;

            D9311ParameterProgram temp = null;
            var plugin = _devPlugIn as CBD9311Pluging;
            // Online, the program is read from the device. Offline, the first program of the
            // plug-in's default parameter object serves as the template for any slot.
            if (_device.Online && plugin != null)
            {
                temp = plugin.ReadProgramFromDevice(_device, programNo) as D9311ParameterProgram;
            }
            else
            {
                var defaults = _devPlugIn.GetDeviceParameterObject() as D9311Parameter;
                if (defaults != null && defaults.Programs != null && defaults.Programs.Length > 0)
                    temp = defaults.Programs[0];
            }
            if (temp == null)
                return false;

            // The number is set before the clone, so the baseline and the working copy agree. The
            // clone becomes the baseline for the change check.
            temp.ProgNo = programNo;
            _viewModelParametersOriginal.Programs[programNo] = (D9311ParameterProgram)temp.Clone();
            param.Programs[programNo] = temp;
            if (param.ProgramNames != null)
                param.ProgramNames[programNo] = temp.PNAM;
            // The overview is updated only for numbers that have a button.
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
                if (CancelDialog())
                    ParentForm.Close();
            }
            else
            {
                // Cleared so that CancelDialog runs its program checks instead of returning true
                // at once.
                this.bCheckClosing = false;
                // The result is not needed. Inside a program CancelDialog always returns false and
                // switches back itself when leaving is allowed.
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

            if (_ActiveProgram >= 0)
            {
                var program = _viewModelCurrentProgram as D9311ParameterProgram;
                if (program.IsChanged)
                {
                    DialogResult res = DialogResult.Yes;
                    // When change prompts are turned off in the user settings, res stays Yes and
                    // the program edits are dropped without asking.
                    if (_appContext.UserSettings.MessageSettingsChanged)
                        res = MessageBox.Show(Parent, string.Format(Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardQuestion, "\n\n"),
                            Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (res == DialogResult.Cancel)
                        return false;

                    // Yes drops the edits, No keeps them if they pass validation, and Cancel stays
                    // in the program.
                    if (res == DialogResult.Yes)
                    {
                        // drop the program changes
                        program.IsChanged = false;
                        program.CancelEdit();
                    }
                    else
                    {
                        // keep the changes, if valid
                        if (!this.CheckProgramSettings(program, _device.VersionAsInt))
                            return false;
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

                // Refreshes the button name and state before the view switches back.
                UpdateProgramButton(_ActiveProgram);
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                // the form stays open, back to the basic settings
                return false;
            }

            // With prompts turned off, res stays Yes and the editor closes without sending the
            // unsaved changes.
            if (CHANGED)
            {
                DialogResult res = DialogResult.Yes;
                if (_appContext.UserSettings.MessageSettingsChanged)
                    res = MessageBox.Show(Parent, String.Format(Properties.Resources.UI_UctrlParamParameterChangedDiscardQuestion, "\n\n"),
                        Properties.Resources.UI_UctrlParamParameterChangedDiscardTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.No)
                    return false;
            }
            // Set before returning true, so a later call from the closing form returns true at
            // once.
            this.bCheckClosing = true;
            (this._viewModelParameters as D9311Parameter).EndEdit();
            CloseValidateProblemForm();
            return true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            IBCDDevice device = _device;
            if (_ActiveProgram >= 0)
            {
                var program = (_viewModelParameters as D9311Parameter).Programs[_ActiveProgram];
                // Accepting also needs a valid program. A failure keeps the program open.
                if (!this.CheckProgramSettings(program, device.VersionAsInt))
                    return;

                // Accepting does not send; the overview marks the program as changed.
                if (_ActiveProgram < _programButtons.Count)
                    _programButtons[_ActiveProgram].ChangedState = program.IsChanged || _programButtons[_ActiveProgram].ChangedState;
                program.EndEdit();
                program.IsChanged = false;
                // The accepted program becomes the new baseline, so when it is reopened its
                // changes are measured from the accepted values.
                _viewModelParametersOriginal.Programs[_ActiveProgram] = (D9311ParameterProgram)program.Clone();

                UpdateProgramButton(_ActiveProgram);
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                return;
            }

            // Checks the whole set against the firmware version of the editor's device, even when
            // the send goes to a device chosen below.
            if (!this.CheckSettings(_viewModelParameters as D9311Parameter, device.VersionAsInt))
                return;

            // Sending needs the right "RightSendParameter"; without it the user gets a message and
            // nothing is sent.
            if (!_appContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(Parent, string.Format(Properties.Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                    Properties.Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Without a serial number the target device is chosen from the device list.
            if (string.IsNullOrEmpty(device.Serial))
            {
                var devices = _appContext.GetService<IBCDDeviceManager>().DeviceListControler.CurrentDeviceList(typeof(CBD9311Device));
                if (devices.Count > 0)
                {
                    var selectDeviceForm = new SelectDevice();
                    selectDeviceForm.ShowDevices(devices);
                    selectDeviceForm.ShowDialog(_appContext.MainForm);

                    // Closing the selection without a choice, or choosing a device without
                    // communication settings, cancels the send.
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

            // The overwrite question is asked only when the user settings enable it; anything but
            // Yes cancels.
            if (_appContext.UserSettings.MessageUploadDownload)
            {
                DialogResult result = MessageBox.Show(Properties.Resources.DeviceParameterOverwriteMessage, Properties.Resources.ParameterizeDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
            }

            ((IEditableObject)this._viewModelParameters).EndEdit();
            // Only a successful write clears CHANGED, renews the baseline and clears the changed
            // marks on all program buttons. A failed write leaves all three as they were.
            if (_devPlugIn.WriteParameterToDevice(device, this._viewModelParameters as D9311Parameter, false))
            {
                CHANGED = false;
                CopyModel(this._viewModelParameters as D9311Parameter, ref _viewModelParametersOriginal);
                foreach (var button in _programButtons)
                    button.ChangedState = false;
            }
            SetStatus();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!CheckSettings(_viewModelParameters as D9311Parameter, _device.VersionAsInt))
                return;

            // Filter and default extension come from the plug-in's entry for parameter files.
            ICBCUFileFilterAndExtensions fileTypes = _devPlugIn.FileExtensionDictionary[EBCUFileTyps.Parameter];
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = Properties.Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = fileTypes.FileDialogFilter,
                DefaultExt = fileTypes.FileDefaultExt,
                InitialDirectory = _appContext.ApplicationSettings.DirectoryParam
            };

            // The suggested name tells where the parameters came from.
            String sSourceText = Properties.Resources.UI_UctrlParamSavedParameter;
            var source = (_viewModelParameters as D9311Parameter).Info_Source_Current;
            if (source == EBCPParameterSource.NewObject)
                sSourceText = Properties.Resources.NewDeviceParameter;
            else if (source == EBCPParameterSource.DataBase)
                sSourceText = Properties.Resources.FileDeviceParameter;
            else if (source == EBCPParameterSource.Device)
                sSourceText = Properties.Resources.OnlineDeviceParameter;

            // Example pattern: formatted timestamp, underscore, source text, dot, default
            // extension.
            dialog.FileName = String.Format("{0}_{1}.{2}", CBCUFormat.GetFormattedDateTime(DateTime.Now), sSourceText, fileTypes.FileDefaultExt);
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;

            ((IEditableObject)this._viewModelParameters).EndEdit();
            // A successful save clears CHANGED but, unlike a send, keeps the old baseline and the
            // changed marks on the buttons.
            if (_devPlugIn.SaveDeviceParameterObjectToFile(_viewModelParameters as D9311Parameter, dialog.FileName))
            {
                CHANGED = false;
                SetStatus();
            }
        }

        #endregion

        #region Validierung

        /// <summary>
        /// The 9311 editor has no online measurement view, so there is no measurement to end
        /// before a teach-in or a TEDS read.
        /// </summary>
        public void QuitMeasurementMode(bool checkUnsavedProtocols)
        {
        }

        /// <summary>
        /// Checks the open program; needs an open program (_ActiveProgram 0 or more).
        /// </summary>
        public bool ValidateProgramSettings()
        {
            // With validation turned off, the open program is accepted without a check.
            if (!_ValidateSettingsOn)
                return true;
            return this.CheckProgramSettings((_viewModelParameters as D9311Parameter).Programs[_ActiveProgram], _device.VersionAsInt);
        }

        private bool CheckSettings(D9311Parameter param, int iFwVersion)
        {
            // Ignore in the problem window turns _ValidateSettingsOn off, so every check passes
            // until the next edit turns it back on.
            if (!_ValidateSettingsOn)
                return true;
            bool res = param.ValidateSettings(iFwVersion);
            // Any open list is closed first, so at most one problem window exists. A new one opens
            // only when the check fails.
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(param.ValidatingProblems, this._bindingsParameter));
            return res;
        }

        private bool CheckProgramSettings(D9311ParameterProgram prog, int iFwVersion)
        {
            if (!_ValidateSettingsOn)
                return true;

            // Unlike the set check, the program check also receives the device.
            bool res = prog.ValidateSettings(iFwVersion, _device as CBD9311Device);
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(prog.ValidatingProblems, _bindingsCurrentProgram));
            return res;
        }

        private void ShowValidateProblemForm(ValidateProblemForm form)
        {
            _validateProblemForm = form;
            // Subscribed so that the user's way of closing sets the static validation flag.
            _validateProblemForm.FormClosed += _validateProblemForm_FormClosed;
            // modeless and on top, so the values can be fixed while the list stays visible
            _validateProblemForm.TopMost = true;
            // Shown with Parent as owner, so the list stays tied to the editor.
            _validateProblemForm.Show(Parent);
        }

        private void CloseValidateProblemForm()
        {
            if (_validateProblemForm != null)
            {
                // Unsubscribed before Close, so closing the list from code leaves
                // _ValidateSettingsOn unchanged.
                _validateProblemForm.FormClosed -= _validateProblemForm_FormClosed;
                _validateProblemForm.Close();
                _validateProblemForm = null;
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabParameter = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabBasicSettings = new System.Windows.Forms.TabPage();
            this.uctrl9311ParamBasicSettings1 = new uctrl9311ParamBasicSettingsBase();
            this.tabPrograms = new System.Windows.Forms.TabPage();
            this.uctrl9311ParamBasicSettingsProgrammOverviewPanel1 = new uctrl9311ParamBasicSettingsProgrammOverviewPanel();
            this.tabParameterProgram = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabProgramChannelSettings = new System.Windows.Forms.TabPage();
            this.uctrl9311ParamProgramChannelSettings1 = new uctrl9311ParamProgramChannelSettings();
            this.tabProgramMeasModes = new System.Windows.Forms.TabPage();
            this.uctrl9311ParamProgramMeasuringMode1 = new uctrl9311ParamProgramMeasuringMode();
            this.tabProgramEvaluation = new System.Windows.Forms.TabPage();
            this.panEvaluation = new System.Windows.Forms.FlowLayoutPanel();
            this.uctrl9311ParamProgram_CtrlTrapezWindowTabs1 = new uctrl9311ParamProgram_CtrlTrapezWindowTabs();
            this.uctrl9311ParamProgram_CtrlToleranceband1 = new uctrl9311ParamProgram_CtrlToleranceband();
            this.uctrl9311ParamProgram_CtrlFreeDefinableValues1 = new uctrl9311ParamProgram_CtrlFreeDefinableValues();
            this.uctrl9311ParamProgram_CtrlExternalMemory1 = new uctrl9311ParamProgram_CtrlExternalMemory();
            this.tabProgramSwitchPoints = new System.Windows.Forms.TabPage();
            this.uctrl9311ParamProgramSwitchpoints1 = new uctrl9311ParamProgramSwitchpoints();
            this.panAllSettings = new System.Windows.Forms.Panel();
            this.panTabs = new System.Windows.Forms.Panel();
            this.labPNAM = new System.Windows.Forms.Label();
            this.txtPNAM = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labCurrentUsedProgram = new System.Windows.Forms.Label();
            this.numCurrentUsedProgram = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.staStatusStripMain = new System.Windows.Forms.StatusStrip();
            this.tssl_StatusChanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_StatusOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabParameter.SuspendLayout();
            this.tabParameterProgram.SuspendLayout();
            this.panEvaluation.SuspendLayout();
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
            this.tabParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.SelectedIndex = 0;
            this.tabParameter.TabIndex = 0;
            // 
            // tabBasicSettings
            // 
            this.tabBasicSettings.Controls.Add(this.uctrl9311ParamBasicSettings1);
            this.tabBasicSettings.Name = "tabBasicSettings";
            this.tabBasicSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasicSettings.Text = "Grundeinstellungen";
            this.tabBasicSettings.UseVisualStyleBackColor = true;
            this.uctrl9311ParamBasicSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9311ParamBasicSettings1.Name = "uctrl9311ParamBasicSettings1";
            // 
            // tabPrograms
            // 
            this.tabPrograms.AutoScroll = true;
            this.tabPrograms.Controls.Add(this.uctrl9311ParamBasicSettingsProgrammOverviewPanel1);
            this.tabPrograms.Name = "tabPrograms";
            this.tabPrograms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrograms.Text = "Messprogramme";
            this.tabPrograms.UseVisualStyleBackColor = true;
            this.uctrl9311ParamBasicSettingsProgrammOverviewPanel1.Location = new System.Drawing.Point(3, 3);
            this.uctrl9311ParamBasicSettingsProgrammOverviewPanel1.Name = "uctrl9311ParamBasicSettingsProgrammOverviewPanel1";
            // 
            // tabParameterProgram
            // 
            this.tabParameterProgram.Controls.Add(this.tabProgramChannelSettings);
            this.tabParameterProgram.Controls.Add(this.tabProgramMeasModes);
            this.tabParameterProgram.Controls.Add(this.tabProgramEvaluation);
            this.tabParameterProgram.Controls.Add(this.tabProgramSwitchPoints);
            this.tabParameterProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabParameterProgram.Name = "tabParameterProgram";
            this.tabParameterProgram.SelectedIndex = 0;
            this.tabParameterProgram.TabIndex = 1;
            this.tabParameterProgram.Visible = false;
            // 
            // tabProgramChannelSettings
            // 
            this.tabProgramChannelSettings.Controls.Add(this.uctrl9311ParamProgramChannelSettings1);
            this.tabProgramChannelSettings.Name = "tabProgramChannelSettings";
            this.tabProgramChannelSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabProgramChannelSettings.Text = "Kanaleinstellung";
            this.tabProgramChannelSettings.UseVisualStyleBackColor = true;
            this.uctrl9311ParamProgramChannelSettings1.AutoScroll = true;
            this.uctrl9311ParamProgramChannelSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl9311ParamProgramChannelSettings1.Name = "uctrl9311ParamProgramChannelSettings1";
            // 
            // tabProgramMeasModes
            // 
            this.tabProgramMeasModes.AutoScroll = true;
            this.tabProgramMeasModes.Controls.Add(this.uctrl9311ParamProgramMeasuringMode1);
            this.tabProgramMeasModes.Name = "tabProgramMeasModes";
            this.tabProgramMeasModes.Padding = new System.Windows.Forms.Padding(6);
            this.tabProgramMeasModes.Text = "Messverfahren";
            this.tabProgramMeasModes.UseVisualStyleBackColor = true;
            this.uctrl9311ParamProgramMeasuringMode1.Location = new System.Drawing.Point(6, 6);
            this.uctrl9311ParamProgramMeasuringMode1.Name = "uctrl9311ParamProgramMeasuringMode1";
            // 
            // tabProgramEvaluation
            // 
            this.tabProgramEvaluation.Controls.Add(this.panEvaluation);
            this.tabProgramEvaluation.Name = "tabProgramEvaluation";
            this.tabProgramEvaluation.Text = "Bewertung";
            this.tabProgramEvaluation.UseVisualStyleBackColor = true;
            // 
            // panEvaluation
            // 
            this.panEvaluation.AutoScroll = true;
            this.panEvaluation.Controls.Add(this.uctrl9311ParamProgram_CtrlTrapezWindowTabs1);
            this.panEvaluation.Controls.Add(this.uctrl9311ParamProgram_CtrlToleranceband1);
            this.panEvaluation.Controls.Add(this.uctrl9311ParamProgram_CtrlFreeDefinableValues1);
            this.panEvaluation.Controls.Add(this.uctrl9311ParamProgram_CtrlExternalMemory1);
            this.panEvaluation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panEvaluation.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panEvaluation.Name = "panEvaluation";
            this.panEvaluation.Padding = new System.Windows.Forms.Padding(6);
            this.panEvaluation.WrapContents = false;
            this.uctrl9311ParamProgram_CtrlTrapezWindowTabs1.Name = "uctrl9311ParamProgram_CtrlTrapezWindowTabs1";
            this.uctrl9311ParamProgram_CtrlToleranceband1.Name = "uctrl9311ParamProgram_CtrlToleranceband1";
            this.uctrl9311ParamProgram_CtrlFreeDefinableValues1.Name = "uctrl9311ParamProgram_CtrlFreeDefinableValues1";
            this.uctrl9311ParamProgram_CtrlExternalMemory1.Name = "uctrl9311ParamProgram_CtrlExternalMemory1";
            // 
            // tabProgramSwitchPoints
            // 
            this.tabProgramSwitchPoints.AutoScroll = true;
            this.tabProgramSwitchPoints.Controls.Add(this.uctrl9311ParamProgramSwitchpoints1);
            this.tabProgramSwitchPoints.Name = "tabProgramSwitchPoints";
            this.tabProgramSwitchPoints.Padding = new System.Windows.Forms.Padding(6);
            this.tabProgramSwitchPoints.Text = "Schaltpunkte";
            this.tabProgramSwitchPoints.UseVisualStyleBackColor = true;
            this.uctrl9311ParamProgramSwitchpoints1.Location = new System.Drawing.Point(6, 6);
            this.uctrl9311ParamProgramSwitchpoints1.Name = "uctrl9311ParamProgramSwitchpoints1";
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
            this.numCurrentUsedProgram.Name = "numCurrentUsedProgram";
            this.numCurrentUsedProgram.Size = new System.Drawing.Size(60, 20);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Location = new System.Drawing.Point(600, 5);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(95, 25);
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(700, 5);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(95, 25);
            this.cmdOk.Text = "Übertragen";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(800, 5);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 25);
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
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
            // uctrl9311Param
            // 
            this.Controls.Add(this.panTabs);
            this.Controls.Add(this.panAllSettings);
            this.Controls.Add(this.staStatusStripMain);
            this.Name = "uctrl9311Param";
            this.Size = new System.Drawing.Size(904, 642);
            this.Load += new System.EventHandler(this.uctrl9311Param_Load);
            this.tabParameter.ResumeLayout(false);
            this.tabParameterProgram.ResumeLayout(false);
            this.panEvaluation.ResumeLayout(false);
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
