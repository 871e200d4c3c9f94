/*
 * Settings panel for the comparator middle line of a graph, with a visibility check box, an
 * autozoom check box, and line and fill editors. Assigning Model binds all four controls to the
 * GraphComparatorMid* properties of the settings object, so each edit is written back as soon as a
 * control changes. On Load, resource strings replace the German captions set by the designer code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.UI.Template;

namespace MeldaTra.Graph.UI.Settings.Internal {
  public class GraphSettingsComparatorMid : GraphSettingsBaseControl {
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label labDisplay;
    private System.Windows.Forms.CheckBox cbVisible;
    private System.Windows.Forms.Label labAutozoom;
    private System.Windows.Forms.CheckBox cbAutozoom;
    private System.Windows.Forms.GroupBox groupBox2;
    private Controls.FillSettingsControl uctFillSettings;
    private MeldaTra.UI.Controls.HeaderLabelLine hllLine;
    private Controls.LineSettingsControl uctLineSettings;
    private MeldaTra.UI.Controls.HeaderLabelLine hllFilling;
    /// <summary>
    ///  Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public GraphSettingsComparatorMid() {
      this.InitializeComponent();
      // Localisation runs on Load, where it replaces the captions that InitializeComponent
      // assigned.
      Load += GraphSettingsComparatorMid_Load;
    }

    private void GraphSettingsComparatorMid_Load(object sender, System.EventArgs e) {
      this.UpdateLanguage();
    }

    public void UpdateLanguage() {
      // When there is no entry assembly, the resource lookup is skipped and the designer captions
      // stay.
      if (System.Reflection.Assembly.GetEntryAssembly() == null)
        return;

      this.labDisplay.Text = ResMan.GetStringResource("Display");
      this.labAutozoom.Text = ResMan.GetStringResource("RegardingAutozoom");
      this.hllLine.Text = ResMan.GetStringResource("Line");
      this.hllFilling.Text = ResMan.GetHelpStringResource("Filling");
    }

    /// <summary>
    /// Only the setter is overridden, so the getter still returns the base _model field. Each
    /// control's bindings are cleared first because WinForms rejects a second binding to the same
    /// control property when Model is set again. A null value only replaces the field and leaves
    /// any earlier bindings in place.
    /// </summary>
    public override IBCGGraphStyleSettings Model {
      set {
        _model = value;
        if (_model != null) {
          this.uctFillSettings.DataBindings.Clear();
          // OnPropertyChanged pushes the control's Settings value into the model as it changes,
          // without waiting for validation; formatting is turned off.
          this.uctFillSettings.DataBindings.Add("Settings", _model, "GraphComparatorMidFill", false, DataSourceUpdateMode.OnPropertyChanged);
          this.uctLineSettings.DataBindings.Clear();
          this.uctLineSettings.DataBindings.Add("Settings", _model, "GraphComparatorMidLine", false, DataSourceUpdateMode.OnPropertyChanged);
          this.cbVisible.DataBindings.Clear();
          this.cbVisible.DataBindings.Add("Checked", _model, "GraphComparatorMidVisible", false, DataSourceUpdateMode.OnPropertyChanged);
          this.cbAutozoom.DataBindings.Clear();
          this.cbAutozoom.DataBindings.Add("Checked", _model, "GraphComparatorMidAutozoom", false, DataSourceUpdateMode.OnPropertyChanged);
        }
      }
    }

    /// <summary>
    ///  Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    ///  Erforderliche Methode für die Designerunterstützung.
    ///  Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.labAutozoom = new System.Windows.Forms.Label();
      this.cbAutozoom = new System.Windows.Forms.CheckBox();
      this.labDisplay = new System.Windows.Forms.Label();
      this.cbVisible = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.uctFillSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.FillSettingsControl();
      this.hllLine = new MeldaTra.UI.Controls.HeaderLabelLine();
      this.uctLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
      this.hllFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.labAutozoom);
      this.groupBox1.Controls.Add(this.cbAutozoom);
      this.groupBox1.Controls.Add(this.labDisplay);
      this.groupBox1.Controls.Add(this.cbVisible);
      this.groupBox1.Location = new System.Drawing.Point(10, 36);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(255, 322);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      // 
      // labAutozoom
      // 
      this.labAutozoom.AutoSize = true;
      this.labAutozoom.Location = new System.Drawing.Point(18, 54);
      this.labAutozoom.Name = "labAutozoom";
      this.labAutozoom.Size = new System.Drawing.Size(114, 13);
      this.labAutozoom.TabIndex = 14;
      this.labAutozoom.Text = "Autozoom einbeziehen";
      // 
      // cbAutozoom
      // 
      this.cbAutozoom.AutoSize = true;
      this.cbAutozoom.Location = new System.Drawing.Point(187, 56);
      this.cbAutozoom.Name = "cbAutozoom";
      this.cbAutozoom.Size = new System.Drawing.Size(15, 14);
      this.cbAutozoom.TabIndex = 13;
      this.cbAutozoom.UseVisualStyleBackColor = true;
      // 
      // labDisplay
      // 
      this.labDisplay.AutoSize = true;
      this.labDisplay.Location = new System.Drawing.Point(18, 27);
      this.labDisplay.Name = "labDisplay";
      this.labDisplay.Size = new System.Drawing.Size(51, 13);
      this.labDisplay.TabIndex = 12;
      this.labDisplay.Text = "Anzeigen";
      // 
      // cbVisible
      // 
      this.cbVisible.AutoSize = true;
      this.cbVisible.Location = new System.Drawing.Point(187, 29);
      this.cbVisible.Name = "cbVisible";
      this.cbVisible.Size = new System.Drawing.Size(15, 14);
      this.cbVisible.TabIndex = 11;
      this.cbVisible.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.uctFillSettings);
      this.groupBox2.Controls.Add(this.hllLine);
      this.groupBox2.Controls.Add(this.uctLineSettings);
      this.groupBox2.Controls.Add(this.hllFilling);
      this.groupBox2.Location = new System.Drawing.Point(277, 36);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(255, 322);
      this.groupBox2.TabIndex = 15;
      this.groupBox2.TabStop = false;
      // 
      // uctFillSettings
      // 
      this.uctFillSettings.Location = new System.Drawing.Point(6, 181);
      this.uctFillSettings.Name = "uctFillSettings";
      this.uctFillSettings.Size = new System.Drawing.Size(226, 91);
      this.uctFillSettings.TabIndex = 24;
      // 
      // hllLine
      // 
      this.hllLine.Location = new System.Drawing.Point(6, 16);
      this.hllLine.Name = "hllLine";
      this.hllLine.Size = new System.Drawing.Size(191, 18);
      this.hllLine.TabIndex = 23;
      this.hllLine.Text = "Linie";
      // 
      // uctLineSettings
      // 
      this.uctLineSettings.Location = new System.Drawing.Point(6, 37);
      this.uctLineSettings.Name = "uctLineSettings";
      this.uctLineSettings.Size = new System.Drawing.Size(226, 116);
      this.uctLineSettings.TabIndex = 22;
      // 
      // hllFilling
      // 
      this.hllFilling.Location = new System.Drawing.Point(6, 160);
      this.hllFilling.Name = "hllFilling";
      this.hllFilling.Size = new System.Drawing.Size(191, 18);
      this.hllFilling.TabIndex = 21;
      this.hllFilling.Text = "Füllung";
      // 
      // GraphSettingsComparatorMid
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "GraphSettingsComparatorMid";
      this.Size = new System.Drawing.Size(546, 374);
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.groupBox2, 0);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
