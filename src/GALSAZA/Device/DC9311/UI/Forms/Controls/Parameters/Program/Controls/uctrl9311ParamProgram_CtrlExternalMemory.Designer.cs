using MeldaTra.UI.Binding;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
  public class uctrl9311ParamProgram_CtrlExternalMemory : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
  {
    private CheckBox chkUspr;
    private IContainer components = null;

    public uctrl9311ParamProgram_CtrlExternalMemory() => this.InitializeComponent();

    private void uctrl9311ParamProgram_CtrlExternalMemory_Load(object sender, EventArgs e)
    {
      if (Assembly.GetEntryAssembly() == null)
        return;
      this.UpdateLanguageUI();
    }

    protected override void UpdateLanguageUI()
    {
      this.SuspendLayout();
      this.chkUspr.Text = GALSAZA.Device.DC9311.Properties.Resources.Logging;
      this.ResumeLayout();
    }

    public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) => bindingDictonary.Add(parent, "USPR", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkUspr);

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.chkUspr = new CheckBox();
      this.SuspendLayout();
      this.chkUspr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkUspr.Location = new Point(3, 5);
      this.chkUspr.Name = nameof (chkUspr);
      this.chkUspr.Size = new Size(192, 26);
      this.chkUspr.TabIndex = 3;
      this.chkUspr.Text = "Protokollierung";
      this.chkUspr.UseVisualStyleBackColor = true;
      this.Controls.Add(this.chkUspr);
      this.Name = "uctrl9311ParamBasicSettingsUsbMemory";
      this.Size = new Size(330, 43);
      this.Load += new EventHandler(this.uctrl9311ParamProgram_CtrlExternalMemory_Load);
      this.ResumeLayout(false);
    }
  }
}
