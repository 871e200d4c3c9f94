/*
 * Asks for a password and closes with DialogResult.OK only if the typed text exactly equals the
 * string passed in. Otherwise it shows a message box and stays open. Every constructor presets
 * Cancel, so any other way of closing reports Cancel. The six-argument constructor also caps the
 * input length and, when minLen is positive, keeps OK disabled until that many characters are
 * typed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.UI.Forms
{
  public class CheckPassword : Form
  {
    private Label labText;
    private TextBox txtPassword;
    private Button cmdOk;
    private Button cmdCancel;
    private Label labInfo;

    private string _passwort = "";
    /// <summary>
    /// This default is never used: the KeyUp handler, the only reader, is attached only by the
    /// six-argument constructor, which overwrites this field.
    /// </summary>
    private int _minLen = 100;
    private System.ComponentModel.IContainer components = null;

    public CheckPassword(string passwort)
    {
      this._passwort = passwort;
      DialogResult = DialogResult.Cancel;
      InitializeComponent();
    }

    public CheckPassword(string passwort, string info)
    {
      this._passwort = passwort;
      DialogResult = DialogResult.Cancel;
      InitializeComponent();
      labInfo.Text = info;
    }

    public CheckPassword(string passwort, string info, string title, string label, int minLen, int maxLen)
    {
      this._passwort = passwort;
      DialogResult = DialogResult.Cancel;
      InitializeComponent();
      Text = title;
      labInfo.Text = info;
      labText.Text = label;
      txtPassword.MaxLength = maxLen;
      _minLen = minLen;
      if (minLen > 0)
      {
        txtPassword.KeyUp += txtPassword_KeyUp;
        cmdOk.Enabled = false;
      }
    }

    void txtPassword_KeyUp(object sender, KeyEventArgs e)
    {
      // Example: with minLen 4, "abc" leaves OK disabled and "abcd" enables it.
      cmdOk.Enabled = txtPassword.Text.Length >= _minLen;
    }

    private void cmdOk_Click(object sender, EventArgs e)
    {
      // This is an ordinal, case-sensitive string comparison.
      if (txtPassword.Text == _passwort)
      {
        DialogResult = DialogResult.OK;
        Close();
      }
      else
      {
        MessageBox.Show("Das eingegebene Passwort ist nicht korrekt!", "Falsches Passwort", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form-Designer generated code

    private void InitializeComponent()
    {
      this.labText = new System.Windows.Forms.Label();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.cmdOk = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.labInfo = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // labText
      // 
      this.labText.AutoSize = true;
      this.labText.Location = new System.Drawing.Point(12, 19);
      this.labText.Name = "labText";
      this.labText.Size = new System.Drawing.Size(124, 13);
      this.labText.TabIndex = 18;
      this.labText.Text = "Bitte Passwort eingeben:";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(14, 35);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(259, 20);
      this.txtPassword.TabIndex = 17;
      // 
      // cmdOk
      // 
      this.cmdOk.Location = new System.Drawing.Point(96, 143);
      this.cmdOk.Name = "cmdOk";
      this.cmdOk.Size = new System.Drawing.Size(87, 25);
      this.cmdOk.TabIndex = 19;
      this.cmdOk.Text = "OK";
      this.cmdOk.UseVisualStyleBackColor = true;
      this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
      // 
      // cmdCancel
      // 
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdCancel.Location = new System.Drawing.Point(189, 143);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(87, 25);
      this.cmdCancel.TabIndex = 20;
      this.cmdCancel.Text = "Abbrechen";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // labInfo
      // 
      this.labInfo.Location = new System.Drawing.Point(12, 62);
      this.labInfo.Name = "labInfo";
      this.labInfo.Size = new System.Drawing.Size(261, 75);
      this.labInfo.TabIndex = 21;
      // 
      // CheckPassword
      // 
      this.AcceptButton = this.cmdOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new System.Drawing.Size(285, 177);
      this.Controls.Add(this.labInfo);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdOk);
      this.Controls.Add(this.labText);
      this.Controls.Add(this.txtPassword);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CheckPassword";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Passwortüberprüfung";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
