/*
 * Base panel for graph style settings: a header label docked at the top, whose text comes from
 * SettingsName, and a virtual Model that derived panels override to bind their controls to one
 * shared settings object.
 */
using System.Windows.Forms;
using MeldaTra.Aop.Exceptions;
using MeldaTra.Graph.Settings;
using MeldaTra.UI.Template;
using PostSharp.Patterns.Diagnostics;

namespace MeldaTra.Graph.UI.Settings.Internal {
  /// <summary>
  /// AttributeExclude keeps the PostSharp logging and exception-logging aspects off this class.
  /// </summary>
  [Log(AttributeExclude = true), ExceptionLog(AttributeExclude = true)]
  public class GraphSettingsBaseControl : BaseUserControl {
    /// <summary>
    /// Model store for derived panels; the base Model property reads and writes it.
    /// </summary>
    protected IBCGGraphStyleSettings _model;
    private System.Windows.Forms.Label lblSettingsName;
    private System.ComponentModel.IContainer components = null;

    public GraphSettingsBaseControl() {
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.InitializeComponent();
    }

    public string SettingsName {
      set {
        this.lblSettingsName.Text = value;
      }
    }

    /// <summary>
    /// This property only reads and writes the field; subclasses override the setter to attach data
    /// bindings when a model arrives.
    /// </summary>
    public virtual IBCGGraphStyleSettings Model { get { return _model; } set { _model = value; } }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.lblSettingsName = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblSettingsName
      // 
      this.lblSettingsName.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSettingsName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSettingsName.Location = new System.Drawing.Point(6, 6);
      this.lblSettingsName.Name = "lblSettingsName";
      this.lblSettingsName.Size = new System.Drawing.Size(567, 23);
      this.lblSettingsName.TabIndex = 0;
      this.lblSettingsName.Text = "lblSettingsName";
      // 
      // GraphSettingsBaseControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.lblSettingsName);
      this.Name = "GraphSettingsBaseControl";
      this.Padding = new System.Windows.Forms.Padding(6);
      this.Size = new System.Drawing.Size(579, 403);
      this.ResumeLayout(false);
    }
  }
}
