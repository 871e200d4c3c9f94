/*
 * Hosts a laboratory view in which a file list picks stored measurement records, an explorer
 * control shows the selected record's data, and an evaluation graph plots it. The two-argument
 * constructor fetches the shared laboratory model, hands it to the file list and subscribes to
 * that list's events; the parameterless one only builds the controls. File-list events switch the
 * current record and rebuild the graph controller, while marker and evaluation-object events from
 * the explorer are forwarded to that controller. Window bounds, window state and both splitter
 * distances are restored on Load and saved on FormClosed under keys derived from FORM_KEY.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph;
using MeldaTra.Graph.Events;
using MeldaTra.UI;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Template;
using MeldaTra.Utilities.Events;

using GALSAZA.Device.DC2511.Graphen;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Properties;

namespace  GALSAZA.Device.DC2511.UI.Forms
{
    public partial class LaboratoryModeForm : BaseForm, IBCDDeviceLaboratoryForm
    {
        /// <summary>
        /// Prefix of every user-settings key this form reads or writes, so Load and FormClosed must
        /// build identical strings, for example "Form_LaboratoryMode_Bounds" and
        /// "Form_LaboratoryMode_splitContainerInner".
        /// </summary>
        private const string FORM_KEY = "Form_LaboratoryMode";

        #region private fields

        /// <summary>
        /// Null until a model with a MeasParameter has been shown, and reset to null whenever it is
        /// replaced; every handler checks it before forwarding.
        /// </summary>
        private DC2511GraphController _graphController;
        /// <summary>
        /// The same model object is handed to the file list, so both work on one MeasParameter and
        /// MeasParameterHistory.
        /// </summary>
        private DC2511MeasureLaboratory _laboratoryMode;

        #endregion


        #region ctors

        public LaboratoryModeForm()
        {
            InitializeComponent();
        }

        public LaboratoryModeForm(IBCDDevice device, bool measLogMode)
            : this()
        {
            // Device and mode are set before the model reaches the file list, so the list sees
            // them from the start.
            _laboratoryMode = AppContext.GetService<DC2511MeasureLaboratory>();
            _laboratoryMode.Device = device;
            _laboratoryMode.IsMeaslogMode = measLogMode;

            this.LaboratoryFileList1.LaboratoryMode = _laboratoryMode;
            this.LaboratoryFileList1.NewMeasValues += new EventHandler<EventArgs>(LaboratoryFileList1_NewMeasValues);
            this.LaboratoryFileList1.FileListSelectionChanged += new EventHandler<ECUEventArgs<int>>(LaboratoryFileList1_FileListSelectionChanged);
            this.LaboratoryFileList1.DeleteCurve += new EventHandler<EventArgs>(LaboratoryFileList1_DeleteCurve);
        }

        private void LaboratoryFileList1_DeleteCurve(object sender, EventArgs e)
        {
            // Tabs are cleared first; the graph is then only rebuilt if the model no longer equals
            // the controller's model, as InitEvaluationGraphController decides.
            this.uctrl2311MeasureExploreMeasdata1.RemoveAllTabs();
            InitEvaluationGraphController(_laboratoryMode);
        }

        #endregion

        private void LaboratoryModeForm_Load(object sender, EventArgs e)
        {
            // Restores the saved size, state and splitters before UpdateLanguage replaces the
            // texts.
            AppContext.UserSettings.SettingsDict.SetWindowsSize(FORM_KEY + "_Bounds", FORM_KEY + "_WindowState", this);
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(this.splitContainerBasic, FORM_KEY + "_splitContainerBasic");
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(this.splitContainerInner, FORM_KEY + "_splitContainerInner");

            UpdateLanguage();
        }

        private void LaboratoryMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize(FORM_KEY + "_Bounds", this);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_WindowState", this.WindowState);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_splitContainerBasic", this.splitContainerBasic.SplitterDistance);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue(FORM_KEY + "_splitContainerInner", this.splitContainerInner.SplitterDistance);

            // Ends measurement mode on the list whether the form was closed by the button or by
            // the window itself.
            this.LaboratoryFileList1.QuitMeasurementMode();

            this.Close();
        }

        public void UpdateLanguage()
        {
            // Without an entry assembly the German texts set in InitializeComponent stay in place.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }
            this.Text = GALSAZA.Device.DC2511.Properties.Resources.LaboratoryMode2311;
            this.cmdClose.Text = GALSAZA.Device.DC2511.Properties.Resources.Quit;
        }

        void LaboratoryFileList1_FileListSelectionChanged(object sender, ECUEventArgs<int> e)
        {
            if (_graphController != null)
            {
                // Markers set on the previous record's graph are cleared before a different record
                // is shown.
                _graphController.SetMarkerEvent(new MarkerClearEventsArgs());
            }
            ShowMeasvalues(e.Value);
        }

        /// <summary>
        /// aktuelle Messwerte anzeigen
        /// </summary>
        private void ShowMeasvalues()
        {
            // Used for new values from the file list, so it shows the model's current
            // MeasParameter instead of a history entry.
            InitEvaluationGraphController(_laboratoryMode);
            if (this.uctrl2311MeasureExploreMeasdata1.MeasDataParameter == null
                || !(this.uctrl2311MeasureExploreMeasdata1.MeasDataParameter).Equals(_laboratoryMode.MeasParameter))
            {
                this.uctrl2311MeasureExploreMeasdata1.ShowData(_laboratoryMode.MeasParameter);
            }
        }
        /// <summary>
        /// Messwerte anzeigen
        /// </summary>
        private void ShowMeasvalues(int historyIndex)
        {
            // A clone is stored only when the current parameter differs, so editing the current
            // parameter never changes the history entry; the explorer, by contrast, receives the
            // history record itself.
            if (_laboratoryMode.MeasParameter == null
                || !_laboratoryMode.MeasParameter.Equals(_laboratoryMode.MeasParameterHistory[historyIndex]))
            {
                _laboratoryMode.MeasParameter = (DC2511MeasParameter)_laboratoryMode.MeasParameterHistory[historyIndex].Clone();
            }
            InitEvaluationGraphController(_laboratoryMode);
            DC2511MeasParameter record = _laboratoryMode.MeasParameterHistory[historyIndex];
            if (this.uctrl2311MeasureExploreMeasdata1.MeasDataParameter == null
                || !this.uctrl2311MeasureExploreMeasdata1.MeasDataParameter.Equals(record))
            {
                this.uctrl2311MeasureExploreMeasdata1.ShowData(record);
            }
        }

        private void LaboratoryFileList1_NewMeasValues(object sender, EventArgs e)
        {
            ShowMeasvalues();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.LaboratoryFileList1.QuitMeasurementMode();
            this.Close();
        }

        private void InitEvaluationGraphController(object model)
        {
            if (model == null)
            {
                return;
            }

            // Returns early when the model equals the existing controller's model, so repeated
            // calls for the same model keep the current graph and its markers.
            if ((_graphController != null) && (_graphController.Model != null)
                && (model.Equals(_graphController.Model)))
            {
                return;
            }

            // The old controller is disposed and cleared before the null check, so a model without
            // MeasParameter leaves no controller.
            if (_graphController != null)
            {
                _graphController.Dispose();
                _graphController = null;
            }

            // The cast requires a DC2511MeasureLaboratory; with no MeasParameter the graph is left
            // without a controller.
            if (((DC2511MeasureLaboratory)model).MeasParameter == null)
            {
                return;
            }

            DC2511MeasParameter record = ((DC2511MeasureLaboratory)model).MeasParameter;
            // User graph mode and zoom settings are applied before InitControler binds the
            // controller to the graph and record.
            _graphController = AppContext.GetService<DC2511GraphController>();
            _graphController.GraphModeBase = AppContext.UserSettings.MeasurementGraphMode;
            _graphController.GraphZoomMainBase = AppContext.UserSettings.MeasurementGraphZoomMain;
            _graphController.GraphZoomSecundaryBase = AppContext.UserSettings.MeasurementGraphZoomSecundary;
            _graphController.UseContext = EBCGGraphUseContext.Evaluation;
            _graphController.InitControler(this.evaluationGraph, record);
            // The file list receives each new controller, so both sides drive the same graph.
            LaboratoryFileList1.GraphController = _graphController;
        }

        private void uctrl2311MeasureExploreMeasdata1_GraphMarkerChangedEvent(object sender, MarkerBaseEventsArgs e)
        {
            if (_graphController != null)
            {
                _graphController.SetMarkerEvent(e);
            }
        }

        private void uctrl2311MeasureExploreMeasdata1_EvaluationObjectSelectedChangedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            EvaluationObjectHighlightedEventsArgs eoh = e;
            if (_graphController != null)
            {
                // Highlights the chosen evaluation object in the graph; nothing happens while no
                // controller exists.
                _graphController.SetEvaluationObjectActive(eoh.Element);
            }
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // The help topic depends on the mode passed to the constructor: data logger or
                // laboratory mode.
                if (_laboratoryMode.IsMeaslogMode)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messdatenlogger");
                    return;
                }
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Laborbetrieb");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Capacity 100 matches the 100 points added, so points (0,0) through (99,99) are kept;
            // the axes are rescaled and the graph redrawn after each point.
            ZedGraph.RollingPointPairList curve1 = new ZedGraph.RollingPointPairList(100);
            this.evaluationGraph.GraphExt.GraphPane.AddCurve("test", curve1, System.Drawing.Color.Black);
            for (var i = 0; i < 100; i++)
            {
                curve1.Add(i, i);
                this.evaluationGraph.GraphExt.AxisChange();
                this.evaluationGraph.GraphExt.Invalidate();
            }
        }

        /// <summary>
        /// The explicit interface members just delegate to the base Form's Show and ShowDialog.
        /// </summary>
        void IBCDDeviceLaboratoryForm.Show()
        {
            base.Show();
        }

        DialogResult IBCDDeviceLaboratoryForm.ShowDialog()
        {
            return base.ShowDialog();
        }

    }
}
