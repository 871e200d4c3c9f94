/*
 * A WinForms user control with a row of command buttons that pass user actions on to the assigned
 * laboratory controller. The actions are measure and read, read, load, save, export, print and
 * open the explorer. When a controller is assigned, the buttons' Enabled and Visible states are
 * bound to controller properties through a binding dictionary, and any earlier bindings are
 * cleared first. Mode-change events for export and protocol loading disable the whole control and
 * show a marquee progress bar with a status label until the matching quit event arrives. Button
 * captions are refilled from resources when the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI;                                    // Extention Methods
using MeldaTra.UI.Binding;
using GALSAZA.DigiControl.Measurement.Forms.Labor;
using MeldaTra.Resources.Contracts;
using MeldaTra.Measurement.Contracts;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery.Controls
{
  /// <summary>
  /// Form MeasLaborBatteryFunctionControl
  /// </summary>
  public class MeasLaborBatteryFunctionControl : MeasLaborBatteryBaseControl
  {
    /// <summary>
    /// Created on first use in CreateBindings and only cleared in RemoveBinding, so the same
    /// dictionary instance is reused when the controller changes.
    /// </summary>
    BCUIBindingDictonary _bindings;
    IBCRResourcesProvider _resMan = null;

    /// <summary>
    /// Construktor
    /// </summary>
    public MeasLaborBatteryFunctionControl()
    {
      InitializeComponent();
      _resMan = AppContext.GetService<IBCRResourcesProvider>();
    }

    /// <summary>
    /// Den Controller holen/setzen
    /// </summary>
    public override MeasLaborBatteryController LaborController
    {
      get { return this.Controller; }
      set
      {
        // Existing bindings are cleared before the base setter replaces the controller, so the old
        // controller's properties stop driving the buttons.
        if (Controller != null)
        {
          RemoveBinding();
        }
        base.LaborController = value;
        // Controller is tested again after the base setter runs. If it is null afterwards, the
        // buttons stay unbound.
        if (Controller != null)
        {
          CreateBindings();
          // CreateBindings only registers the pairs, and this call attaches them to the new
          // controller.
          _bindings.SetBindings(Controller);
        }
      }
    }

    #region Bindings

    /// <summary>
    /// Alle Bindings zum Controller erstellen
    /// </summary>
    void CreateBindings()
    {
      // Bindings
      if (_bindings == null)
        _bindings = new BCUIBindingDictonary();

      //--------------------------------------------------------------------------------
      // Load
      _bindings.Add(this, "VisbleLoadProtocol", "Visible", cmdLoad);
      // Each entry maps a controller property, named as a string, to a property of a button. The
      // strings must match the controller's property names exactly.
      _bindings.Add(this, "PossibleReadFromDevice", "Enabled", cmdReadFromDevice);
      _bindings.Add(this, "PossibleExportProtocol", "Enabled", cmdExport);
      // This is cmdLoad's second binding, so both its visibility and its enabled state follow the
      // controller.
      _bindings.Add(this, "PossibleLoadProtocol", "Enabled", cmdLoad);
      _bindings.Add(this, "PossibleSaveProtocol", "Enabled", cmdSave);
      _bindings.Add(this, "PossiblePrintProtocol", "Enabled", cmdPrint);
      _bindings.Add(this, "PossibleStartMeasurement", "Enabled", cmdExecuteMeasurement);
      _bindings.Add(this, "PossibleCallExplorer", "Enabled", cmdExplore);
    }

    /// <summary>
    /// Alle Bindings entfernen
    /// </summary>
    void RemoveBinding()
    {
      // Guards the case where no bindings have been created yet.
      if (_bindings != null)
        _bindings.Clear();
    }

    #endregion

    private void MeasLaborResistomatFunctionControl_Disposed(object sender, EventArgs e)
    {
      // Entfernen von Eventhandlern wird wegen Speicherlöschung wird nicht gemacht
    }

    #region User controll events

    /// <summary>
    /// Only mode-change events are handled here, and every other event type is ignored.
    /// </summary>
    protected override void ControllerActionEventChanel(object sender, EALaboratoryBaseEventArgs e)
    {
      if (e is EALaboratoryModeChangedEventArgs)
      {
        switch (((EALaboratoryModeChangedEventArgs)e).Arg)
        {
          case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportStart:
            // Disabling the control also disables all of its child buttons until a quit event
            // re-enables it.
            Enabled = false;
            pgbSearchActive.Visible = true;
            // The designer leaves the marquee speed at 0, so setting it here is what starts the
            // animation.
            pgbSearchActive.MarqueeAnimationSpeed = 30;
            lblSearchControllerState.Visible = true;
            lblSearchControllerState.Text = String.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.ExportProtocols);
            // Processes pending window messages so the progress bar and label are painted before
            // this handler returns.
            System.Windows.Forms.Application.DoEvents();
            break;
          case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadStart:
            Enabled = false;
            pgbSearchActive.Visible = true;
            pgbSearchActive.MarqueeAnimationSpeed = 30;
            lblSearchControllerState.Visible = true;
            lblSearchControllerState.Text = String.Format("{0}...", GALSAZA.DigiControl.Resources.Properties.Resources.LoadingProtocols);
            System.Windows.Forms.Application.DoEvents();
            break;
          // Both quit arguments share one reset. The marquee speed is not set back, but the bar is
          // hidden.
          case EALaboratoryModeChangedEventArgs.StateChangedArg.ProtocolLoadQuit:
          case EALaboratoryModeChangedEventArgs.StateChangedArg.ExportQuit:
            Enabled = true;
            pgbSearchActive.Visible = false;
            lblSearchControllerState.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            break;
          // Any other mode change only re-enables the control.
          default:
            Enabled = true;
            break;
        }
      }
    }

    /// <summary>
    /// Empty override, so new resistance values change nothing in this control.
    /// </summary>
    protected override void ControllerNewResistanceValueEventChanel(object sender, EBCMMeasurmentNewResistanceValueEventArgs e)
    {
    }

    #endregion User controll events

    #region Button click

    /// <summary>
    /// Messung starten und Daten auslesen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdExecuteMeassurement_Click(object sender, EventArgs e)
    {
      // The wait cursor lasts for the using scope and is reset on dispose even if the measurement
      // call throws.
      using (new BCURWaitCursor(this.ParentForm))
      {
        var successful = Controller.StartAndWaitForMeasurement(12000);
        // Reading follows only when the start call reports success. On false, nothing is read.
        if (successful)
        {
          Controller.ReadFromDevice();
        }
      }
    }

    /// <summary>
    /// Read
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdReadFromDevice_Click(object sender, EventArgs e)
    {
      using (new BCURWaitCursor(this.ParentForm))
      {
        Controller.ReadFromDevice();
      }
    }

    /// <summary>
    /// Laden
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdLoad_Click(object sender, EventArgs e)
    {
      Controller.LoadProtocol();
    }

    /// <summary>
    /// Speichern
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdSave_Click(object sender, EventArgs e)
    {
      Controller.SaveFiles();
    }

    /// <summary>
    /// Export
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdExport_Click(object sender, EventArgs e)
    {
      Controller.ExportFiles();
    }

    /// <summary>
    /// Explorer
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdExplore_Click(object sender, EventArgs e)
    {
      Controller.CallExplorer();
    }

    /// <summary>
    /// Drucken
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void cmdPrint_Click(object sender, EventArgs e)
    {
      // The comparison is exact, so only Ctrl on its own counts and Ctrl+Shift does not. Even with
      // Ctrl held, the designer flag stays false unless the application setting enables it.
      bool callDesigner = (ModifierKeys == Keys.Control);
      if (callDesigner)
        callDesigner = AppContext.ApplicationSettings.IsReportDesignerEnabled;
              Controller.PrintProtocol(callDesigner);
    }

    #endregion Button click

    /// <summary>
    /// Wired to the control's Load event in InitializeComponent.
    /// </summary>
    private void MeasLaborFunctionControl_Load(object sender, EventArgs e)
    {
      UpdateLanguageUI();
    }

    protected bool UpdateLanguageUI()
    {
      // Suspending layout lets all caption changes take effect in one layout pass at ResumeLayout.
      SuspendLayout();

      cmdPrint.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Print;
      cmdExport.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Export;
      cmdExecuteMeasurement.Text = GALSAZA.DigiControl.Resources.Properties.Resources.MeasureAndReadF4;
      cmdReadFromDevice.Text = GALSAZA.DigiControl.Resources.Properties.Resources.ReadF5;
      cmdExplore.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Explorer;
      cmdLoad.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Load;
      cmdSave.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Save;

      // Search controller state label on controller busy search 1
      lblSearchControllerState.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SearchNotStarted;

      ResumeLayout();

      // Always returns true.
      return true;
    }

    #region Clean, Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on an explicit dispose, not from the finalizer
      // path.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion  Clean, Dispose

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Button cmdPrint;
    private System.Windows.Forms.Button cmdExport;
    private System.Windows.Forms.Button cmdExplore;
    private System.Windows.Forms.Button cmdLoad;
    private System.Windows.Forms.Button cmdSave;
    private System.Windows.Forms.ProgressBar pgbSearchActive;
    private System.Windows.Forms.Label lblSearchControllerState;
    /// <summary>
    /// This field and the next two are public, unlike the other controls, so code outside the class
    /// can reach them.
    /// </summary>
    public System.Windows.Forms.Button cmdReadFromDevice;
    public System.Windows.Forms.Panel panResistomatOptionalFunctionPanel;
    public System.Windows.Forms.Button cmdExecuteMeasurement;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.panResistomatOptionalFunctionPanel = new System.Windows.Forms.Panel();
      this.cmdExecuteMeasurement = new System.Windows.Forms.Button();
      this.lblSearchControllerState = new System.Windows.Forms.Label();
      this.pgbSearchActive = new System.Windows.Forms.ProgressBar();
      this.cmdPrint = new System.Windows.Forms.Button();
      this.cmdExport = new System.Windows.Forms.Button();
      this.cmdReadFromDevice = new System.Windows.Forms.Button();
      this.cmdExplore = new System.Windows.Forms.Button();
      this.cmdLoad = new System.Windows.Forms.Button();
      this.cmdSave = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // panResistomatOptionalFunctionPanel
      // 
      this.panResistomatOptionalFunctionPanel.Location = new System.Drawing.Point(6, 36);
      this.panResistomatOptionalFunctionPanel.Name = "panResistomatOptionalFunctionPanel";
      this.panResistomatOptionalFunctionPanel.Size = new System.Drawing.Size(684, 15);
      this.panResistomatOptionalFunctionPanel.TabIndex = 102;
      this.panResistomatOptionalFunctionPanel.Visible = false;
      // 
      // cmdExecuteMeasurement
      // 
      this.cmdExecuteMeasurement.Location = new System.Drawing.Point(6, 5);
      this.cmdExecuteMeasurement.Name = "cmdExecuteMeasurement";
      this.cmdExecuteMeasurement.Size = new System.Drawing.Size(180, 28);
      this.cmdExecuteMeasurement.TabIndex = 95;
      this.cmdExecuteMeasurement.Text = "Messen und auslesen [F4]";
      this.cmdExecuteMeasurement.UseVisualStyleBackColor = true;
      this.cmdExecuteMeasurement.Click += new System.EventHandler(this.cmdExecuteMeassurement_Click);
      // 
      // lblSearchControllerState
      // 
      this.lblSearchControllerState.BackColor = System.Drawing.Color.Transparent;
      this.lblSearchControllerState.Location = new System.Drawing.Point(232, 36);
      this.lblSearchControllerState.Name = "lblSearchControllerState";
      this.lblSearchControllerState.Size = new System.Drawing.Size(326, 15);
      this.lblSearchControllerState.TabIndex = 94;
      this.lblSearchControllerState.Text = "Suche noch nicht gestartet.";
      this.lblSearchControllerState.Visible = false;
      // 
      // pgbSearchActive
      // 
      this.pgbSearchActive.Location = new System.Drawing.Point(6, 36);
      this.pgbSearchActive.MarqueeAnimationSpeed = 0;
      this.pgbSearchActive.Name = "pgbSearchActive";
      this.pgbSearchActive.Size = new System.Drawing.Size(220, 12);
      this.pgbSearchActive.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.pgbSearchActive.TabIndex = 93;
      this.pgbSearchActive.Visible = false;
      // 
      // cmdPrint
      // 
      this.cmdPrint.Enabled = false;
      this.cmdPrint.Location = new System.Drawing.Point(413, 5);
      this.cmdPrint.Name = "cmdPrint";
      this.cmdPrint.Size = new System.Drawing.Size(90, 28);
      this.cmdPrint.TabIndex = 24;
      this.cmdPrint.Text = "Drucken";
      this.cmdPrint.UseVisualStyleBackColor = true;
      this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
      // 
      // cmdExport
      // 
      this.cmdExport.Enabled = false;
      this.cmdExport.Location = new System.Drawing.Point(504, 5);
      this.cmdExport.Name = "cmdExport";
      this.cmdExport.Size = new System.Drawing.Size(91, 28);
      this.cmdExport.TabIndex = 26;
      this.cmdExport.Text = "Exportieren";
      this.cmdExport.UseVisualStyleBackColor = true;
      this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
      // 
      // cmdReadFromDevice
      // 
      this.cmdReadFromDevice.Location = new System.Drawing.Point(187, 5);
      this.cmdReadFromDevice.Name = "cmdReadFromDevice";
      this.cmdReadFromDevice.Size = new System.Drawing.Size(92, 28);
      this.cmdReadFromDevice.TabIndex = 23;
      this.cmdReadFromDevice.Text = "Auslesen [5]";
      this.cmdReadFromDevice.UseVisualStyleBackColor = true;
      this.cmdReadFromDevice.Click += new System.EventHandler(this.cmdReadFromDevice_Click);
      // 
      // cmdExplore
      // 
      this.cmdExplore.Location = new System.Drawing.Point(596, 5);
      this.cmdExplore.Name = "cmdExplore";
      this.cmdExplore.Size = new System.Drawing.Size(92, 28);
      this.cmdExplore.TabIndex = 22;
      this.cmdExplore.Text = "Explorer";
      this.cmdExplore.UseVisualStyleBackColor = true;
      this.cmdExplore.Click += new System.EventHandler(this.cmdExplore_Click);
      // 
      // cmdLoad
      // 
      this.cmdLoad.Location = new System.Drawing.Point(280, 5);
      this.cmdLoad.Name = "cmdLoad";
      this.cmdLoad.Size = new System.Drawing.Size(67, 28);
      this.cmdLoad.TabIndex = 21;
      this.cmdLoad.Text = "Laden";
      this.cmdLoad.UseVisualStyleBackColor = true;
      this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
      // 
      // cmdSave
      // 
      this.cmdSave.Enabled = false;
      this.cmdSave.Location = new System.Drawing.Point(348, 5);
      this.cmdSave.Name = "cmdSave";
      this.cmdSave.Size = new System.Drawing.Size(64, 28);
      this.cmdSave.TabIndex = 20;
      this.cmdSave.Text = "Speichern";
      this.cmdSave.UseVisualStyleBackColor = true;
      this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
      // 
      // MeasLaborBatteryFunctionControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.cmdExecuteMeasurement);
      this.Controls.Add(this.panResistomatOptionalFunctionPanel);
      this.Controls.Add(this.lblSearchControllerState);
      this.Controls.Add(this.pgbSearchActive);
      this.Controls.Add(this.cmdPrint);
      this.Controls.Add(this.cmdExport);
      this.Controls.Add(this.cmdReadFromDevice);
      this.Controls.Add(this.cmdExplore);
      this.Controls.Add(this.cmdLoad);
      this.Controls.Add(this.cmdSave);
      this.MinimumSize = new System.Drawing.Size(578, 55);
      this.Name = "MeasLaborBatteryFunctionControl";
      this.Size = new System.Drawing.Size(698, 55);
      this.Load += new System.EventHandler(this.MeasLaborFunctionControl_Load);
      this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code
    #endregion Designer generated code
  } // Class
} // NameSpace
