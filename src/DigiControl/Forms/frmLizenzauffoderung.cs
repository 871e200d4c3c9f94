/*
 * Shows a licence prompt that lets the user activate a licence, keep the licence-free base
 * version, or quit, and offers links to the EULA and to help topics. The activate and quit paths
 * store the "do not remind" checkbox in the global RequestLicenceAtProgramStart setting before
 * closing. The base-version button reuses the quit path. Captions are set in code after the
 * designer layout is built.
 */
namespace DigiControl.Forms {
  using System.Drawing;
  using System.Windows.Forms;

  using MeldaTra.UI.Utilities;
  using MeldaTra.UI;
  using MeldaTra.Utilities.File;

  using GALSAZA.DigiControl.Resources.Properties;

  public class frmLizenzauffoderung : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Button cmdOpenLinencing;
    private System.Windows.Forms.LinkLabel lnkEulaLink;
    private System.Windows.Forms.CheckBox chkDoNotRemind;
    private Button cmdUseBaseVersion;
    private LinkLabel lnkWherIsMyKey;
    private LinkLabel lnkHelp;

    /// <summary>Initializes a new instance of the <see cref="frmLizenzauffoderung" /> class.</summary>
    public frmLizenzauffoderung()
    {
      InitializeComponent();
      UpdateLanguage();
      // Subscribed after UpdateLanguage, so the handler passes the localized caption in Text to
      // CActivateForm.ActivateApp.
      Shown += FrmLizenzauffoderung_Shown;
    }

    private void FrmLizenzauffoderung_Shown(object sender, System.EventArgs e) {
      CActivateForm.ActivateApp(Text);
    }

    private void UpdateLanguage()
    {
      // Replaces the German designer defaults with resource strings; it must run after
      // InitializeComponent, because the controls are created there.
      Text = Resources.LicenceForm_TitleText;
      chkDoNotRemind.Text = Resources.LicenceForm_DoesntShowDialog;
      cmdOpenLinencing.Text = Resources.LicenceForm_WantToEditLicenceCode;
      cmdCancel.Text = Resources.Quit;
      cmdUseBaseVersion.Text = Resources.LicenceForm_UseLicencefreeBaseVersion;
      lnkEulaLink.Text = Resources.LicenceForm_EulaText;
      lnkWherIsMyKey.Text = Resources.WhereCanIFindTheLicenseKeyForThePlusLicense;
      lnkHelp.Text = Resources.ScopeOfTheBasicAndPlusVersion;
    }

    private void cmdOpenLinencing_Click(object sender, System.EventArgs e) {
      // ShowDialog blocks until the licence dialog closes, so the setting is written and this form
      // closed only afterwards.
      new frmLicence(true).ShowDialog();
      // A checked box stores 0 and an unchecked box stores 1.
      Program.Settings.AppSettingsGlobal.RequestLicenceAtProgramStart = (chkDoNotRemind.Checked ? 0 : 1);
      Close();
    }

    private void cmdRemindMeNextTime_Click(object sender, System.EventArgs e) 
    {
      Close();
    }

    private void cmdCancel_Click(object sender, System.EventArgs e) 
    {
      Program.Settings.AppSettingsGlobal.RequestLicenceAtProgramStart = (chkDoNotRemind.Checked ? 0 : 1);
      Close();
    }

    private void lnkEulaLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // Builds the path from the start folder, the Eula subfolder and the resource-named file with
      // an .rtf extension.
      CBCUFileExecute.FileExecute($@"{Program.AppContext.CurrentStartAppPath}\Eula\{Resources.Eula}.rtf", false);
    }

    private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // The wait cursor stays until the using block disposes it after ShowHelpRes returns.
      using (new BCURWaitCursor(this))
      {
        Program.AppContext.ApplicationSettings.ShowHelpRes(this, @"HELP_File_Main");
      }
    }

    private void cmdUseBaseVersion_Click(object sender, System.EventArgs e) {
      // Routing through cmdCancel's click handler stores the checkbox value and closes the form
      // exactly as Quit does.
      cmdCancel.PerformClick();
    }

    private void lnkWherIsMyKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      Program.AppContext.ApplicationSettings.ShowHelpRes(this, @"WhereCanIFindTheLicenseKeyForThePlusLicense");
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    ///  Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on explicit disposal, not from a finalizer.
      if (disposing)
      {
        if(components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLizenzauffoderung));
      this.cmdCancel = new System.Windows.Forms.Button();
      this.cmdOpenLinencing = new System.Windows.Forms.Button();
      this.lnkEulaLink = new System.Windows.Forms.LinkLabel();
      this.chkDoNotRemind = new System.Windows.Forms.CheckBox();
      this.cmdUseBaseVersion = new System.Windows.Forms.Button();
      this.lnkWherIsMyKey = new System.Windows.Forms.LinkLabel();
      this.lnkHelp = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cmdCancel
      // 
      this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdCancel.Location = new System.Drawing.Point(386, 339);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(102, 24);
      this.cmdCancel.TabIndex = 0;
      this.cmdCancel.Text = "Abbrechen";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmdOpenLinencing
      // 
      this.cmdOpenLinencing.Location = new System.Drawing.Point(111, 123);
      this.cmdOpenLinencing.Name = "cmdOpenLinencing";
      this.cmdOpenLinencing.Size = new System.Drawing.Size(276, 39);
      this.cmdOpenLinencing.TabIndex = 1;
      this.cmdOpenLinencing.Text = "PLUS-Lizenz aktivieren";
      this.cmdOpenLinencing.UseVisualStyleBackColor = true;
      this.cmdOpenLinencing.Click += new System.EventHandler(this.cmdOpenLinencing_Click);
      // 
      // lnkEulaLink
      // 
      this.lnkEulaLink.AutoSize = true;
      this.lnkEulaLink.Location = new System.Drawing.Point(111, 222);
      this.lnkEulaLink.Name = "lnkEulaLink";
      this.lnkEulaLink.Size = new System.Drawing.Size(136, 13);
      this.lnkEulaLink.TabIndex = 22;
      this.lnkEulaLink.TabStop = true;
      this.lnkEulaLink.Text = "Lizenzbedingungen (EULA)";
      this.lnkEulaLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEulaLink_LinkClicked);
      // 
      // chkDoNotRemind
      // 
      this.chkDoNotRemind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chkDoNotRemind.AutoSize = true;
      this.chkDoNotRemind.Location = new System.Drawing.Point(12, 344);
      this.chkDoNotRemind.Name = "chkDoNotRemind";
      this.chkDoNotRemind.Size = new System.Drawing.Size(190, 17);
      this.chkDoNotRemind.TabIndex = 23;
      this.chkDoNotRemind.Text = "Diesen Dialog nicht mehr anzeigen";
      this.chkDoNotRemind.UseVisualStyleBackColor = true;

      // 
      // cmdUseBaseVersion
      // 
      this.cmdUseBaseVersion.Location = new System.Drawing.Point(111, 64);
      this.cmdUseBaseVersion.Name = "cmdUseBaseVersion";
      this.cmdUseBaseVersion.Size = new System.Drawing.Size(276, 39);
      this.cmdUseBaseVersion.TabIndex = 24;
      this.cmdUseBaseVersion.Text = "Lizenzfreie Basisversion verwenden";
      this.cmdUseBaseVersion.UseVisualStyleBackColor = true;
      this.cmdUseBaseVersion.Click += new System.EventHandler(this.cmdUseBaseVersion_Click);
      // 
      // lnkWherIsMyKey
      // 
      this.lnkWherIsMyKey.AutoSize = true;
      this.lnkWherIsMyKey.Location = new System.Drawing.Point(111, 199);
      this.lnkWherIsMyKey.Name = "lnkWherIsMyKey";
      this.lnkWherIsMyKey.Size = new System.Drawing.Size(252, 13);
      this.lnkWherIsMyKey.TabIndex = 25;
      this.lnkWherIsMyKey.TabStop = true;
      this.lnkWherIsMyKey.Text = "Wo finde ich den Lizenzschlüssel der PLUS-Lizenz?";
      this.lnkWherIsMyKey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWherIsMyKey_LinkClicked);
      // 
      // lnkHelp
      // 
      this.lnkHelp.AutoSize = true;
      this.lnkHelp.Location = new System.Drawing.Point(111, 245);
      this.lnkHelp.Name = "lnkHelp";
      this.lnkHelp.Size = new System.Drawing.Size(149, 13);
      this.lnkHelp.TabIndex = 26;
      this.lnkHelp.TabStop = true;
      this.lnkHelp.Text = "Umfang Basis / PLUS-Version";
      this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
      // 
      // frmLizenzauffoderung
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(500, 372);
      this.Controls.Add(this.lnkHelp);
      this.Controls.Add(this.lnkWherIsMyKey);
      this.Controls.Add(this.cmdUseBaseVersion);
      this.Controls.Add(this.chkDoNotRemind);
      this.Controls.Add(this.lnkEulaLink);
      this.Controls.Add(this.cmdOpenLinencing);
      this.Controls.Add(this.cmdCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "frmLizenzauffoderung";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Lizenzschlüssel aktivieren";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
