namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
  partial class uctrl2311ParamBasicSettingsAccess
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent ()
    {
      this.grpAccessLevels = new System.Windows.Forms.GroupBox ();
      this.uctrlAccessLevels = new uctrl2311ParamBasicSettingsAccessLevels ();
      this.grpAccesssAuthorisation = new System.Windows.Forms.GroupBox ();
      this.uctrlAccessAuthority = new uctrl2311ParamBasicSettingsAccessAuthority ();
      this.grpAccessLevels.SuspendLayout ();
      this.grpAccesssAuthorisation.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // grpAccessLevels
      // 
      this.grpAccessLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpAccessLevels.Controls.Add (this.uctrlAccessLevels);
      this.grpAccessLevels.Location = new System.Drawing.Point (0, 130);
      this.grpAccessLevels.Name = "grpAccessLevels";
      this.grpAccessLevels.Size = new System.Drawing.Size (700, 275);
      this.grpAccessLevels.TabIndex = 19;
      this.grpAccessLevels.TabStop = false;
      this.grpAccessLevels.Text = "Zugriffsebenen";
      // 
      // uctrlAccessLevels
      // 
      this.uctrlAccessLevels.BindingActiv = false;
      this.uctrlAccessLevels.Location = new System.Drawing.Point (23, 19);
      this.uctrlAccessLevels.Name = "uctrlAccessLevels";
      this.uctrlAccessLevels.Size = new System.Drawing.Size (468, 250);
      this.uctrlAccessLevels.TabIndex = 13;
      // 
      // grpAccesssAuthorisation
      // 
      this.grpAccesssAuthorisation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpAccesssAuthorisation.Controls.Add (this.uctrlAccessAuthority);
      this.grpAccesssAuthorisation.Location = new System.Drawing.Point (0, 0);
      this.grpAccesssAuthorisation.Margin = new System.Windows.Forms.Padding (0);
      this.grpAccesssAuthorisation.Name = "grpAccesssAuthorisation";
      this.grpAccesssAuthorisation.Padding = new System.Windows.Forms.Padding (0);
      this.grpAccesssAuthorisation.Size = new System.Drawing.Size (700, 127);
      this.grpAccesssAuthorisation.TabIndex = 18;
      this.grpAccesssAuthorisation.TabStop = false;
      this.grpAccesssAuthorisation.Text = "Zugriffsberechtigung";
      // 
      // uctrlAccessAuthority
      // 
      this.uctrlAccessAuthority.BindingActiv = false;
      this.uctrlAccessAuthority.Location = new System.Drawing.Point (16, 16);
      this.uctrlAccessAuthority.Name = "uctrlAccessAuthority";
      this.uctrlAccessAuthority.Size = new System.Drawing.Size (233, 103);
      this.uctrlAccessAuthority.TabIndex = 14;
      // 
      // uctrl2311ParamBasicSettingsAccess
      // 
      this.AutoScroll = true;
      this.Controls.Add (this.grpAccessLevels);
      this.Controls.Add (this.grpAccesssAuthorisation);
      this.Name = "uctrl2311ParamBasicSettingsAccess";
      this.Size = new System.Drawing.Size (703, 411);
      this.Load += new System.EventHandler (this.uctrl2311ParamBasicSettingsAccess_Load);
      this.grpAccessLevels.ResumeLayout (false);
      this.grpAccesssAuthorisation.ResumeLayout (false);
      this.ResumeLayout (false);

    }

    #endregion

    private System.Windows.Forms.GroupBox grpAccessLevels;
    private uctrl2311ParamBasicSettingsAccessLevels uctrlAccessLevels;
    private System.Windows.Forms.GroupBox grpAccesssAuthorisation;
    private uctrl2311ParamBasicSettingsAccessAuthority uctrlAccessAuthority;
  }
}
