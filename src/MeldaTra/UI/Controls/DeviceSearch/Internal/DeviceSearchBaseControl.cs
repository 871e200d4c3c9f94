/*
 * Base view for device-search settings. It stores a settings object behind a virtual Model
 * property and shows a public heading label, docked at the top inside a host panel. Derived views
 * can override Model to react when settings are assigned.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using MeldaTra.Communication.Contracts.DeviceSearch.SearchSettings;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
  /// ------------------------------------------------------------------------------------
  /// <summary>
  /// Base Klasse für die UI zur Kommunikationssuche
  /// </summary>
  public class DeviceSearchBaseControl : BaseUserControl
  {
    protected IBCCDeviceSearchSettings _model;

    private System.Windows.Forms.Panel panHost;
    /// <summary>
    /// Public, so outer code can set the heading text; it sits docked at the top above any derived
    /// content.
    /// </summary>
    public System.Windows.Forms.Label labViewText;

    public DeviceSearchBaseControl()
    {
      // The BaseUserControl constructor has already run, so ResMan is set (or left null) before
      // any derived constructor code.
      InitializeComponent();
    }

    #region Properties

    /// <summary>
    /// The base only stores the value, null included. Derived overrides that still call the base
    /// keep _model in step for code that reads the field directly.
    /// </summary>
    public virtual IBCCDeviceSearchSettings Model { get { return _model; } set { _model = value; } }

    #endregion

    #region Windows Form Designer generated code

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
    /// The control's 6-pixel padding insets the top-docked host panel from every edge.
    /// </summary>
    private void InitializeComponent()
    {
      this.panHost = new System.Windows.Forms.Panel();
      this.labViewText = new System.Windows.Forms.Label();
      this.panHost.SuspendLayout();
      this.SuspendLayout();
      // 
      // panHost
      // 
      this.panHost.Controls.Add(this.labViewText);
      this.panHost.Dock = System.Windows.Forms.DockStyle.Top;
      this.panHost.Location = new System.Drawing.Point(6, 6);
      this.panHost.Name = "panHost";
      this.panHost.Size = new System.Drawing.Size(401, 19);
      this.panHost.TabIndex = 1;
      // 
      // labViewText
      // 
      this.labViewText.AutoSize = true;
      this.labViewText.Dock = System.Windows.Forms.DockStyle.Top;
      this.labViewText.Location = new System.Drawing.Point(0, 0);
      this.labViewText.Name = "labViewText";
      this.labViewText.Size = new System.Drawing.Size(65, 13);
      this.labViewText.TabIndex = 1;
      this.labViewText.Text = "labViewText";
      // 
      // DeviceSearchBaseControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panHost);
      this.Name = "DeviceSearchBaseControl";
      this.Padding = new System.Windows.Forms.Padding(6);
      this.Size = new System.Drawing.Size(413, 159);
      this.panHost.ResumeLayout(false);
      this.panHost.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
