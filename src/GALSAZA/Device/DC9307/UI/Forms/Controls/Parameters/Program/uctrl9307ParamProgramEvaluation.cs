/*
 * Hosts an evaluation page with a graph on the left and, on the right, one of eight stacked editor
 * panels chosen from toolbar buttons. ShowEvaluationElements is the single switch point: it hides
 * and unbinds every panel, unchecks every button, turns on the chosen pair and tells the graph
 * controller which evaluation object to highlight. When the binding dictionary reports a new
 * model, the graph controller is rebuilt for it, and the model's PropertyChanged events then drive
 * bold fonts that mark switched-on evaluation objects. Tab changes inside the panels become object
 * names such as FEST_03 or TYST_1 and go to the graph controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9307.Graphen;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls;
using GALSAZA.Device.DC9307.Properties;
using System.ComponentModel;
using MeldaTra.Reflection.Implementation;
using MeldaTra.UI.Controls;
using Resources = GALSAZA.Device.DC9307.Properties.Resources;


namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program
{
    public partial class uctrl9307ParamProgramEvaluation : CBCUParameterBindingUserControl, ICUGotoParameterForm
    {
        #region private fields

        /// <summary>
        /// Replaced on every model change by InitEvaluationGraphController. The tab handlers and
        /// ChangedEvaluationSelectedType use it without a null check, so it must exist before they
        /// run.
        /// </summary>
        private DC9307GraphController _graphController;
        /// <summary>
        /// Set by the Device setter and shared with the measure-file list panel, so both work
        /// against the same device.
        /// </summary>
        private DC9307MeasureSimple _laboratoryMode;

        /// <summary>
        /// The model whose PropertyChanged is subscribed. It is kept so the handler can be detached
        /// from it when a different model arrives.
        /// </summary>
        private CBCPDataObject _model;
        /// <summary>
        /// Built over _model and used by all SetBoldState methods to read flag and operand values
        /// by property name. It is rebuilt whenever _model changes.
        /// </summary>
        private CBCRModelReflectionTool _reflectionTool;

        #endregion

        #region Properties

        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never assigns this write-only
        /// property. Callers set it at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBCDDevice Device
        {
            set
            {
                // Without an application context there is no service to fetch, so the device is
                // ignored and the measure panel keeps whatever it had.
                if (AppContext == null)
                    return;
                // The service is fetched again on each assignment, and the device and panel are
                // pointed at whatever instance the context returns.
                _laboratoryMode = AppContext.GetService<DC9307MeasureSimple>();
                _laboratoryMode.Device = value;
                uctrlProgramEvaluationMeasure.LaboratoryMode = _laboratoryMode;
            }
        }

        #endregion

        #region ctor()

        /// <summary>
        /// After InitializeComponent, all eight panels share grpSelectedEvaluation and are docked
        /// to fill it. This replaces the scattered designer positions and lets exactly one visible
        /// panel cover the area.
        /// </summary>
        public uctrl9307ParamProgramEvaluation()
        {
            InitializeComponent();

            uctrlProgramWindowTabs.Dock = DockStyle.Fill;
            uctrlProgramTrapezWindowTabs.Dock = DockStyle.Fill;
            uctrlProgramThresholdTabs.Dock = DockStyle.Fill;
            uctrlProgramMathematicFunctionsTabs.Dock = DockStyle.Fill;
            uctrlProgramEnvelopeTabs.Dock = DockStyle.Fill;
            uctrlProgramRotarySwitchTabs.Dock = DockStyle.Fill;
            uctrlProgramToleranceband.Dock = DockStyle.Fill;

            uctrlProgramEvaluationMeasure.Dock = DockStyle.Fill;
        }

        #endregion

        #region command handling

        /// <summary>
        /// Does nothing when there is no managed entry assembly, as in a designer host. Otherwise
        /// it localizes the texts and opens the Window panel as the default view.
        /// </summary>
        private void uctrl9307ParamProgramEvaluation_Load(object sender, EventArgs e)
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();

            ShowEvaluationElements(eEvaType.Window);
        }

        /// <summary>
        /// The buttons use CheckOnClick, so a click can toggle the clicked button off.
        /// ShowEvaluationElements then unchecks all buttons and re-checks only the chosen one, so
        /// each button handler only needs to pass its type.
        /// </summary>
        private void cmdEvaluationWindow_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Window);
        }

        private void cmdEvaluationTrapezWindow_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Trapez);
        }

        private void cmdEvaluationThreshold_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Threshold);
        }

        private void cmdEvaluationEnvelope_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Envelope);
        }

        private void cmdEvaluationMeasure_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.MeasurementCurves);
        }

        private void cmdEvaluationMathematicFunctions_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Mathematic);
        }

        private void cmdEvaluationRotarySwitch_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.RotarySwitch);
        }

        private void cmdEvaluationToleranceband_Click(object sender, EventArgs e)
        {
            ShowEvaluationElements(eEvaType.Toleranceband);
        }

        #endregion

        #region Evaluation handling

        /// <summary>
        /// In "FEST_{00}", the braces hold format item 0; the leading zero in the index does not
        /// change which argument is used, and the padding comes from ToString("00"). For example,
        /// tab index 0 gives FEST_01 and tab index 9 gives FEST_10, matching the ten FEST names in
        /// ModelPropertyChanged.
        /// </summary>
        private void uctrlProgramWindowTabs_TabIndexChanged(object sender, EventArgs e)
        {
            var tabIndexSelected = uctrlProgramWindowTabs.tabEvaluationWindow.SelectedIndex;
            _graphController.SetEvaluationObjectActive(string.Format("FEST_{00}", (tabIndexSelected + 1).ToString("00")));
        }

        /// <summary>
        /// Tab index maps to a one-based name without padding, so index 2 gives SWST_3.
        /// </summary>
        private void uctrlProgramThresholdTabs_TabIndexChanged(object sender, EventArgs e)
        {
            var tabIndexSelected = uctrlProgramThresholdTabs.tabEvaluationWindow.SelectedIndex;

            _graphController.SetEvaluationObjectActive(string.Format("SWST_{0}", (tabIndexSelected + 1).ToString("0")));
        }

        /// <summary>
        /// The four tabs cover two name families. Indices 0 and 1 give TXST_1 and TXST_2 (index
        /// plus one). Indices 2 and 3 give TYST_1 and TYST_2 (index minus one). For example, index
        /// 3 becomes TYST_2.
        /// </summary>
        private void uctrlProgramTrapezWindowTabs_TabIndexChanged(object sender, EventArgs e)
        {
            var tabIndexSelected = uctrlProgramTrapezWindowTabs.tabEvaluationWindow.SelectedIndex;

            // TXST_1 index 0
            // TXST_2 index 1
            // TYST_1 index 2
            // TYST_2 index 3
            if (tabIndexSelected < 2)
            {
                _graphController.SetEvaluationObjectActive(string.Format("TXST_{0}", (tabIndexSelected + 1).ToString("0")));
            }
            else
            {
                _graphController.SetEvaluationObjectActive(string.Format("TYST_{0}", (tabIndexSelected - 1).ToString("0")));
            }
        }

        /// <summary>
        /// Index 0 gives DSST_1 and index 1 gives DSST_2.
        /// </summary>
        private void uctrlProgramRotarySwitchTabs_TabIndexChanged(object sender, EventArgs e)
        {
            var tabIndexSelected = uctrlProgramRotarySwitchTabs.tabEvaluationWindow.SelectedIndex;
            _graphController.SetEvaluationObjectActive(string.Format("DSST_{0}", (tabIndexSelected + 1).ToString("0")));
        }

        /// <summary>
        /// Reads tabEvaluationEnvelope rather than tabEvaluationWindow, which is how this panel
        /// names its tab control. Index 1 gives HKST_2.
        /// </summary>
        private void uctrlProgramEnvelopeTabs_TabIndexChanged(object sender, EventArgs e)
        {
            var tabIndexSelected = uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndex;
            _graphController.SetEvaluationObjectActive(string.Format("HKST_{0}", (tabIndexSelected + 1).ToString("0")));
        }

        /// <summary>
        /// Every panel is first made invisible with its binding turned off, and every button is
        /// unchecked. Only the chosen panel is then shown and bound. This keeps at most one panel
        /// bound to the model at a time. A type with no case leaves everything hidden, and
        /// ChangedEvaluationSelectedType then throws for it.
        /// </summary>
        public void ShowEvaluationElements(eEvaType type)
        {
            // alles abhängende ausblenden und Binding deaktivieren
            uctrlProgramWindowTabs.Visible = false;
            uctrlProgramTrapezWindowTabs.Visible = false;
            uctrlProgramThresholdTabs.Visible = false;
            uctrlProgramMathematicFunctionsTabs.Visible = false;
            uctrlProgramEnvelopeTabs.Visible = false;
            uctrlProgramRotarySwitchTabs.Visible = false;
            uctrlProgramToleranceband.Visible = false;
            uctrlProgramEvaluationMeasure.Visible = false;

            uctrlProgramWindowTabs.BindingActiv = false;
            uctrlProgramTrapezWindowTabs.BindingActiv = false;
            uctrlProgramThresholdTabs.BindingActiv = false;
            uctrlProgramMathematicFunctionsTabs.BindingActiv = false;
            uctrlProgramEnvelopeTabs.BindingActiv = false;
            uctrlProgramRotarySwitchTabs.BindingActiv = false;
            uctrlProgramToleranceband.BindingActiv = false;
            uctrlProgramEvaluationMeasure.BindingActiv = false;
            
            //...Buttons deaktivieren (Cheked = false)
            cmdEvaluationWindow.Checked = false;
            cmdEvaluationTrapezWindow.Checked = false;
            cmdEvaluationThreshold.Checked = false;
            cmdEvaluationRotarySwitch.Checked = false;
            cmdEvaluationMathematicFunctions.Checked = false;
            cmdEvaluationMeasure.Checked = false;
            cmdEvaluationRotarySwitch.Checked = false;
            cmdEvaluationEnvelope.Checked = false;
            cmdEvaluationToleranceband.Checked = false;

            switch (type)
            {
                case eEvaType.Window:
                    cmdEvaluationWindow.Checked = true;
                    uctrlProgramWindowTabs.BindingActiv = true;
                    uctrlProgramWindowTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdWindow;
                    break;
                case eEvaType.Trapez:
                    cmdEvaluationTrapezWindow.Checked = true;
                    uctrlProgramTrapezWindowTabs.BindingActiv = true;
                    uctrlProgramTrapezWindowTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdTrapezWindow;
                    break;
                case eEvaType.Threshold:
                    cmdEvaluationThreshold.Checked = true;
                    uctrlProgramThresholdTabs.BindingActiv = true;    
                    uctrlProgramThresholdTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdThreshold;
                    break;
                case eEvaType.Envelope:                   
                    cmdEvaluationEnvelope.Checked = true;
                    uctrlProgramEnvelopeTabs.BindingActiv = true;    
                    uctrlProgramEnvelopeTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdEnvelope;
                    break;
                case eEvaType.Mathematic:
                    cmdEvaluationMathematicFunctions.Checked = true;
                    uctrlProgramMathematicFunctionsTabs.BindingActiv = true;    
                    uctrlProgramMathematicFunctionsTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdMathematicFunctions;
                    break;
                case eEvaType.MeasurementCurves:
                    cmdEvaluationMeasure.Checked = true;
                    uctrlProgramEvaluationMeasure.BindingActiv = true;    
                    uctrlProgramEvaluationMeasure.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdMeasurementCurves;
                    break;
                case eEvaType.RotarySwitch:
                    cmdEvaluationRotarySwitch.Checked = true;
                    uctrlProgramRotarySwitchTabs.BindingActiv = true;    
                    uctrlProgramRotarySwitchTabs.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdRotarySwitch;
                    break;
                case eEvaType.Toleranceband:
                    cmdEvaluationToleranceband.Checked = true;
                    uctrlProgramToleranceband.BindingActiv = true;
                    uctrlProgramToleranceband.Visible = true;
                    grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdToleranceband;
                    break;
            }
            // Runs after the panel switch so the graph highlights the object of the newly visible
            // panel's current tab. For the three panels without tabs, it clears the highlights
            // instead.
            ChangedEvaluationSelectedType(type);
        }

        /// <summary>
        /// A null model is ignored, and the existing controller and graph stay as they are.
        /// </summary>
        private void InitEvaluationGraphController(object model)
        {
            if (model == null) return;

            // The controller is still null only on the first model, so the tab events are attached
            // exactly once, however often the model changes later.
            if (_graphController == null)
                InitEvaluationTabsSelectedChangedEvents();

            // The previous controller is disposed before a new one is fetched, so its hold on
            // evaluationGraph is released before InitControler binds the graph again.
            if (_graphController != null)
                _graphController.Dispose();
            _graphController = AppContext.GetService<DC9307GraphController>();
            // Mode and zoom come from the application settings before InitControler runs, so the
            // controller starts with them.
            _graphController.GraphModeBase = AppContext.ApplicationSettings.EvaluationGraphMode;
            _graphController.GraphZoomMainBase = AppContext.ApplicationSettings.EvaluationGraphZoomMain;
            _graphController.GraphZoomSecundaryBase = AppContext.ApplicationSettings.EvaluationGraphZoomSecundary;            
            _graphController.UseContext = EBCGGraphUseContext.EVALUATION;

            _graphController.InitControler(evaluationGraph, model);

            // The measure-file panel receives the new controller each time, so it never keeps a
            // disposed one.
            uctrlProgramEvaluationMeasure.GraphController = _graphController;
        }

        #endregion

        #region private

        /// <summary>
        /// Attaches the five tab-change handlers. This is skipped when there is no entry assembly,
        /// matching the guard in the Load handler.
        /// </summary>
        private void InitEvaluationTabsSelectedChangedEvents()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;
            uctrlProgramWindowTabs.tabEvaluationWindow.SelectedIndexChanged += uctrlProgramWindowTabs_TabIndexChanged;
            uctrlProgramThresholdTabs.tabEvaluationWindow.SelectedIndexChanged += uctrlProgramThresholdTabs_TabIndexChanged;
            uctrlProgramTrapezWindowTabs.tabEvaluationWindow.SelectedIndexChanged += uctrlProgramTrapezWindowTabs_TabIndexChanged;
            uctrlProgramRotarySwitchTabs.tabEvaluationWindow.SelectedIndexChanged += uctrlProgramRotarySwitchTabs_TabIndexChanged;
            uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndexChanged += uctrlProgramEnvelopeTabs_TabIndexChanged;
        }


        /// <summary>
        /// Calls the tab handlers directly with null arguments. This works because they read only
        /// the current SelectedIndex and ignore sender and args.
        /// </summary>
        private void ChangedEvaluationSelectedType(eEvaType evaType)
        {
            switch (evaType)
            {
                case eEvaType.Window:
                    uctrlProgramWindowTabs_TabIndexChanged(null, null);
                    break;
                case eEvaType.Trapez:
                    uctrlProgramTrapezWindowTabs_TabIndexChanged(null, null);
                    break;
                case eEvaType.Threshold:
                    uctrlProgramThresholdTabs_TabIndexChanged(null, null);
                    break;
                case eEvaType.RotarySwitch:
                    uctrlProgramRotarySwitchTabs_TabIndexChanged(null, null);
                    break;
                case eEvaType.Envelope:
                    uctrlProgramEnvelopeTabs_TabIndexChanged(null, null);
                    break;
                case eEvaType.Mathematic:
                case eEvaType.MeasurementCurves:
                case eEvaType.Toleranceband:
                    // These three panels have no tabs that map to a single evaluation object, so
                    // every highlight is reset instead.
                    _graphController.ResettAllEvalObjects();
                    break;
                default:
                    // Reached only by an eEvaType value outside the eight named members, for
                    // example one cast from an integer.
                    throw new ArgumentOutOfRangeException("evaType");
            }
        }


        /// <summary>
        /// für IBCoUIBinding Membern.
        /// </summary>
        /// <param name="bindingsParameterProgram"></param>
        /// <param name="parent"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingsParameterProgram, Control parent)
        {
            // The incoming parent is replaced, so the tolerance-band and math panels always
            // receive this control. The five tab panels are given null.
            parent = this;

            // Evalluation
            uctrlProgramRotarySwitchTabs.AddViewBindings(bindingsParameterProgram, null);
            uctrlProgramTrapezWindowTabs.AddViewBindings(bindingsParameterProgram, null);
            uctrlProgramEnvelopeTabs.AddViewBindings(bindingsParameterProgram, null);
            uctrlProgramThresholdTabs.AddViewBindings(bindingsParameterProgram, null);
            uctrlProgramWindowTabs.AddViewBindings(bindingsParameterProgram, null);

            uctrlProgramToleranceband.AddViewBindings(bindingsParameterProgram, parent);
            uctrlProgramMathematicFunctionsTabs.AddViewBindings(bindingsParameterProgram, parent);

            // Each call adds one more handler. Model changes are then handled through
            // BindingsParameterProgramModelChanged.
            bindingsParameterProgram.ModelChanged += BindingsParameterProgramModelChanged;
        }

        #endregion

        #region Binding

        /// <summary>
        /// The graph is rebuilt first, then the bold states are refreshed. A model that is not a
        /// CBCPDataObject still reaches the graph controller but only detaches the old
        /// PropertyChanged handler.
        /// </summary>
        private void BindingsParameterProgramModelChanged(object sender, BCUIBindingModelChangedEventArgs e)
        {
            InitEvaluationGraphController(e.Model);
            InitEvaluationEnabledState(e.Model as CBCPDataObject);
        }

        /// <summary>
        /// The handler is detached from the old model before the null check. When the new model is
        /// null, _model still holds the old object but receives no further events.
        /// </summary>
        private void InitEvaluationEnabledState(CBCPDataObject model)
        {
            if (_model != null)
                _model.PropertyChanged -= ModelPropertyChanged;
            if (model == null)
                return;
            _model = model;

            _reflectionTool = new CBCRModelReflectionTool(_model);
            _model.PropertyChanged += ModelPropertyChanged;

            // Passing null makes each method refresh every one of its tab pages, not just one, so
            // the first display matches the new model. Tolerance band and measure curves have no
            // bold marking.
            SetBoldStateCmdEvaluationMathematicFunctions(null);
            SetBoldStateCmdEvaluationEnvelope(null);
            SetBoldStateCmdEvaluationRotarySwitch(null);
            SetBoldStateCmdEvaluationThreshold(null);
            SetBoldStateCmdEvaluationTrapezWindow(null);
            SetBoldStateCmdEvaluationWindow(null);
        }

        /// <summary>
        /// Only the listed names affect fonts. Any other property change is ignored here, so adding
        /// a new FEST or SWST property also requires a case here.
        /// </summary>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TXST_1":
                case "TXST_2":
                case "TYST_1":
                case "TYST_2":
                    SetBoldStateCmdEvaluationTrapezWindow(e.PropertyName);
                    break;

                case "FEST_01":
                case "FEST_02":
                case "FEST_03":
                case "FEST_04":
                case "FEST_05":
                case "FEST_06":
                case "FEST_07":
                case "FEST_08":
                case "FEST_09":
                case "FEST_10":
                    SetBoldStateCmdEvaluationWindow(e.PropertyName);
                    break;

                case "SWST_1":
                case "SWST_2":
                case "SWST_3":
                case "SWST_4":
                    SetBoldStateCmdEvaluationThreshold(e.PropertyName);
                    break;

                case "DSST_1":
                case "DSST_2":
                    SetBoldStateCmdEvaluationRotarySwitch(e.PropertyName);
                    break;

                case "HKST_1":
                case "HKST_2":
                    SetBoldStateCmdEvaluationEnvelope(e.PropertyName);
                    break;

                case "MABW_1_Operand":
                case "MABW_2_Operand":
                case "MABW_3_Operand":
                case "MABW_4_Operand":
                case "MABW_5_Operand":
                case "MABW_6_Operand":
                    SetBoldStateCmdEvaluationMathematicFunctions(e.PropertyName);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The button turns bold when any of the six operands is greater than zero. For example,
        /// operands 0, 0, 2.5, 0, 0, 0 give Bold, while all zeros or a negative value such as -1
        /// alone give Regular. There are no tab pages to mark here.
        /// </summary>
        private void SetBoldStateCmdEvaluationMathematicFunctions(string propertyName)
        {
            FontStyle fs =
                _reflectionTool.GetValue<float>("MABW_1_Operand") > 0 ||
                _reflectionTool.GetValue<float>("MABW_2_Operand") > 0 ||
                _reflectionTool.GetValue<float>("MABW_3_Operand") > 0 ||
                _reflectionTool.GetValue<float>("MABW_4_Operand") > 0 ||
                _reflectionTool.GetValue<float>("MABW_5_Operand") > 0 ||
                _reflectionTool.GetValue<float>("MABW_6_Operand") > 0
                    ? FontStyle.Bold
                    : FontStyle.Regular;

            // A new Font is built only when the style actually changes. It copies family and size
            // from the current font, so repeated property changes do not create fonts needlessly.
            if (cmdEvaluationMathematicFunctions.Font.Style != fs)
            {
                cmdEvaluationMathematicFunctions.Font = new Font(cmdEvaluationMathematicFunctions.Font, fs);
            }
        }

        /// <summary>
        /// Bold when HKST_1 or HKST_2 is true. With a property name, only that tab page is updated;
        /// with null or empty, both are.
        /// </summary>
        private void SetBoldStateCmdEvaluationEnvelope(string propertyName)
        {
            FontStyle fs =
                _reflectionTool.GetValue<bool>("HKST_1") ||
                _reflectionTool.GetValue<bool>("HKST_2")
                    ? FontStyle.Bold
                    : FontStyle.Regular;

            if (cmdEvaluationEnvelope.Font.Style != fs)
            {
                cmdEvaluationEnvelope.Font = new Font(cmdEvaluationEnvelope.Font, fs);
            }

            if (!String.IsNullOrEmpty(propertyName))
                uctrlProgramEnvelopeTabs.SetTabPageBoldState(propertyName,
                    _reflectionTool.GetValue<bool>(propertyName));
            else
            {
                uctrlProgramEnvelopeTabs.SetTabPageBoldState("HKST_1",
                    _reflectionTool.GetValue<bool>("HKST_1"));
                uctrlProgramEnvelopeTabs.SetTabPageBoldState("HKST_2",
                    _reflectionTool.GetValue<bool>("HKST_2"));
            }
        }

        /// <summary>
        /// Same pattern over DSST_1 and DSST_2: the button is bold if either flag is true, and the
        /// tab pages follow their own flag.
        /// </summary>
        private void SetBoldStateCmdEvaluationRotarySwitch(string propertyName)
        {
            FontStyle fs =
                _reflectionTool.GetValue<bool>("DSST_1") ||
                _reflectionTool.GetValue<bool>("DSST_2")
                    ? FontStyle.Bold
                    : FontStyle.Regular;

            if (cmdEvaluationRotarySwitch.Font.Style != fs)
            {
                cmdEvaluationRotarySwitch.Font = new Font(cmdEvaluationRotarySwitch.Font, fs);
            }

            if (!String.IsNullOrEmpty(propertyName))
                uctrlProgramRotarySwitchTabs.SetTabPageBoldState(propertyName,
                    _reflectionTool.GetValue<bool>(propertyName));
            else
            {
                uctrlProgramRotarySwitchTabs.SetTabPageBoldState("DSST_1",
                    _reflectionTool.GetValue<bool>("DSST_1"));
                uctrlProgramRotarySwitchTabs.SetTabPageBoldState("DSST_2",
                    _reflectionTool.GetValue<bool>("DSST_2"));
            }
        }

        /// <summary>
        /// Bold if any of SWST_1 to SWST_4 is true. For example, only SWST_3 true makes the button
        /// bold and marks just the third tab page.
        /// </summary>
        private void SetBoldStateCmdEvaluationThreshold(string propertyName)
        {
            FontStyle fs =
                _reflectionTool.GetValue<bool>("SWST_1") ||
                _reflectionTool.GetValue<bool>("SWST_2") ||
                _reflectionTool.GetValue<bool>("SWST_3") ||
                _reflectionTool.GetValue<bool>("SWST_4")
                    ? FontStyle.Bold
                    : FontStyle.Regular;

            if (cmdEvaluationThreshold.Font.Style != fs)
            {
                cmdEvaluationThreshold.Font = new Font(cmdEvaluationThreshold.Font, fs);
            }

            if (!String.IsNullOrEmpty(propertyName))
                uctrlProgramThresholdTabs.SetTabPageBoldState(propertyName,
                    _reflectionTool.GetValue<bool>(propertyName));
            else
            {
                uctrlProgramThresholdTabs.SetTabPageBoldState("SWST_1",
                    _reflectionTool.GetValue<bool>("SWST_1"));
                uctrlProgramThresholdTabs.SetTabPageBoldState("SWST_2",
                    _reflectionTool.GetValue<bool>("SWST_2"));
                uctrlProgramThresholdTabs.SetTabPageBoldState("SWST_3",
                    _reflectionTool.GetValue<bool>("SWST_3"));
                uctrlProgramThresholdTabs.SetTabPageBoldState("SWST_4",
                    _reflectionTool.GetValue<bool>("SWST_4"));
            }
        }

        /// <summary>
        /// Covers the two TXST and two TYST flags together, since all four tabs live in the
        /// trapezoid panel.
        /// </summary>
        private void SetBoldStateCmdEvaluationTrapezWindow(string propertyName)
        {
            FontStyle fs =
                _reflectionTool.GetValue<bool>("TXST_1") ||
                _reflectionTool.GetValue<bool>("TXST_2") ||
                _reflectionTool.GetValue<bool>("TYST_1") ||
                _reflectionTool.GetValue<bool>("TYST_2")
                    ? FontStyle.Bold
                    : FontStyle.Regular;

            if (cmdEvaluationTrapezWindow.Font.Style != fs)
            {
                cmdEvaluationTrapezWindow.Font = new Font(cmdEvaluationTrapezWindow.Font, fs);
            }

            if (!String.IsNullOrEmpty(propertyName))
                uctrlProgramTrapezWindowTabs.SetTabPageBoldState(propertyName,
                    _reflectionTool.GetValue<bool>(propertyName));
            else
            {
                uctrlProgramTrapezWindowTabs.SetTabPageBoldState("TXST_1",
                    _reflectionTool.GetValue<bool>("TXST_1"));
                uctrlProgramTrapezWindowTabs.SetTabPageBoldState("TXST_2",
                    _reflectionTool.GetValue<bool>("TXST_2"));
                uctrlProgramTrapezWindowTabs.SetTabPageBoldState("TYST_1",
                    _reflectionTool.GetValue<bool>("TYST_1"));
                uctrlProgramTrapezWindowTabs.SetTabPageBoldState("TYST_2",
                    _reflectionTool.GetValue<bool>("TYST_2"));
            }
        }

        /// <summary>
        /// Loops FEST_01 to FEST_10 (i from 1 to 10) and stops at the first true flag. If all are
        /// false, the style stays Regular.
        /// </summary>
        private void SetBoldStateCmdEvaluationWindow(string propertyName)
        {
            FontStyle fs = FontStyle.Regular;
            for (var i = 1; i < 11; i++)
            {
                if (_reflectionTool.GetValue<bool>(string.Format("FEST_{00}", i.ToString("00"))))
                {
                    fs = FontStyle.Bold;
                    break;
                }
            }

            if (cmdEvaluationWindow.Font.Style != fs)
            {
                cmdEvaluationWindow.Font = new Font(cmdEvaluationWindow.Font, fs);
            }

            // A single named property updates one tab page. Otherwise all ten pages are set again
            // from their flags.
            if (!String.IsNullOrEmpty(propertyName))
                uctrlProgramWindowTabs.SetTabPageBoldState(propertyName, _reflectionTool.GetValue<bool>(propertyName));
            else
            {
                //..alle abfragen                
                for (var i = 1; i < 11; i++)
                {
                    var pn = String.Format("FEST_{00}", i.ToString("00"));
                    var val = _reflectionTool.GetValue<bool>(pn);
                    uctrlProgramWindowTabs.SetTabPageBoldState(pn, val);
                }
            }
        }

        /// <summary>
        /// Overwrites the designer's fixed texts with localized resource strings. PerformLayout at
        /// the end lays the tool strips out again for the new text widths.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            ResumeLayout();
            grpSelection.Text = Resources.UI_UctrlParamProgramEvaluationSelection;
            cmdEvaluationMeasure.Text = Resources.UI_UctrlParamProgramEvaluationMeascurves;
            cmdEvaluationWindow.Text = Resources.UI_UctrlParamProgramEvaluationWindow;
            cmdEvaluationTrapezWindow.Text = Resources.UI_UctrlParamProgramEvaluationTrapezoidWindow;
            cmdEvaluationThreshold.Text = Resources.UI_UctrlParamProgramEvaluationThreshold;
            cmdEvaluationEnvelope.Text = Resources.UI_UctrlParamProgramEvaluationEnvelope;
            cmdEvaluationRotarySwitch.Text = Resources.UI_UctrlParamProgramEvaluationRotarySwitch;
            cmdEvaluationMathematicFunctions.Text = Resources.UI_UctrlParamProgramEvaluationMathematicalFunction;
            cmdEvaluationToleranceband.Text = Resources.UI_UctrlParamProgramEvaluationToleranceBand;
            PerformLayout();
        }

        /// <summary>
        /// Identifies the eight panels. ShowEvaluationElements and ChangedEvaluationSelectedType
        /// both switch on it, so a new member needs a case in both.
        /// </summary>
        public enum eEvaType
        {
            Window,
            Trapez,
            Threshold,
            Envelope,
            Mathematic,
            MeasurementCurves,
            RotarySwitch,
            Toleranceband
        }

        /// <summary>
        /// Zeigt die im übergebenen Kontext angeforderte Sprungseite an
        /// </summary>
        /// <param name="domainPage">Der anzuzeigende Kontext, welcher als String übergeben wird</param>
        public void ShowDomainPage(string domainPage)
        {
            // Matching is exact and case-sensitive. "Trapeze" selects the Trapez panel, and an
            // unknown or null string leaves the current panel unchanged.
            if (domainPage == "Window") ShowEvaluationElements(eEvaType.Window);
            else if (domainPage == "Trapeze") ShowEvaluationElements(eEvaType.Trapez);
            else if (domainPage == "Threshold") ShowEvaluationElements(eEvaType.Threshold);
            else if (domainPage == "Envelope") ShowEvaluationElements(eEvaType.Envelope);
            else if (domainPage == "Mathematic") ShowEvaluationElements(eEvaType.Mathematic);
            else if (domainPage == "MeasurementCurves") ShowEvaluationElements(eEvaType.MeasurementCurves);
            else if (domainPage == "RotarySwitch") ShowEvaluationElements(eEvaType.RotarySwitch);
            else if (domainPage == "Toleranceband") ShowEvaluationElements(eEvaType.Toleranceband);
        }
    }
}
