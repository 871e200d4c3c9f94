/*
 * Lets the user switch the right-hand panel between window, envelope and measurement-curve
 * evaluation editors, while the graph on the left shows the parameter program model.
 * AddViewBindings hands the binding dictionary to the window and envelope tab controls and
 * subscribes to ModelChanged. Each model change disposes the old graph controller, fetches a new
 * one from AppContext and binds it to the graph and the model. It also re-subscribes to the
 * model's PropertyChanged so that buttons and tab pages for active evaluations turn bold.
 * ShowEvaluationElements hides every editor and pauses its binding, then enables the chosen one
 * and tells the graph controller which evaluation object is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Implementation;
using MeldaTra.UI.Parameters;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9310.Graphen;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Properties;
using System.ComponentModel;
using MeldaTra.UI.Controls;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program
{
  /// <summary>
  /// Editierung der Auswertung von Sonden
  /// </summary>
  public partial class uctrl9310ParamProgramEvaluation : CBCUParameterBindingUserControl, ICUGotoParameterForm
  {
    #region Private members

    /// <summary>
    /// Typen der Auswertung
    /// </summary>
    public enum eEvaType { Window, Envelope, MeasurementCurves, Toleranceband }

    /// <summary>
    /// Recreated on every model change and shared with the measure file list, so both act on the
    /// same graph.
    /// </summary>
    private DC9310GraphController _graphController;
    /// <summary>
    /// Measuring service from AppContext, given the device in the Device setter and passed on to
    /// the measure file list.
    /// </summary>
    private DC9310MeasureSimple _laboratoryMode;
    /// <summary>
    /// Model currently observed for PropertyChanged; kept so the handler can be detached when the
    /// model changes.
    /// </summary>
    private CBCPDataObject _model;
    private CBCRModelReflectionTool _reflectionTool;

    #endregion Private members

    /// <summary>
    /// Geräteschnittstelle
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IBCDDevice Device
    {
      // Write-only: nothing reads the device back, it only reaches the measure file list through
      // the service.
      set
      {
        // Without an application context no service can be resolved, so the device is dropped
        // silently.
        if (AppContext == null) return;
        _laboratoryMode = AppContext.GetService<DC9310MeasureSimple>();
        _laboratoryMode.Device = value;
        uctrlProgramEvaluationMeasure.LaboratoryMode = _laboratoryMode;
      }
    }

    #region Init

    /// <summary>
    /// Konstruktor
    /// </summary>
    public uctrl9310ParamProgramEvaluation()
    {
      InitializeComponent();

      // The four editors sit at different designer positions inside the same group box; filling
      // them lets visibility alone decide which one is seen.
      uctrlProgramWindowTabs.Dock = DockStyle.Fill;
      uctrlProgramEnvelopeTabs.Dock = DockStyle.Fill;
      uctrlProgramToleranceband.Dock = DockStyle.Fill;
      uctrlProgramEvaluationMeasure.Dock = DockStyle.Fill;
    }

    private void uctrl9310ParamProgramEvaluation_Load(object sender, EventArgs e)
    {
      // GetEntryAssembly returns null when no managed entry point exists, so runtime setup is
      // skipped in that case.
      if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

      UpdateLanguageUI();

      // Standard "Curve" anzeigen
      ShowEvaluationElements(eEvaType.Window);
      // Each call resets all editors first, so only the last call, MeasurementCurves, remains
      // visible and checked; the earlier calls still run their graph activation.
      ShowEvaluationElements(eEvaType.Envelope);
      ShowEvaluationElements(eEvaType.MeasurementCurves);
    }

    #region Init der Eventhandler für Umschaltung

    /// <summary>
    /// Ausgabe der Umschalt - Schaltflächen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdEvaluationWindow_Click(object sender, EventArgs e)
    {
      ShowEvaluationElements(eEvaType.Window);
    }

    private void cmdEvaluationEnvelope_Click(object sender, EventArgs e)
    {
      ShowEvaluationElements(eEvaType.Envelope);
    }

    private void cmdEvaluationMeasure_Click(object sender, EventArgs e)
    {
      ShowEvaluationElements(eEvaType.MeasurementCurves);
    }

    private void cmdEvaluationToleranceband_Click(object sender, EventArgs e)
    {
      ShowEvaluationElements(eEvaType.Toleranceband);
    }
    #endregion Init der Eventhandler für Umschaltung

    /// <summary>
    /// Reaktion auf die Auswahl eines UCtr für die Auswertung von Fenstern
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void uctrlProgramWindowTabs_TabIndexChanged(object sender, EventArgs e)
    {
      //  Setzen des aktiv Obj für Window
      var tabIndex = uctrlProgramWindowTabs.tabEvaluationWindow.SelectedIndex;
      //  zugehörige FTYP_01.. setzen
      _graphController.SetEvaluationObjectActive($"FTYP_{(tabIndex + 1).ToString("00")}");
    }

    /// <summary>
    /// Reaktion auf die Auswahl eines UCtr für die Auswertung von Hüllkurven
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void uctrlProgramEnvelopeTabs_TabIndexChanged(object sender, EventArgs e)
    {
      //  Setzen des aktiv Obj für Hüllkurve
      var tabIndex = uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndex;
      //  zugehörige HKST_1..  setzen
      _graphController.SetEvaluationObjectActive($"HKST_{(tabIndex + 1).ToString("0")}");
    }

    /// <summary>
    /// Anzeigen der Elemente für den entsprechenden Auswertungstyp
    /// </summary>
    /// <param name="type"></param>
    public void ShowEvaluationElements(eEvaType type)
    {
      // Grundzustand
      uctrlProgramWindowTabs.Visible = false;
      // Hiding and pausing bindings on all four editors first guarantees that at most one is
      // visible and bound afterwards.
      uctrlProgramEnvelopeTabs.Visible = false;
      uctrlProgramToleranceband.Visible = false;
      uctrlProgramEvaluationMeasure.Visible = false;

      // Binding anhalten
      uctrlProgramWindowTabs.BindingActiv = false;
      uctrlProgramEnvelopeTabs.BindingActiv = false;
      uctrlProgramToleranceband.BindingActiv = false;
      uctrlProgramEvaluationMeasure.BindingActiv = false;

      // nicht checked
      cmdEvaluationWindow.Checked = false;
      cmdEvaluationMeasure.Checked = false;
      cmdEvaluationEnvelope.Checked = false;
      cmdEvaluationToleranceband.Checked = false;


      // Auswahl welcher Inhalt geladen wird:
      switch (type)
      {
        case eEvaType.Window:
          cmdEvaluationWindow.Checked = true;
          uctrlProgramWindowTabs.BindingActiv = true;
          uctrlProgramWindowTabs.Visible = true;
          grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdWindow;
          break;

        case eEvaType.Envelope:
          cmdEvaluationEnvelope.Checked = true;
          uctrlProgramEnvelopeTabs.BindingActiv = true;
          uctrlProgramEnvelopeTabs.Visible = true;
          grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdEnvelope;
          break;

        case eEvaType.MeasurementCurves:
          cmdEvaluationMeasure.Checked = true;
          uctrlProgramEvaluationMeasure.BindingActiv = true;
          uctrlProgramEvaluationMeasure.Visible = true;
          grpSelectedEvaluation.Text = Resources.UI_UctrEvaluationCmdMeasurementCurves;
          break;

        // Toleranceband lands here, so every editor stays hidden and unbound, no button is checked
        // and the group title is left unchanged.
        default:
          // nichts tun ...
          break;

      }
      // Runs after the visibility switch so the graph highlights the evaluation object that
      // belongs to the editor now shown.
      ChangedEvaluationSelectedType(type);
    }

    /// <summary>
    /// Binden des Graphen
    /// </summary>
    /// <param name="model"></param>
    private void InitEvaluationGraphController(object model)
    {
      if (model == null) return; //Model can't be null

      // _graphController is only null before the first model arrives, and it is never set back to
      // null, so the tab handlers are attached only once.
      if (_graphController == null) InitEvaluationTabsSelectedChangedEvents();

      // ReSharper disable once UseNullPropagation
      if (_graphController != null)
        _graphController.Dispose();

      // A fresh controller per model, set up from the application's evaluation graph settings
      // before InitControler binds it to the graph control and the model.
      _graphController = AppContext.GetService<DC9310GraphController>();
      _graphController.GraphModeBase = AppContext.ApplicationSettings.EvaluationGraphMode;
      _graphController.GraphZoomMainBase = AppContext.ApplicationSettings.EvaluationGraphZoomMain;
      _graphController.GraphZoomSecundaryBase = AppContext.ApplicationSettings.EvaluationGraphZoomSecundary;
      _graphController.UseContext = EBCGGraphUseContext.ParameterEdit;
      _graphController.InitControler(evaluationGraph, model);

      // The measure list must receive the new instance, because the previous one was just
      // disposed.
      uctrlProgramEvaluationMeasure.GraphController = _graphController;

    }

    private void InitEvaluationTabsSelectedChangedEvents()
    {
      // Same guard as in Load: without an entry assembly no tab handlers are attached.
      if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

      uctrlProgramWindowTabs.tabEvaluationWindow.SelectedIndexChanged += uctrlProgramWindowTabs_TabIndexChanged;
      uctrlProgramEnvelopeTabs.tabEvaluationEnvelope.SelectedIndexChanged += uctrlProgramEnvelopeTabs_TabIndexChanged;
    }

    /// <summary>
    /// _graphController must already be assigned, because every valid branch calls into it.
    /// </summary>
    private void ChangedEvaluationSelectedType(eEvaType evaType)
    {
      // ReSharper disable once SwitchStatementMissingSomeCases
      switch (evaType)
      {
        case eEvaType.Window:
          // Aktuelle Seite untersuchen und Eval-Objekt aktivieren
          uctrlProgramWindowTabs_TabIndexChanged(null, null);
          break;

        case eEvaType.Envelope:
          // Envelope names use one digit, e.g. tab index 0 gives HKST_1.
          uctrlProgramEnvelopeTabs_TabIndexChanged(null, null);
          break;

        case eEvaType.MeasurementCurves:
        case eEvaType.Toleranceband:
          // Neither type has a per-tab evaluation object, so all highlights are cleared.
          _graphController.ResettAllEvalObjects();
          break;
        default:
          // Only reached by a value outside the four defined enum members.
          throw new ArgumentOutOfRangeException("evaType");
      }
    }

    private void BindingsParameterProgramModelChanged(object sender, BCUIBindingModelChangedEventArgs e)
    {
      // The graph is rebound before the bold states are computed from the same model.
      InitEvaluationGraphController(e.Model);
      InitEvaluationEnabledState(e.Model as CBCPDataObject);
    }

    private void InitEvaluationEnabledState(CBCPDataObject model)
    {
      // Detaching first stops the old model from updating the buttons; with a null model, _model
      // keeps the old reference but stays detached.
      if (_model != null)
        _model.PropertyChanged -= ModelPropertyChanged;

      if (model == null) return;

      _model = model;
      // Reads model properties by name, e.g. "HKRV_1" as bool or "FTYP_01" as string.
      _reflectionTool = new CBCRModelReflectionTool(_model);

      _model.PropertyChanged += ModelPropertyChanged;

      // A null name makes both methods refresh every tab page they handle, not just one.
      SetBoldStateCmdEvaluationEnvelope(null);
      SetBoldStateCmdEvaluationWindow(null);
    }

    private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only FTYP_01 to FTYP_03 and HKRV_1 affect the bold states; other properties are ignored.
      switch (e.PropertyName)
      {
        case "FTYP_01":
        case "FTYP_02":
        case "FTYP_03":
          SetBoldStateCmdEvaluationWindow(e.PropertyName);
          break;

        case "HKRV_1":
          SetBoldStateCmdEvaluationEnvelope(e.PropertyName);
          break;
      }
    }

    private void SetBoldStateCmdEvaluationEnvelope(string propertyName)
    {
      FontStyle style;

      // HKRV_1 alone decides whether the envelope button is bold.
      if (_reflectionTool.GetValue<bool>("HKRV_1"))
      {
        style = FontStyle.Bold;
      }
      else
      {
        style = FontStyle.Regular;
      }

      // A new Font is created only when the style actually changes.
      if (cmdEvaluationEnvelope.Font.Style != style)
      {
        cmdEvaluationEnvelope.Font = new System.Drawing.Font(cmdEvaluationEnvelope.Font, style);
      }

      if (!string.IsNullOrEmpty(propertyName))
        uctrlProgramEnvelopeTabs.SetTabPageBoldState(propertyName, _reflectionTool.GetValue<bool>(propertyName));
      else
      {
        // With no name given, HKRV_1 is still the only tab page refreshed.
        uctrlProgramEnvelopeTabs.SetTabPageBoldState("HKRV_1", _reflectionTool.GetValue<bool>("HKRV_1"));
      }
    }

    private void SetBoldStateCmdEvaluationWindow(string propertyName)
    {
      var style = FontStyle.Regular;
      // The button turns bold as soon as any window type is not "AUS"; e.g. FTYP_01 "AUS" and
      // FTYP_02 anything else gives bold at i = 2 and ends the loop.
      for (var i = 1; i <= 3; i++)
      {
        if (!_reflectionTool.GetValue<string>($"FTYP_{i.ToString("00")}").Equals("AUS"))
        {
          style = FontStyle.Bold;
          break;
        }
      }

      if (cmdEvaluationWindow.Font.Style != style)
      {
        cmdEvaluationWindow.Font = new System.Drawing.Font(cmdEvaluationWindow.Font, style);
      }

      if (!string.IsNullOrEmpty(propertyName))
        uctrlProgramWindowTabs.SetTabPageBoldState(propertyName, !_reflectionTool.GetValue<string>(propertyName).Equals("AUS"));
      else
      {
        // ReSharper disable once TooWideLocalVariableScope
        string typ, fensterName;
        // Full refresh: each of the three window tab pages is made bold unless its type is "AUS".
        for (var i = 1; i <= 3; i++)
        {
          fensterName = $"FTYP_{i.ToString("00")}";
          typ = _reflectionTool.GetValue<string>(fensterName);
          uctrlProgramWindowTabs.SetTabPageBoldState(fensterName, !typ.Equals("AUS"));
        }
      }
    }

    public override void AddViewBindings(BCUIBindingDictonary bindingsParameterProgram, Control parent)
    {
      // The parent argument is replaced by this control, so the caller's value has no effect.
      parent = this;

      // Only the window and envelope tab controls receive the binding dictionary here; the measure
      // list and tolerance band get none from this method.
      uctrlProgramWindowTabs.AddViewBindings(bindingsParameterProgram, null);
      uctrlProgramEnvelopeTabs.AddViewBindings(bindingsParameterProgram, null);

      // Graph auf modelchanged subscriben
      bindingsParameterProgram.ModelChanged += BindingsParameterProgramModelChanged;
    }
    #endregion Init

    #region Update UI

    protected override void UpdateLanguageUI()
    {
      // The language texts are set between ResumeLayout and PerformLayout, so the toolbar is laid
      // out once, after all texts change.
      ResumeLayout();

      // Selection
      grpSelection.Text = Resources.UI_UctrlParamProgramEvaluationSelection;
      cmdEvaluationMeasure.Text = Resources.UI_UctrlParamProgramEvaluationMeascurves;
      cmdEvaluationWindow.Text = Resources.UI_UctrlParamProgramEvaluationWindow;
      cmdEvaluationEnvelope.Text = Resources.UI_UctrlParamProgramEvaluationEnvelope;
      cmdEvaluationToleranceband.Text = Resources.UI_UctrlParamProgramEvaluationToleranceBand;

      PerformLayout();

    }

    #endregion Update UI


    /// <summary>
    /// Used only when changing the domainpage from outside
    /// </summary>
    /// <param name="domainPage">specified domain page</param>
    public void ShowDomainPage(string domainPage)
    {
      // Matches exact, case-sensitive names of the enum members; any other string leaves the view
      // unchanged.
      if (domainPage == "Window")
        ShowEvaluationElements(eEvaType.Window);
      else if (domainPage == "Envelope")
        ShowEvaluationElements(eEvaType.Envelope);
      else if (domainPage == "MeasurementCurves")
        ShowEvaluationElements(eEvaType.MeasurementCurves);
      else if (domainPage == "Toleranceband")
        ShowEvaluationElements(eEvaType.Toleranceband);
    }
  }
}
