/*
 * Edits a D2311Parameter set in two views that swap inside one control: the basic-settings tabs
 * with the program overview, and the tabs of one measurement program. Load runs Init, which builds
 * both binding dictionaries and hooks the overview events; Initialize must follow to snapshot the
 * set, bind it and listen for edits. Opening a program fills its slot if empty, binds it and swaps
 * the tab controls, and Accept or Cancel return to the basic view. Edits set CHANGED, which the
 * status bar shows. Transmit validates, checks the user's right, picks a device and writes; Save
 * validates and writes a file.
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
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Parameter.Program;
using GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings;
using GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValidateProblemForm = GALSAZA.Device.DC9310.UI.Forms.ValidateProblemForm;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls
{
    /// <summary>
    /// Parameter editor of the ParameterForm with two views: the basic settings with the program
    /// overview (_ActiveProgram -1) and one measurement program (_ActiveProgram 0 or more).
    /// Changes are tracked against a deep copy made at load; the parameters are sent to the device
    /// or saved to a file.
    /// </summary>
    public class uctrl2311Param : CBCUParameterUserControl
    {
        #region Fields

        /// <summary>
        /// The open problem window, or null; CloseValidateProblemForm always runs before a new one
        /// is shown, so there is at most one.
        /// </summary>
        private ValidateProblemForm _validateProblemForm;

        /// <summary>
        /// Static, so turning validation off (Ignore in the problem window) holds for every
        /// editor until the next edit turns it on again.
        /// </summary>
        private static bool _ValidateSettingsOn = true;

        /// <summary>
        /// The set under edit, kept as object; every use casts it to D2311Parameter.
        /// </summary>
        private object _viewModelParameters;
        /// <summary>
        /// The program bound to the program tabs; it is assigned through ViewModelCurrentProgram so
        /// DiagViewModelCurrentProgramChanged fires.
        /// </summary>
        private object _viewModelCurrentProgram;

        /// <summary>
        /// Raised with the new program as sender each time ViewModelCurrentProgram is set.
        /// </summary>
        public event EventHandler<EventArgs> DiagViewModelCurrentProgramChanged;

        /// <summary>
        /// Deep copy of the parameters as loaded, sent or accepted; baseline for the change check.
        /// </summary>
        private D2311Parameter _viewModelParametersOriginal;
        /// <summary>
        /// Bindings of the basic-settings tabs; built by Init and bound to the whole set in
        /// Initialize. The problem window gets them too.
        /// </summary>
        private BCUIBindingDictonary _bindingsParameter;
        /// <summary>
        /// Bindings of the program tabs plus txtPNAM; they are rebound to each program as it is
        /// opened.
        /// </summary>
        private BCUIBindingDictonary _bindingsCurrentProgram;

        /// <summary>
        /// May be null or offline; SetStatus and GetProgram check both before using it.
        /// </summary>
        private IBCDDevice _device;
        private IBCFAppContext _appContext;
        /// <summary>
        /// The 2311 plug-in, used to read programs and defaults and to write parameters to the
        /// device or to a file.
        /// </summary>
        private IBCDDevicePlugIn _devPlugIn;

        /// <summary>
        /// Unsaved state of the whole parameter set; cleared after a send or a save.
        /// </summary>
        private bool CHANGED = false;

        /// <summary>
        /// -1 = basic settings view, 0 or more = program open for editing.
        /// </summary>
        private int _ActiveProgram = -1;

        /// <summary>
        /// Once true, CancelDialog returns true at once, so the closing check is not asked twice.
        /// </summary>
        private bool bCheckClosing = false;

        /// <summary>
        /// Visible and binding only while _ActiveProgram is below 0.
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameter;
        private TabPage tabBasicSettings;
        private TabPage tabPrograms;
        private TabPage tabAccessControl;
        private TabPage tabSpsOutputs;
        private TabPage tabProfibus;
        private TabPage tabJobsheet;
        private uctrl2311ParamBasicSettingsBase uctrl2311ParamBasicSettingsBase1;
        private uctrl2311ParamBasicSettingsProgramOverview uctrl2311ParamBasicSettingsProgramOverview1;
        private uctrl2311ParamBasicSettingsAccess uctrl2311ParamBasicSettingsAccess1;
        private uctrl2311ParamBasicSettingsSpsOutputs uctrl2311ParamBasicSettingsSpsOutputs1;
        private uctrl2311ParamBasicSettingsProfibus uctrl2311ParamBasicSettingsProfibus1;
        private uctrl2311ParamBasicSettingsOrderSheet uctrl2311ParamBasicSettingsOrderSheet1;

        /// <summary>
        /// Visible and binding only while a program is open (_ActiveProgram 0 or more).
        /// </summary>
        private MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged tabParameterProgram;
        private TabPage tabProgramMeasurementMode;
        private TabPage tabProgramComparator;
        private TabPage tabProgramMeasuredValueDisplay;
        private TabPage tabProgramTemperatureCompensation;
        private TabPage tabProgramPt100;
        private TabPage tabProgramUInput;
        private TabPage tabProgramCoolingCurve;
        private TabPage tabProgramDatalogger;
        private TabPage tabProgramExternalMemory;
        private uctrl2311ParamProgram_MeasurementMode uctrl2311ParamProgram_MeasurementMode1;
        private uctrl2311ParamProgram_Comparator uctrl2311ParamProgram_Comparator1;
        private uctrl2311ParamProgram_MeasuredValueDisplay uctrl2311ParamProgram_MeasuredValueDisplay1;
        private uctrl2311ParamProgram_TemperatureCompensation uctrl2311ParamProgram_TemperatureCompensation1;
        private uctrl2311ParamProgram_Pt100 uctrl2311ParamProgram_Pt1001;
        private uctrl2311ParamProgram_UInput uctrl2311ParamProgram_UInput1;
        private uctrl2311ParamProgram_CoolingCurve uctrl2311ParamProgram_CoolingCurve1;
        private uctrl2311ParamProgram_Datalogger uctrl2311ParamProgram_Datalogger1;
        private uctrl2311ParamProgram_CtrlExternalMemory uctrl2311ParamProgram_CtrlExternalMemory1;

        private Panel panTabs;
        private Panel panButtons;
        private Label labPNAM;
        private TextBox txtPNAM;
        private Button cmdSave;
        private Button cmdOk;
        private Button cmdCancel;
        protected internal Button butHelp;
        private StatusStrip staStatusStripMain;
        private ToolStripStatusLabel tssl_StatusChanged;
        private ToolStripStatusLabel tssl_StatusOnline;

        #endregion Fields

        #region Constructors

        public uctrl2311Param()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs UpdateLanguageUI and then Init; Initialize depends on the dictionaries that Init
        /// builds, so it must come after this handler.
        /// </summary>
        private void uctrl2311Param_Load(object sender, EventArgs e)
        {
            // In a designer host there is no app context and no device service.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            UpdateLanguageUI();
            Init();
        }

        /// <summary>
        /// Subscribed in ShowValidateProblemForm and unsubscribed in CloseValidateProblemForm
        /// before that method closes the window, so only a close by the user reaches this handler.
        /// </summary>
        private void _validateProblemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ignore (Abort) turns validation off for all editors, any other close turns it on.
            _ValidateSettingsOn = (sender as Form).DialogResult != DialogResult.Abort;
        }

        #endregion

        #region UI-Sprache

        /// <summary>
        /// Button texts depend on the current view, while the window title always names the basic
        /// settings.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            this.tabBasicSettings.Text = Properties.Resources.UI_UctrlParamBasicSettings;
            this.tabPrograms.Text = Properties.Resources.UI_UctrlParamMeasurementPrograms;
            this.tabAccessControl.Text = Properties.Resources.UI_UctrlParamAccessAuthorisation;
            this.tabSpsOutputs.Text = Properties.Resources.UI_UctrlParamAssignmentOfThePlcOutputs;
            this.tabProfibus.Text = Properties.Resources.UI_UctrlParamProfibus;
            this.tabJobsheet.Text = Properties.Resources.OrderSheet;

            this.tabProgramMeasurementMode.Text = Properties.Resources.UI_UctrlParamMeasurementMode;
            this.tabProgramComparator.Text = Properties.Resources.UI_UctrlParamComparator;
            this.tabProgramMeasuredValueDisplay.Text = Properties.Resources.UI_UctrlParamMeasuredValueDisplay;
            this.tabProgramTemperatureCompensation.Text = Properties.Resources.UI_UctrlParamTemperatureCompensation;
            this.tabProgramPt100.Text = Properties.Resources.UI_UctrlParamPt100;
            this.tabProgramUInput.Text = Properties.Resources.UI_UctrlParamUInput;
            this.tabProgramCoolingCurve.Text = Properties.Resources.UI_UctrlParamCoolingCurve;
            this.tabProgramDatalogger.Text = Properties.Resources.UI_UctrlParamDatalogger;
            this.tabProgramExternalMemory.Text = Properties.Resources.USBMemory;

            this.cmdSave.Text = Properties.Resources.UI_UctrlParamSave;
            // Same text choice as in SwitchParameter; both places must stay in step.
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;

            if (ParentForm != null)
                ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);

            ResumeLayout();
        }

        #endregion UI-Sprache

        private void Init()
        {
            _appContext = GlobalFactory.CurrentAppContext;
            // Looks up the plug-in under the device key "2311"; the app context must exist, which
            // the Load handler's entry-assembly check ensures.
            _devPlugIn = _appContext.GetService<IBCDDeviceManager>().GetDevice("2311");

            // The dictionaries exist before Initialize binds the models to them.
            _bindingsParameter = AddViewBindingsParam();
            _bindingsCurrentProgram = AddViewBindingsParamProgram();

            // Starts in the basic view, which matches _ActiveProgram = -1.
            tabParameterProgram.Visible = false;

            // The overview asks this control to open, fetch or copy programs; this control owns
            // the parameter set those events act on.
            this.uctrl2311ParamBasicSettingsProgramOverview1.ProgramButtonClicked += ProgramButtonClick;
            this.uctrl2311ParamBasicSettingsProgramOverview1.GetProgram += ProgramOverview_GetProgram;
            this.uctrl2311ParamBasicSettingsProgramOverview1.ProgramCopyExecute += ProgramOverview_ProgramCopyExecute;
        }

        /// <summary>
        /// Must be called after Load (it uses the binding dictionaries Init builds). Expects a
        /// D2311Parameter and a CBD2311Device.
        /// </summary>
        public void Initialize(object viewModelParameters, IBCDDevice device)
        {
            // Anything other than a D2311Parameter throws, with the type name in the message, or
            // "null" when the argument is null.
            D2311Parameter tempparam = viewModelParameters as D2311Parameter;
            if (tempparam == null)
                throw new NotSupportedException(viewModelParameters == null ? "null" : viewModelParameters.GetType().ToString());

            _viewModelParameters = viewModelParameters;
            // Snapshot before any binding, so it holds the loaded state.
            CopyModel(tempparam, ref _viewModelParametersOriginal);
            _device = device;

            var dev2311 = _device as CBD2311Device;
            // The device is attached to the model; it becomes null when the device is not a
            // CBD2311Device.
            tempparam.Device = dev2311;

            // The cabinet version (blackbox) has no display, so its display settings are hidden.
            if (dev2311 != null && dev2311.IsBlackbox)
                uctrl2311ParamBasicSettingsBase1.DisableBlackboxElements();

            // The profibus tab is set up for the fieldbus type stored in FELD.
            uctrl2311ParamBasicSettingsProfibus1.SetFieldbusType(tempparam.FELD);

            // The basic view's binding is switched on and then bound to the set.
            tabParameter.BindingActiv = true;
            _bindingsParameter.SetBindings(_viewModelParameters);

            this.uctrl2311ParamBasicSettingsProgramOverview1.SetBindings(tempparam);
            this.uctrl2311ParamBasicSettingsProgramOverview1.BindingActiv = true;

            // Only the set is watched here; each program is subscribed when it is opened in
            // SwitchToProgram.
            tempparam.PropertyChanged += uctrl2311Param_PropertyChanged;

            // CHANGED is still false at this point, so the status shows the parameters as
            // unchanged.
            SetStatus();
        }

        #region Bindings

        /// <summary>
        /// Each basic-settings tab adds its own bindings into one shared dictionary.
        /// </summary>
        private BCUIBindingDictonary AddViewBindingsParam()
        {
            var bindingsParameter = new BCUIBindingDictonary();
            uctrl2311ParamBasicSettingsBase1.AddViewBindings(bindingsParameter, this);
            uctrl2311ParamBasicSettingsAccess1.AddViewBindings(bindingsParameter, this);
            uctrl2311ParamBasicSettingsSpsOutputs1.AddViewBindings(bindingsParameter, this);
            uctrl2311ParamBasicSettingsProfibus1.AddViewBindings(bindingsParameter, this);
            uctrl2311ParamBasicSettingsOrderSheet1.AddViewBindings(bindingsParameter, this);
            return bindingsParameter;
        }

        private BCUIBindingDictonary AddViewBindingsParamProgram()
        {
            var bindingsParameterProgram = new BCUIBindingDictonary();
            uctrl2311ParamProgram_MeasurementMode1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_Comparator1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_MeasuredValueDisplay1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_TemperatureCompensation1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_Pt1001.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_UInput1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_CoolingCurve1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_Datalogger1.AddViewBindings(bindingsParameterProgram, this);
            uctrl2311ParamProgram_CtrlExternalMemory1.AddViewBindings(bindingsParameterProgram, this);

            // Binds the name box to the program's PNAM and writes each change to the model as soon
            // as the text changes.
            bindingsParameterProgram.Add(null, "PNAM", "Text", DataSourceUpdateMode.OnPropertyChanged, txtPNAM);
            return bindingsParameterProgram;
        }

        #endregion

        #region Programmübersicht

        private void ProgramButtonClick(object sender, ECUEventArgs<int> e)
        {
            // Opens the clicked program slot in the program view.
            SwitchToProgram(e.Value);
        }

        private void ProgramOverview_GetProgram(object sender, ECUEventArgs<int> e)
        {
            // Fills the slot without opening it.
            GetProgram(e.Value);
        }

        /// <summary>
        /// Drag and drop in the overview: the source program (Value[0]) is copied into the target
        /// slot (Value[1]).
        /// </summary>
        private void ProgramOverview_ProgramCopyExecute(object sender, ECUEventArgs<int[]> e)
        {
            // Value[0] is the source slot and Value[1] the target slot; both index Programs
            // directly.
            var param = _viewModelParameters as D2311Parameter;
            var source = param.Programs[e.Value[0]];
            if (source == null)
                return;

            // Copying from slot 3 to slot 5 puts a clone of program 3 into Programs[5] with ProgNo
            // 5 and IsActive set, and updates name 5. Program 3 stays independent, and the
            // snapshot's slot 5 keeps its earlier content.
            var target = (D2311ParameterProgram)source.Clone();
            target.ProgNo = e.Value[1];
            target.IsActive = true;
            param.Programs[e.Value[1]] = target;
            param.ProgramNames[e.Value[1]] = target.PNAM;
            // The copy replaces an array slot, so it sets CHANGED itself rather than through the
            // change handler.
            CHANGED = true;
            SetStatus();
        }

        #endregion

        /// <summary>
        /// Makes a deep copy of the set into target. On an exception it shows the message and
        /// returns false.
        /// </summary>
        bool CopyModel(D2311Parameter source, ref D2311Parameter target)
        {
            try
            {
                // The container clone shares no program objects: each program is cloned too.
                target = (D2311Parameter)source.Clone();
                // A fresh array of the same length, so snapshot and live set share no slots; null
                // slots stay null.
                target.Programs = new D2311ParameterProgram[source.Programs.Length];
                for (int p = 0; p < source.Programs.Length; p++)
                {
                    if (source.Programs[p] != null)
                        target.Programs[p] = (D2311ParameterProgram)source.Programs[p].Clone();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        #region Status

        /// <summary>
        /// The text gets a leading "* " while CHANGED is true.
        /// </summary>
        private void SetStatus()
        {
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
            // A null or offline device shows the offline text; otherwise the label shows the
            // device type name and serial number.
            if (_device == null || !_device.Online)
                tssl_StatusOnline.Text = Properties.Resources.StatusOffline;
            else
                tssl_StatusOnline.Text = string.Format(Properties.Resources.StatusConnectedWith, _device.DeviceTypeNameLong, _device.Serial);
        }

        #endregion

        #region Models

        internal Object ViewModelParameters
        {
            get { return _viewModelParameters; }
        }

        /// <summary>
        /// Setting the value always raises DiagViewModelCurrentProgramChanged, even when the same
        /// program is assigned again.
        /// </summary>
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
        /// Edits of the set always count. Edits of the open program count only when they differ
        /// from the snapshot. A program that changes a value back to its loaded value keeps
        /// IsChanged from an earlier differing edit.
        /// </summary>
        void uctrl2311Param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender == _viewModelParameters)
            {
                (_viewModelParameters as D2311Parameter).IsChanged = true;
                // Any counted edit turns validation back on after an Ignore.
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            else if (sender == _viewModelCurrentProgram)
            {
                // Programs stay subscribed after they are left, so their events are dropped here
                // while the basic view is shown.
                if (_ActiveProgram < 0)
                    return;
                // Only a value that differs from the loaded state marks the program as changed.
                Object value1 = (_viewModelCurrentProgram as D2311ParameterProgram).GetValue<Object>(e.PropertyName);
                // An empty snapshot slot gives null, so any non-null value then counts as a
                // change.
                Object value2 = _viewModelParametersOriginal.Programs[_ActiveProgram] == null ? null : _viewModelParametersOriginal.Programs[_ActiveProgram].GetValue<Object>(e.PropertyName);
                if (value1 == null || value1.Equals(value2))
                    return;

                (_viewModelCurrentProgram as D2311ParameterProgram).IsChanged = true;
                _ValidateSettingsOn = true;
                CHANGED = true;
            }
            // Reached after a change to the set, after a counted program change, and for events
            // from any other sender.
            SetStatus();
        }

        #endregion

        #region Umschalten

        /// <summary>
        /// Reads tabParameterProgram.Visible before changing it, so a true value means the program
        /// view is being left. It must run after _ActiveProgram has been set.
        /// </summary>
        private void SwitchParameter()
        {
            if (tabParameterProgram.Visible)
            {
                CloseValidateProblemForm();

                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1}", Properties.Resources.ParameterizeDevice, Properties.Resources.UI_UctrlParamBasicSettings);
            }
            else
            {
                if (ParentForm != null)
                    ParentForm.Text = String.Format("{0}  -  {1} {2}", Properties.Resources.ParameterizeDevice, Properties.Resources.MeasProgram, _ActiveProgram);
            }

            tabParameterProgram.Visible = _ActiveProgram >= 0;
            // Only the visible view's tab control has binding switched on; the hidden view's
            // binding is switched off.
            tabParameterProgram.BindingActiv = _ActiveProgram >= 0;
            tabParameter.Visible = _ActiveProgram < 0;
            tabParameter.BindingActiv = _ActiveProgram < 0;
            this.txtPNAM.Visible = this._ActiveProgram >= 0;
            this.labPNAM.Visible = this._ActiveProgram >= 0;
            this.cmdOk.Text = _ActiveProgram >= 0 ? Properties.Resources.Accept : Properties.Resources.UI_UctrlParamTransmit;
            this.cmdCancel.Text = _ActiveProgram >= 0 ? Properties.Resources.Cancel : Properties.Resources.UI_UctrlParamQuit;
            // Saving to a file is offered only in the basic view.
            this.cmdSave.Visible = _ActiveProgram < 0;

            // Each time a program is opened, the program view starts on the measurement-mode tab.
            tabParameterProgram.SelectedTab = tabProgramMeasurementMode;
        }

        /// <summary>
        /// Returns false and stays in the basic view when the slot cannot be filled.
        /// </summary>
        private bool SwitchToProgram(int programNo)
        {
            D2311Parameter param = _viewModelParameters as D2311Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            // A program not loaded yet is read from the device or taken from the default set.
            if (param.Programs[programNo] == null)
                this.GetProgram(programNo);

            D2311ParameterProgram program = param.Programs[programNo];
            if (program == null)
                return false;

            // The program is normalized before binding: it is marked active, numbered for its
            // slot, and given the device.
            if (!program.IsActive)
                program.IsActive = true;
            if (program.ProgNo != programNo)
                program.ProgNo = programNo;
            if (program.Device == null)
                program.Device = _device as CBD2311Device;

            _ActiveProgram = programNo;
            // Resets the flag, so IsChanged reflects only the edits made during this visit.
            program.IsChanged = false;

            ViewModelCurrentProgram = program;
            // Units are updated before SetBindings, so the bindings read the updated values.
            program.UpdateModelUnits();
            this._bindingsCurrentProgram.SetBindings(_viewModelCurrentProgram);

            // Must follow the _ActiveProgram assignment above, because SwitchParameter reads it.
            this.SwitchParameter();

            this.labPNAM.Text = String.Format("{0} [{1} {2}]:", Properties.Resources.REP_Programname, Properties.Resources.No, this._ActiveProgram);

            // Unsubscribing first keeps a program that is opened again from being subscribed
            // twice.
            program.PropertyChanged -= uctrl2311Param_PropertyChanged;
            program.PropertyChanged += uctrl2311Param_PropertyChanged;

            return true;
        }

        /// <summary>
        /// Makes sure the program slot is filled; an existing program is kept. Online the
        /// program is read from the device, offline program 0 of the default set is taken.
        /// </summary>
        public bool GetProgram(int programNo)
        {
            D2311Parameter param = _viewModelParameters as D2311Parameter;
            if (param == null)
                throw new NotSupportedException(_viewModelParameters.GetType().ToString());

            if (param.Programs[programNo] != null)
                return true;

            D2311ParameterProgram temp = null;
            var plugin = _devPlugIn as CBD2311Pluging;
            // Reading from the device needs a device that is present and online, and a plug-in of
            // type CBD2311Pluging; otherwise the defaults are used.
            if (_device != null && _device.Online && plugin != null)
            {
                temp = plugin.ReadProgramFromDevice(_device, programNo) as D2311ParameterProgram;
            }
            else
            {
                var defaults = _devPlugIn.GetDeviceParameterObject() as D2311Parameter;
                if (defaults != null && defaults.Programs != null && defaults.Programs.Length > 0)
                    temp = defaults.Programs[0];
            }
            if (temp == null)
                return false;

            temp.ProgNo = programNo;
            // The snapshot gets its own clone, so later edits are compared against the values as
            // fetched.
            _viewModelParametersOriginal.Programs[programNo] = (D2311ParameterProgram)temp.Clone();
            param.Programs[programNo] = temp;
            // Keeps the overview's name list in step with the new program.
            param.ProgramNames[programNo] = temp.PNAM;
            return true;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// In the program view this always stays open and only leaves the program, because
        /// CancelDialog returns false there.
        /// </summary>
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
                // Cleared so that CancelDialog runs the program branch and does not return true at
                // once.
                this.bCheckClosing = false;
                CancelDialog();
            }
        }

        /// <summary>
        /// Called by the cancel button. Returns true if the editor may close.
        /// </summary>
        public bool CancelDialog()
        {
            if (bCheckClosing)
                return true;
            if (_viewModelParameters == null)
                return true;

            if (_ActiveProgram >= 0)
            {
                var program = _viewModelCurrentProgram as D2311ParameterProgram;
                if (program.IsChanged)
                {
                    DialogResult res = DialogResult.Yes;
                    // With the message setting off there is no question and the answer counts as
                    // Yes, so program changes are discarded.
                    if (_appContext.UserSettings.MessageSettingsChanged)
                        res = MessageBox.Show(Parent, string.Format(Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardQuestion, "\n\n"),
                            Properties.Resources.UI_UctrlParamProgramParameterChangedDiscardTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    // Cancel keeps the program open with its edits.
                    if (res == DialogResult.Cancel)
                        return false;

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
                        CHANGED = true;
                        program.EndEdit();
                    }
                }
                else
                {
                    program.EndEdit();
                }

                (_viewModelParameters as D2311Parameter).ProgramNames[_ActiveProgram] = program.PNAM;
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                // the form stays open, back to the basic settings
                return false;
            }

            if (CHANGED)
            {
                DialogResult res = DialogResult.Yes;
                // With the message setting off there is no question, and unsaved changes are
                // dropped on close.
                if (_appContext.UserSettings.MessageSettingsChanged)
                    res = MessageBox.Show(Parent, String.Format(Properties.Resources.UI_UctrlParamParameterChangedDiscardQuestion, "\n\n"),
                        Properties.Resources.UI_UctrlParamParameterChangedDiscardTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.No)
                    return false;
            }
            // Set before the return, so later calls, such as from the closing form, return true at
            // once.
            this.bCheckClosing = true;
            (this._viewModelParameters as D2311Parameter).EndEdit();
            CloseValidateProblemForm();
            return true;
        }

        /// <summary>
        /// Accept in the program view, Transmit in the basic view; both read _device.VersionAsInt,
        /// so a device must have been passed to Initialize.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            IBCDDevice device = _device;
            if (_ActiveProgram >= 0)
            {
                var program = (_viewModelParameters as D2311Parameter).Programs[_ActiveProgram];
                if (!this.CheckProgramSettings(program, device.VersionAsInt))
                    return;

                // Accepting does not send; the program counts as a change of the whole set.
                if (program.IsChanged)
                    CHANGED = true;
                program.EndEdit();
                program.IsChanged = false;
                // The snapshot is renewed, so the next visit compares against the accepted state.
                _viewModelParametersOriginal.Programs[_ActiveProgram] = (D2311ParameterProgram)program.Clone();

                (_viewModelParameters as D2311Parameter).ProgramNames[_ActiveProgram] = program.PNAM;
                _ActiveProgram = -1;
                SwitchParameter();
                SetStatus();
                return;
            }

            // The steps run in order: validate, check the user's right, pick a device, confirm,
            // then write; any step can stop the send.
            if (!this.CheckSettings(_viewModelParameters as D2311Parameter, device.VersionAsInt))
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
                // Only devices of type CBD2311Device are offered. Closing the dialog without a
                // choice, or picking a device without communication settings, stops the send.
                List<IBCDDevice> devices = _appContext.GetService<IBCDDeviceManager>().DeviceListControler.CurrentDeviceList(typeof(CBD2311Device));
                if (devices.Count > 0)
                {
                    var selectDeviceForm = new SelectDevice();
                    selectDeviceForm.ShowDevices(devices);
                    selectDeviceForm.ShowDialog(_appContext.MainForm);

                    if (selectDeviceForm.SelectedDevice == null || selectDeviceForm.SelectedDevice.CommunicationSettings == null)
                        return;
                    // The chosen device is used only for this write; _device is not replaced.
                    device = selectDeviceForm.SelectedDevice;
                }
                else
                {
                    MessageBox.Show(this.Parent, Properties.Resources.DeviceListNoDeviceMessage, Properties.Resources.DeviceListNoDeviceTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (_appContext.UserSettings.MessageUploadDownload)
            {
                DialogResult result = MessageBox.Show(Properties.Resources.DeviceParameterOverwriteMessage, Properties.Resources.ParameterizeDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
            }

            ((IEditableObject)this._viewModelParameters).EndEdit();
            // On success CHANGED is cleared and the snapshot is renewed; on failure both stay as
            // they were.
            if (_devPlugIn.WriteParameterToDevice(device, this._viewModelParameters as D2311Parameter, false))
            {
                CHANGED = false;
                CopyModel(this._viewModelParameters as D2311Parameter, ref _viewModelParametersOriginal);
            }
            SetStatus();
        }

        /// <summary>
        /// Validation runs before the file dialog opens, so an invalid set is never offered for
        /// saving.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!CheckSettings(_viewModelParameters as D2311Parameter, _device.VersionAsInt))
                return;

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
            // The suggested name depends on where the set came from: new, file or device; any
            // other source keeps the generic text.
            var source = (_viewModelParameters as D2311Parameter).Info_Source_Current;
            if (source == EBCPParameterSource.New)
                sSourceText = Properties.Resources.NewDeviceParameter;
            else if (source == EBCPParameterSource.File)
                sSourceText = Properties.Resources.FileDeviceParameter;
            else if (source == EBCPParameterSource.Device)
                sSourceText = Properties.Resources.OnlineDeviceParameter;

            // The name is built as "<date-time>_<source text>.<extension>" from the current time.
            dialog.FileName = String.Format("{0}_{1}.{2}", CBCUFormat.GetFormattedDateTime(DateTime.Now), sSourceText, fileTypes.FileDefaultExt);
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;

            ((IEditableObject)this._viewModelParameters).EndEdit();
            if (_devPlugIn.SaveDeviceParameterObjectToFile(_viewModelParameters as D2311Parameter, dialog.FileName))
            {
                // Only CHANGED is cleared; the snapshot is not renewed by a save.
                CHANGED = false;
                SetStatus();
            }
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            var parentForm = ParentForm;
            using (new BCURWaitCursor(parentForm))
            {
                // The help topic follows the view: basic setup, or the program's measurement mode.
                if (_ActiveProgram == -1)
                    _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Basic_Setup");
                else
                    _appContext.ApplicationSettings.ShowHelpRes(parentForm, "HELP_Dialog_Parameter_Program_MeasurementMode");
            }
        }

        #endregion

        #region Validierung

        /// <summary>
        /// When validation is off (after Ignore) this returns true without checking. Otherwise any
        /// open problem window is closed, and a new one is shown only on failure.
        /// </summary>
        private bool CheckSettings(D2311Parameter param, int iFwVersion)
        {
            if (!_ValidateSettingsOn)
                return true;
            bool res = param.ValidateSettings(iFwVersion);
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(param.ValidatingProblems, this._bindingsParameter));
            return res;
        }

        /// <summary>
        /// Like CheckSettings, but the program's check also receives the device and the problem
        /// window gets the program bindings.
        /// </summary>
        private bool CheckProgramSettings(D2311ParameterProgram prog, int iFwVersion)
        {
            if (!_ValidateSettingsOn)
                return true;

            bool res = prog.ValidateSettings(iFwVersion, _device as CBD2311Device);
            CloseValidateProblemForm();
            if (!res)
                ShowValidateProblemForm(new ValidateProblemForm(prog.ValidatingProblems, _bindingsCurrentProgram));
            return res;
        }

        private void ShowValidateProblemForm(ValidateProblemForm form)
        {
            _validateProblemForm = form;
            _validateProblemForm.FormClosed += _validateProblemForm_FormClosed;
            // modeless and on top, so the values can be fixed while the list stays visible
            _validateProblemForm.TopMost = true;
            // Shown modeless, so the caller returns at once and the user can keep editing.
            _validateProblemForm.Show(Parent);
        }

        private void CloseValidateProblemForm()
        {
            if (_validateProblemForm != null)
            {
                // Unsubscribing before Close means a close from code leaves _ValidateSettingsOn
                // unchanged.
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

        /// <summary>
        /// The content fills the page, and the page scrolls when the content is larger.
        /// </summary>
        private static TabPage CreateTabPage(string name, Control content)
        {
            var page = new TabPage { Name = name, UseVisualStyleBackColor = true, AutoScroll = true };
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            return page;
        }

        /// <summary>
        /// Both tab controls fill panTabs, and SwitchParameter keeps only one visible. On resize
        /// the buttons are laid out from the right with 6-pixel gaps: at width 908, Cancel sits at
        /// x 792, Ok at 676, Save at 560 and Help at 479.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrl2311ParamBasicSettingsBase1 = new uctrl2311ParamBasicSettingsBase();
            this.uctrl2311ParamBasicSettingsProgramOverview1 = new uctrl2311ParamBasicSettingsProgramOverview();
            this.uctrl2311ParamBasicSettingsAccess1 = new uctrl2311ParamBasicSettingsAccess();
            this.uctrl2311ParamBasicSettingsSpsOutputs1 = new uctrl2311ParamBasicSettingsSpsOutputs();
            this.uctrl2311ParamBasicSettingsProfibus1 = new uctrl2311ParamBasicSettingsProfibus();
            this.uctrl2311ParamBasicSettingsOrderSheet1 = new uctrl2311ParamBasicSettingsOrderSheet();
            this.uctrl2311ParamProgram_MeasurementMode1 = new uctrl2311ParamProgram_MeasurementMode();
            this.uctrl2311ParamProgram_Comparator1 = new uctrl2311ParamProgram_Comparator();
            this.uctrl2311ParamProgram_MeasuredValueDisplay1 = new uctrl2311ParamProgram_MeasuredValueDisplay();
            this.uctrl2311ParamProgram_TemperatureCompensation1 = new uctrl2311ParamProgram_TemperatureCompensation();
            this.uctrl2311ParamProgram_Pt1001 = new uctrl2311ParamProgram_Pt100();
            this.uctrl2311ParamProgram_UInput1 = new uctrl2311ParamProgram_UInput();
            this.uctrl2311ParamProgram_CoolingCurve1 = new uctrl2311ParamProgram_CoolingCurve();
            this.uctrl2311ParamProgram_Datalogger1 = new uctrl2311ParamProgram_Datalogger();
            this.uctrl2311ParamProgram_CtrlExternalMemory1 = new uctrl2311ParamProgram_CtrlExternalMemory();

            this.tabBasicSettings = CreateTabPage("tabBasicSettings", this.uctrl2311ParamBasicSettingsBase1);
            this.tabPrograms = CreateTabPage("tabPrograms", this.uctrl2311ParamBasicSettingsProgramOverview1);
            this.tabAccessControl = CreateTabPage("tabAccessControl", this.uctrl2311ParamBasicSettingsAccess1);
            this.tabSpsOutputs = CreateTabPage("tabSpsOutputs", this.uctrl2311ParamBasicSettingsSpsOutputs1);
            this.tabProfibus = CreateTabPage("tabProfibus", this.uctrl2311ParamBasicSettingsProfibus1);
            this.tabJobsheet = CreateTabPage("tabJobsheet", this.uctrl2311ParamBasicSettingsOrderSheet1);
            this.tabProgramMeasurementMode = CreateTabPage("tabProgramMeasurementMode", this.uctrl2311ParamProgram_MeasurementMode1);
            this.tabProgramComparator = CreateTabPage("tabProgramComparator", this.uctrl2311ParamProgram_Comparator1);
            this.tabProgramMeasuredValueDisplay = CreateTabPage("tabProgramMeasuredValueDisplay", this.uctrl2311ParamProgram_MeasuredValueDisplay1);
            this.tabProgramTemperatureCompensation = CreateTabPage("tabProgramTemperatureCompensation", this.uctrl2311ParamProgram_TemperatureCompensation1);
            this.tabProgramPt100 = CreateTabPage("tabProgramPt100", this.uctrl2311ParamProgram_Pt1001);
            this.tabProgramUInput = CreateTabPage("tabProgramUInput", this.uctrl2311ParamProgram_UInput1);
            this.tabProgramCoolingCurve = CreateTabPage("tabProgramCoolingCurve", this.uctrl2311ParamProgram_CoolingCurve1);
            this.tabProgramDatalogger = CreateTabPage("tabProgramDatalogger", this.uctrl2311ParamProgram_Datalogger1);
            this.tabProgramExternalMemory = CreateTabPage("tabProgramExternalMemory", this.uctrl2311ParamProgram_CtrlExternalMemory1);

            this.tabParameter = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabParameter.Dock = DockStyle.Fill;
            this.tabParameter.Name = "tabParameter";
            this.tabParameter.TabPages.AddRange(new[] { this.tabBasicSettings, this.tabPrograms, this.tabAccessControl, this.tabSpsOutputs, this.tabProfibus, this.tabJobsheet });

            this.tabParameterProgram = new MeldaTra.UI.Controls.TabControl.TabControlWithDataBindingStateOnSelectionChanged();
            this.tabParameterProgram.Dock = DockStyle.Fill;
            this.tabParameterProgram.Name = "tabParameterProgram";
            this.tabParameterProgram.TabPages.AddRange(new[] { this.tabProgramMeasurementMode, this.tabProgramComparator, this.tabProgramMeasuredValueDisplay,
                this.tabProgramTemperatureCompensation, this.tabProgramPt100, this.tabProgramUInput, this.tabProgramCoolingCurve, this.tabProgramDatalogger, this.tabProgramExternalMemory });

            this.panTabs = new Panel { Dock = DockStyle.Fill, Name = "panTabs" };
            this.panTabs.Controls.Add(this.tabParameterProgram);
            this.panTabs.Controls.Add(this.tabParameter);

            this.labPNAM = new Label { AutoSize = true, Location = new System.Drawing.Point(6, 12), Name = "labPNAM", Visible = false };
            this.txtPNAM = new TextBox { Location = new System.Drawing.Point(180, 9), Size = new System.Drawing.Size(200, 20), MaxLength = 20, Name = "txtPNAM", Visible = false };
            this.butHelp = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new System.Drawing.Size(75, 23), Name = "butHelp", Text = "?" };
            this.cmdSave = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new System.Drawing.Size(110, 23), Name = "cmdSave", Text = "Speichern" };
            this.cmdOk = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new System.Drawing.Size(110, 23), Name = "cmdOk", Text = "Übertragen" };
            this.cmdCancel = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new System.Drawing.Size(110, 23), Name = "cmdCancel", Text = "Beenden" };
            this.panButtons = new Panel { Dock = DockStyle.Bottom, Height = 38, Name = "panButtons" };
            this.panButtons.Controls.AddRange(new Control[] { this.labPNAM, this.txtPNAM, this.butHelp, this.cmdSave, this.cmdOk, this.cmdCancel });
            this.panButtons.Resize += (s, e) =>
            {
                int x = this.panButtons.Width - 6;
                foreach (var button in new[] { this.cmdCancel, this.cmdOk, this.cmdSave, this.butHelp })
                {
                    x -= button.Width;
                    button.Location = new System.Drawing.Point(x, 8);
                    x -= 6;
                }
            };
            this.butHelp.Click += new EventHandler(this.butHelp_Click);
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            this.tssl_StatusChanged = new ToolStripStatusLabel { Name = "tssl_StatusChanged", Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.tssl_StatusOnline = new ToolStripStatusLabel { Name = "tssl_StatusOnline" };
            this.staStatusStripMain = new StatusStrip { Name = "staStatusStripMain", SizingGrip = false };
            this.staStatusStripMain.Items.AddRange(new ToolStripItem[] { this.tssl_StatusChanged, this.tssl_StatusOnline });

            this.SuspendLayout();
            this.Controls.Add(this.panTabs);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(this.staStatusStripMain);
            this.Name = "uctrl2311Param";
            this.Size = new System.Drawing.Size(908, 645);
            this.Load += new EventHandler(this.uctrl2311Param_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
