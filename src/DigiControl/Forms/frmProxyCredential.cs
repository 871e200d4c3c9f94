/*
 * Builds a dialog that asks for a proxy user name and password, on top of DialogBaseForm, which
 * supplies the OK, Cancel and help buttons and their panels. The constructor writes the default
 * proxy's host and port into the info text. The two text boxes are internal, so other code in the
 * assembly can read the entries.
 */
namespace DigiControl.Forms {
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  using MeldaTra.UI;
  using MeldaTra.UI.Template;
  using GALSAZA.DigiControl.Resources.Properties;

  public class frmProxyCredential : DialogBaseForm {
    private System.ComponentModel.IContainer components = null;
    private Label lblPwd;
    private Label lblUserName;
    private Label lblInfo;
    internal TextBox txtUsername;
    internal TextBox txtPwd;

    /// <summary>Initializes a new instance of the <see cref="frmProxyCredential" /> class.</summary>
    public frmProxyCredential()
    {
      this.InitializeComponent();
      this.UpdateLanguageUI();

      // The as cast yields null for a proxy that is not a WebProxy; host and port then stay empty
      // strings in the formatted text.
      var wp = System.Net.GlobalProxySelection.Select as System.Net.WebProxy;
      string host = string.Empty;
      string port = string.Empty;
      if (wp != null && wp.Address != null) {
        host = wp.Address.Host;
        port = wp.Address.Port.ToString();
      }
      lblInfo.Text = string.Format(Resources.PROXY_DLG_Info, host, port);
    }

    protected bool UpdateLanguageUI() {
      Text = Resources.PROXY_DLG_Titel;
      Text = Resources.PROXY_DLG_Titel;
      lblUserName.Text = Resources.PROXY_DLG_UserName;
      lblPwd.Text = Resources.PROXY_DLG_Passwort;
      ButtonCancel.Text = Resources.Cancel;
      ButtonOK.Text = Resources.Ok;
      return true;
    }

    private void txtXxx_Enter(object sender, EventArgs e) {
      ((TextBox)sender).SelectAll();
    }

    private void butHelp_Click(object sender, System.EventArgs e) {
      using (new BCURWaitCursor(this))
      {
        Program.AppContext.ApplicationSettings.ShowHelpRes(this, @"HELP_Dialog_Proxy");
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Windows Form-Designer generierter Code
    private void InitializeComponent()
    {
      this.lblPwd = new System.Windows.Forms.Label();
      this.lblUserName = new System.Windows.Forms.Label();
      this.lblInfo = new System.Windows.Forms.Label();
      this.txtUsername = new System.Windows.Forms.TextBox();
      this.txtPwd = new System.Windows.Forms.TextBox();
      this.panButtonHost.SuspendLayout();
      this.panButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // panButtonHost
      // 
      this.panButtonHost.Location = new System.Drawing.Point(0, 155);
      this.panButtonHost.Size = new System.Drawing.Size(316, 34);
      this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
      // 
      // panButtons
      // 
      this.panButtons.Location = new System.Drawing.Point(74, 0);
      // 
      // lblPwd
      // 
      this.lblPwd.AutoSize = true;
      this.lblPwd.Location = new System.Drawing.Point(155, 91);
      this.lblPwd.Name = "lblPwd";
      this.lblPwd.Size = new System.Drawing.Size(52, 13);
      this.lblPwd.TabIndex = 11;
      this.lblPwd.Text = "Kennwort";
      // 
      // lblUserName
      // 
      this.lblUserName.AutoSize = true;
      this.lblUserName.Location = new System.Drawing.Point(24, 91);
      this.lblUserName.Name = "lblUserName";
      this.lblUserName.Size = new System.Drawing.Size(75, 13);
      this.lblUserName.TabIndex = 12;
      this.lblUserName.Text = "Benutzername";
      // 
      // lblInfo
      // 
      this.lblInfo.AutoSize = true;
      this.lblInfo.Location = new System.Drawing.Point(24, 21);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(25, 13);
      this.lblInfo.TabIndex = 13;
      this.lblInfo.Text = "Info";
      // 
      // txtUsername
      // 
      this.txtUsername.Location = new System.Drawing.Point(27, 107);
      this.txtUsername.Name = "txtUsername";
      this.txtUsername.Size = new System.Drawing.Size(100, 20);
      this.txtUsername.TabIndex = 0;
      // 
      // txtPwd
      // 
      this.txtPwd.Location = new System.Drawing.Point(158, 107);
      this.txtPwd.Name = "txtPwd";
      this.txtPwd.PasswordChar = '*';
      this.txtPwd.Size = new System.Drawing.Size(100, 20);
      this.txtPwd.TabIndex = 1;
      this.txtPwd.UseSystemPasswordChar = true;
      // 
      // frmProxyCredential
      // 
      this.AcceptButton = this.butOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.CancelButton = this.butCancel;
      this.ClientSize = new System.Drawing.Size(316, 189);
      this.Controls.Add(this.txtPwd);
      this.Controls.Add(this.txtUsername);
      this.Controls.Add(this.lblInfo);
      this.Controls.Add(this.lblUserName);
      this.Controls.Add(this.lblPwd);
      this.Name = "frmProxyCredential";
      this.Text = "Proxyserver Anmeldung";
      this.Controls.SetChildIndex(this.panButtonHost, 0);
      this.Controls.SetChildIndex(this.lblPwd, 0);
      this.Controls.SetChildIndex(this.lblUserName, 0);
      this.Controls.SetChildIndex(this.lblInfo, 0);
      this.Controls.SetChildIndex(this.txtUsername, 0);
      this.Controls.SetChildIndex(this.txtPwd, 0);
      this.panButtonHost.ResumeLayout(false);
      this.panButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
