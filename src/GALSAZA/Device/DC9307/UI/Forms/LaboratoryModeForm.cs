/*
 * Shows laboratory-mode measurements in three areas: a file list, a measurement-data explorer
 * beside it and an evaluation graph below them. The two-argument constructor gets a
 * DC9307MeasureLaboratory service, sets its device and mode, hands it to the file list and
 * subscribes to the list's events. New measurements, selection changes and curve deletion all end
 * in InitEvaluationGraphController, which rebuilds the graph controller and passes it back to the
 * file list. Marker and evaluation-object events from the explorer are forwarded to that
 * controller, and window bounds, state and splitter positions are restored on load and saved on
 * close.
 */
using System;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC9307.Graphen;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Measure;
using System.Windows.Forms;
using System.Reflection;
using MeldaTra.Reporting;
using MeldaTra.Utilities.Events;
using MeldaTra.Graph.Events;
using GALSAZA.Device.DC9307.Meas;
using MeldaTra.Parameters.Data;
using MeldaTra.UI;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    /// <summary>
    /// Dialog zur Anzeige eines Laborbetriebs
    /// </summary>
    public partial class LaboratoryModeForm : BaseForm, IBCDDeviceLaboratoryForm
    {
        #region fields

        /// <summary>
        /// Created and disposed only in InitEvaluationGraphController; it stays null while no
        /// measurement parameter exists, which is why the handlers call it through ?.
        /// </summary>
        private DC9307GraphController _graphController;
        /// <summary>
        /// Assigned only by the two-argument constructor; the event handlers below read it.
        /// </summary>
        private DC9307MeasureLaboratory _laboratoryMode;

        /// <summary>
        /// Prefix of every settings key of this form, e.g. "Form_LaboratoryMode_Bounds" or
        /// "Form_LaboratoryMode_splitContainerInner".
        /// </summary>
        private const string FORM_KEY = "Form_LaboratoryMode";

        #endregion

        #region ctor

        /// <summary>
        /// ctor
        /// </summary>
        public LaboratoryModeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="device"></param>
        /// <param name="measLogMode"></param>
        public LaboratoryModeForm(IBCDDevice device, bool measLogMode)
            : this()
        {
            // The chained parameterless constructor has already run InitializeComponent, so
            // LaboratoryFileList1 exists here and can take the laboratory object and the event
            // handlers.
            _laboratoryMode = AppContext.GetService<DC9307MeasureLaboratory>();
            _laboratoryMode.Device = device;
            _laboratoryMode.IsMeaslogMode = measLogMode;
            LaboratoryFileList1.LaboratoryMode = _laboratoryMode;
            LaboratoryFileList1.NewMeasValues += LaboratoryFileList1_NewMeasValues;
            LaboratoryFileList1.FileListSelectionChanged += LaboratoryFileList1_FileListSelectionChanged;
            LaboratoryFileList1.DeleteCurve += LaboratoryFileList1_DeleteCurve;
        }

        /// <summary>
        /// LaboratoryFileList1_DeleteCurve
        /// </summary>
        private void LaboratoryFileList1_DeleteCurve(object sender, EventArgs e)
        {
            // Clears the explorer tabs, then lets InitEvaluationGraphController rebuild the graph
            // unless its controller's model still equals the laboratory object.
            uctrl9307MeasureExploreMeasdata1.RemoveAllTabs();
            InitEvaluationGraphController(_laboratoryMode);
        }

        #endregion

        #region events

        private void LaboratoryModeForm_Load(object sender, EventArgs e)
        {
            // Reads the same keys that LaboratoryMode_FormClosed writes, so size, window state and
            // both splitter distances survive between sessions.
            AppContext.UserSettings.SettingsDict.SetWindowsSize($"{FORM_KEY}_Bounds", $"{FORM_KEY}_WindowState", this);
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(splitContainerBasic, $"{FORM_KEY}_splitContainerBasic");
            AppContext.UserSettings.SettingsDict.SetSplitterDistance(splitContainerInner, $"{FORM_KEY}_splitContainerInner");

            UpdateLanguage();
        }

        private void LaboratoryMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores bounds, state and splitter distances under the keys read in
            // LaboratoryModeForm_Load.
            AppContext.UserSettings.SettingsDict.AddOrUpdateWindowsSize($"{FORM_KEY}_Bounds", this);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_WindowState", WindowState);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_splitContainerBasic", splitContainerBasic.SplitterDistance);
            AppContext.UserSettings.SettingsDict.AddOrUpdateValue($"{FORM_KEY}_splitContainerInner", splitContainerInner.SplitterDistance);

            LaboratoryFileList1.QuitMeasurementMode();
            
            Close();
        }

        public void UpdateLanguage()
        {
            // Without an entry assembly the texts set by InitializeComponent are kept.
            if (Assembly.GetEntryAssembly() == null)
                return;

            // Formular
            Text = Properties.Resources.LaboratoryMode9307;
            cmdClose.Text = Properties.Resources.Quit;
		}

		private void LaboratoryFileList1_FileListSelectionChanged(object sender, ECUEventArgs<int> e)
        {
            // Clears the markers of the previously shown measurement before the selected one is
            // displayed.
            _graphController?.SetMarkerEvent(new MarkerClearEventsArgs());
            ShowMeasvalues(e.Value);
        }

        /// <summary>
        /// Anzeige der Ergebnisse der aktuellen Messung
        /// </summary>
        private void ShowMeasvalues()
        {
            // Runs first so the graph matches the current measurement; the explorer is reloaded
            // only if its parameter differs, which avoids rebuilding its tabs for the same data.
            InitEvaluationGraphController(_laboratoryMode);

            if ((uctrl9307MeasureExploreMeasdata1.MeasDataParameter == null)
                || (!uctrl9307MeasureExploreMeasdata1.MeasDataParameter.Equals(_laboratoryMode.MeasParameter)))
            {
                uctrl9307MeasureExploreMeasdata1.ShowData(_laboratoryMode.MeasParameter);
            }
        }

        /// <summary>
        /// Anzeige der Ergebnisse einer ausgewählten Messung aus der Historie
        /// </summary>
        /// <param name="historyIndex">Index in Tabelle</param>
        private void ShowMeasvalues(int historyIndex)
        {
            // MeasParameter receives a clone of the history entry only when it differs; e.g.
            // selecting index 2 while MeasParameter already equals entry 2 keeps the current
            // object. The explorer below is given the history entry itself, not the clone.
            if (_laboratoryMode.MeasParameter == null || !_laboratoryMode.MeasParameter.Equals(_laboratoryMode.MeasParameterHistory[historyIndex]))
                _laboratoryMode.MeasParameter = (DC9307MeasParameter)_laboratoryMode.MeasParameterHistory[historyIndex].Clone();

            InitEvaluationGraphController(_laboratoryMode);
            var model = _laboratoryMode.MeasParameterHistory[historyIndex];
            if ((uctrl9307MeasureExploreMeasdata1.MeasDataParameter == null)
                || (!uctrl9307MeasureExploreMeasdata1.MeasDataParameter.Equals(model)))
            {
                uctrl9307MeasureExploreMeasdata1.ShowData(model);
            }
        }

        private void LaboratoryFileList1_NewMeasValues(object sender, EventArgs e)
        {
            ShowMeasvalues();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            LaboratoryFileList1.QuitMeasurementMode();
            Close();
        }

        #endregion

        /// <summary>
        /// Initialisierung der Graph-Einstellungen
        /// </summary>
        /// <param name="model"></param>
        private void InitEvaluationGraphController(object model)
        {
            // A null model leaves the current controller untouched.
            if (model == null)
                return;

            // Keeps the existing controller when its model equals the passed object, so repeated
            // calls do not rebuild the graph.
            if ((_graphController != null)
                && ((_graphController.Model != null) && model.Equals(_graphController.Model)))
                return;

            // The old controller is disposed before a new one is taken from the service container.
            if (_graphController != null)
            {
                _graphController.Dispose();
                _graphController = null;
            }

            // With no measurement parameter the method returns with _graphController null, so
            // marker and selection events are then ignored.
            if (((DC9307MeasureLaboratory)model).MeasParameter == null)
                return;

            var measParameter = ((DC9307MeasureLaboratory)model).MeasParameter;
            _graphController = AppContext.GetService<DC9307GraphController>();
            // Graph mode and both zoom levels come from the user settings for measurement graphs.
            _graphController.GraphModeBase = AppContext.UserSettings.MeasurementGraphMode;
            _graphController.GraphZoomMainBase = AppContext.UserSettings.MeasurementGraphZoomMain;
            _graphController.GraphZoomSecundaryBase = AppContext.UserSettings.MeasurementGraphZoomSecundary;

            // Sollkurven/Toleranzkurven werden für diesen Graph nicht angezeigt
            _graphController.UseContext = EBCGGraphUseContext.ByMask;
            // Binds the controller to evaluationGraph with the current measurement parameter; the
            // file list then gets the same controller.
            _graphController.InitControler(evaluationGraph, measParameter);

            // graphController an uctr übergeben
            LaboratoryFileList1.GraphController = _graphController;
        }

        private void uctrl9307MeasureExploreMeasdata1_GraphMarkerChangedEvent(object sender, MarkerBaseEventsArgs e)
        {
            // Forwards marker changes from the explorer to the graph; ignored while no controller
            // exists.
            _graphController?.SetMarkerEvent(e);
        }

        private void uctrl9307MeasureExploreMeasdata1_EvaluationObjectSelectedChangedEvent(object sender, EvaluationObjectHighlightedEventsArgs e)
        {
            // Highlights the selected evaluation object in the graph.
            _graphController?.SetEvaluationObjectActive(e.Element);
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                // The help topic depends on the mode passed to the constructor: data-logger help
                // in measlog mode, laboratory help otherwise.
                if (_laboratoryMode.IsMeaslogMode)
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Messdatenlogger");
                else
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Laborbetrieb");
            }
        }
    }
}
