/*
 * Shows a modal dialog in one of three modes: adding a user with a name and password, changing a
 * password, or replacing a numeric device password after checking the old one. The private
 * constructor builds the controls, applies localized texts and subscribes to the base dialog's
 * button events. Each public constructor then picks the mode and shows the matching panel.
 * Text-change handlers unlock the fields in order and enable OK only while both password entries
 * match. OkButton_Clicked checks the entries again and writes the results into the public fields
 * before setting DialogResult.OK.
 */
using MeldaTra.UI;
using MeldaTra.UI.Template;
using System;
using System.Windows.Forms;
using GALSAZA.DigiControl.Resources.Properties;

namespace DigiControl.Settings.UI
{
    /// <summary>
    /// Summary description for ChangePassword.
    /// </summary>
    public class ChangePasswordForm : DialogBaseForm
    {
        #region #### PRIVATE FIELDS / PROPERTIES ######
        /// <summary>
        /// Result fields, written only by OkButton_Clicked: NewUser only in add-user mode,
        /// NewPassword in add-user and change mode, DevicePasswordNew only in device mode.
        /// </summary>
        public string NewUser;
        public string NewPassword;
        public int DevicePasswordNew;
        /// <summary>
        /// Expected old device password; the numeric value parsed from txtOldPwd must equal it.
        /// </summary>
        private int DevicePasswordOld;
        /// <summary>
        /// Mode flags. OkButton_Clicked tests IsAddUser first, then IsNewDevicePwd, and otherwise
        /// treats the dialog as a plain password change.
        /// </summary>
        bool IsAddUser;

        bool IsNewDevicePwd;

        /// <summary>
        /// txtPwd2 unlocks once txtPwd1 holds at least 4 characters, and txtPwd1 unlocks once the
        /// user name holds at least 2.
        /// </summary>
        private const int PASSWORD_MIN_LEN = 4;
        private const int USER_MIN_LEN = 2;

        #endregion

        #region #### WINDOWS FORM DESIGNER ######

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panPassword;
        private System.Windows.Forms.Label lblPassword2;
        private System.Windows.Forms.Label lblPasswordNew;
        private Panel panUserName;
        private Label lblUserName;
        private TextBox txtAddUser;

        private Panel panOldPwd;
        private Label lblPasswordOld;
        private MeldaTra.UI.Controls.RestrictedTextBox txtOldPwd;
        private MeldaTra.UI.Controls.RestrictedTextBox txtPwd2;
        private MeldaTra.UI.Controls.RestrictedTextBox txtPwd1;
        #endregion

        #region ---- Ctor -------------

        /// <summary>
        /// InitializeComponent must run before UpdateLanguageUI, because the latter writes into the
        /// label and button controls it creates.
        /// </summary>
        private ChangePasswordForm()
            : base()
        {
            InitializeComponent();
            UpdateLanguageUI();

            this.OkButtonClicked += OkButton_Clicked;

            this.CancelButtonClicked += CancelButton_Clicked;
            this.HelpButtonClicked += HelpButton_Clicked;
        }

        /// <summary>
        /// The chained constructor runs first, so the title and OK text set here replace the
        /// defaults from UpdateLanguageUI. In change mode the hidden user-name panel's height (55)
        /// is taken off the form, and txtPwd1 is enabled at once because there is no name to gate
        /// it.
        /// </summary>
        public ChangePasswordForm(bool AddUser)
            : this()
        {
            IsAddUser = AddUser;
            if (IsAddUser)
            {
                this.Text = Resources.DLG_PWD_ADDUSER;
                ButtonOK.Text = Resources.Add;
                panUserName.Visible = true;
                panUserName.Enabled = true;
                panUserName.BringToFront();
            }
            else
            {
                this.Text = Resources.DLG_PWD_Titel;
                ButtonOK.Text = Resources.DLG_PWD_Aendern;
                this.Height -= panUserName.Height;

                txtPwd1.Enabled = true;
            }
        }

        /// <summary>
        /// MaxLen replaces the designer lengths of 20 and 15 in all three boxes. txtPwd1 stays
        /// disabled until txtOldPwd is filled to MaxLen characters; for example, with MaxLen 4 the
        /// fourth character unlocks it.
        /// </summary>
        public ChangePasswordForm(int DevicePasswordOld, int MaxLen)
            : this()
        {
            IsNewDevicePwd = true;

            this.DevicePasswordOld = DevicePasswordOld;

            txtPwd1.MaxLength = MaxLen;
            txtPwd2.MaxLength = MaxLen;
            txtOldPwd.MaxLength = MaxLen;

            panOldPwd.Visible = true;
            panOldPwd.Enabled = true;
            panOldPwd.BringToFront();
        }
        #endregion

        private void frmChangePassword_Load(object sender, EventArgs e)
        {
            if (IsAddUser)
                txtAddUser.Focus();
            else
                txtPwd1.Focus();
        }

        /// <summary>
        /// Replaces the designer's German default texts with resource strings; it always returns
        /// true.
        /// </summary>
        protected bool UpdateLanguageUI()
        {
            Text = Resources.PWD_Titel;
            ButtonCancel.Text = Resources.Cancel;
            ButtonOK.Text = Resources.Ok;
            lblPassword2.Text = Resources.PWD_lblPassword2;
            lblPasswordNew.Text = Resources.PWD_lblPasswordNew;
            lblUserName.Text = Resources.PWD_lblUserName;
            lblPasswordOld.Text = Resources.PWD_lblPasswordOld;

            return true;
        }

        private void HelpButton_Clicked(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Change_Password");
            }
        }

        /// <summary>
        /// Nothing to undo here, since the result fields are written only on OK.
        /// </summary>
        private void CancelButton_Clicked(object sender, System.ComponentModel.CancelEventArgs e)
        { }

        /// <summary>
        /// Each failed check shows a message, moves focus and returns without setting DialogResult.
        /// </summary>
        private void OkButton_Clicked(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsAddUser)
            {
                if (txtAddUser.Text.Length == 0)
                {
                    MessageBox.Show(Resources.DLG_PWD_MisUsername, Resources.DLG_PWD_Titel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtAddUser.Focus();
                    return;
                }

                if (txtPwd1.Text != txtPwd2.Text)
                {
                    MessageBox.Show(Resources.DLG_PWD_Miss, Resources.DLG_PWD_Titel);
                    txtPwd2.SelectAll();
                    txtPwd2.Focus();
                    return;
                }

                NewUser = txtAddUser.Text;
                // txtPwd2 equals txtPwd1 here, because the two entries were compared above.
                NewPassword = txtPwd2.Text;

                this.DialogResult = DialogResult.OK;
                return;
            }

            if (IsNewDevicePwd)
            {
                int temp;
                
                // Non-numeric input is rejected, and so is any value that differs from the
                // expected one. Because the entry is compared as a number, "0042" matches an
                // expected 42.
                if (!int.TryParse(txtOldPwd.Text, out temp) || (temp!= DevicePasswordOld))                
                {
                    MessageBox.Show(Resources.DLG_PWD_MissOldDevicePassword, Resources.DLG_PWD_Titel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtOldPwd.Focus();
                    return;
                }

                // The new entry must parse as an int and both entries must match as strings, so
                // "42" and "042" are rejected even though they parse to the same number.
                if (int.TryParse(txtPwd1.Text, out temp) && (txtPwd1.Text == txtPwd2.Text))
                {
                    DevicePasswordNew = temp;
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    MessageBox.Show(Resources.DLG_PWD_Miss, Resources.DLG_PWD_Titel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtOldPwd.Focus();
                    return;
                }
            }

            if (txtPwd1.Text != txtPwd2.Text)
            {
                MessageBox.Show(Resources.DLG_PWD_Miss, Resources.DLG_PWD_Titel);
                txtPwd2.SelectAll();
                txtPwd2.Focus();
                return;
            }

            NewPassword = txtPwd2.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void txtAddUser_TextChanged(object sender, EventArgs e)
        {
            txtPwd1.Enabled = (txtAddUser.Text.Length >= USER_MIN_LEN);
        }
        private void txtAddUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                if (txtPwd1.Enabled)
                    txtPwd1.Focus();
            }

        }
        private void txtPwd1_TextChanged(object sender, EventArgs e)
        {
            // When txtPwd1 reaches MaxLength (20, or MaxLen in device mode), focus jumps to
            // txtPwd2 on its own.
            txtPwd2.Enabled = (txtPwd1.Text.Length >= PASSWORD_MIN_LEN);

            if (txtPwd1.Text.Length == txtPwd1.MaxLength)
                txtPwd2.Focus();
        }
        /// <summary>
        /// Return or Tab moves focus on only once txtPwd2 has been unlocked.
        /// </summary>
        private void txtPwd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtPwd2.Enabled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                    txtPwd2.Focus();
            }
        }
        private void txtPwd2_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled only while the two entries are identical.
            this.ButtonOK.Enabled = ((txtPwd2.Text.Length == txtPwd1.Text.Length) && (txtPwd1.Text == txtPwd2.Text));
        }
        private void txtPwd2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return submits only when OK is already enabled, so it runs the same checks as a
            // click.
            if ((e.KeyCode == Keys.Return) && ButtonOK.Enabled)
                ButtonOK.PerformClick();
        }

        private void txtOldPwd_TextChanged(object sender, EventArgs e)
        {
            if (txtOldPwd.Text.Length == txtOldPwd.MaxLength)
            {
                txtPwd1.Enabled = true;
                txtPwd1.Focus();
            }
            
        }
        /// <summary>
        /// Shared Enter handler for all four boxes; selecting the whole text lets typing replace
        /// the previous entry.
        /// </summary>
        private void txtXXX_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this, null))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Change_Password");
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        #region ---- Designer generated Code ----
        /// <summary>
        /// txtPwd1, txtPwd2 and OK start disabled. panUserName and panOldPwd overlap at (0,0), and
        /// each starts hidden until a constructor shows one of them. AllowedChars limits the
        /// password boxes to letters, digits, plus, minus, underscore and space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panPassword = new System.Windows.Forms.Panel();
            this.lblPassword2 = new System.Windows.Forms.Label();
            this.lblPasswordNew = new System.Windows.Forms.Label();
            this.txtPwd2 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtPwd1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtOldPwd = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.panUserName = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtAddUser = new System.Windows.Forms.TextBox();
            this.panOldPwd = new System.Windows.Forms.Panel();
            this.lblPasswordOld = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.panPassword.SuspendLayout();
            this.panUserName.SuspendLayout();
            this.panOldPwd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 114);
            this.panButtonHost.Size = new System.Drawing.Size(297, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Enabled = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(55, 0);
            // 
            // panPassword
            // 
            this.panPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panPassword.Controls.Add(this.lblPassword2);
            this.panPassword.Controls.Add(this.lblPasswordNew);
            this.panPassword.Controls.Add(this.txtPwd2);
            this.panPassword.Controls.Add(this.txtPwd1);
            this.panPassword.Location = new System.Drawing.Point(0, 52);
            this.panPassword.Name = "panPassword";
            this.panPassword.Size = new System.Drawing.Size(294, 60);
            this.panPassword.TabIndex = 2;
            // 
            // lblPassword2
            // 
            this.lblPassword2.AutoSize = true;
            this.lblPassword2.Location = new System.Drawing.Point(156, 10);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new System.Drawing.Size(110, 13);
            this.lblPassword2.TabIndex = 21;
            this.lblPassword2.Text = "Passwort wiederholen";
            // 
            // lblPasswordNew
            // 
            this.lblPasswordNew.AutoSize = true;
            this.lblPasswordNew.Location = new System.Drawing.Point(23, 10);
            this.lblPasswordNew.Name = "lblPasswordNew";
            this.lblPasswordNew.Size = new System.Drawing.Size(84, 13);
            this.lblPasswordNew.TabIndex = 20;
            this.lblPasswordNew.Text = "Neues Passwort";
            // 
            // txtPwd2
            // 
            this.txtPwd2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
            this.txtPwd2.Enabled = false;
            this.txtPwd2.Location = new System.Drawing.Point(159, 26);
            this.txtPwd2.MaxLength = 20;
            this.txtPwd2.MinTextLenght = 0;
            this.txtPwd2.Name = "txtPwd2";
            this.txtPwd2.PasswordChar = '*';
            this.txtPwd2.Size = new System.Drawing.Size(109, 20);
            this.txtPwd2.TabIndex = 3;
            this.txtPwd2.UseSystemPasswordChar = true;
            this.txtPwd2.TextChanged += new System.EventHandler(this.txtPwd2_TextChanged);
            this.txtPwd2.Enter += new System.EventHandler(this.txtXXX_Enter);
            this.txtPwd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd2_KeyDown);
            // 
            // txtPwd1
            // 
            this.txtPwd1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
            this.txtPwd1.Enabled = false;
            this.txtPwd1.Location = new System.Drawing.Point(26, 26);
            this.txtPwd1.MaxLength = 20;
            this.txtPwd1.MinTextLenght = 0;
            this.txtPwd1.Name = "txtPwd1";
            this.txtPwd1.PasswordChar = '*';
            this.txtPwd1.Size = new System.Drawing.Size(109, 20);
            this.txtPwd1.TabIndex = 2;
            this.txtPwd1.UseSystemPasswordChar = true;
            this.txtPwd1.TextChanged += new System.EventHandler(this.txtPwd1_TextChanged);
            this.txtPwd1.Enter += new System.EventHandler(this.txtXXX_Enter);
            this.txtPwd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd1_KeyDown);
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
            this.txtOldPwd.Location = new System.Drawing.Point(26, 26);
            this.txtOldPwd.MaxLength = 15;
            this.txtOldPwd.MinTextLenght = 0;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(109, 20);
            this.txtOldPwd.TabIndex = 1;
            this.txtOldPwd.UseSystemPasswordChar = true;
            this.txtOldPwd.TextChanged += new System.EventHandler(this.txtOldPwd_TextChanged);
            this.txtOldPwd.Enter += new System.EventHandler(this.txtXXX_Enter);
            // 
            // panUserName
            // 
            this.panUserName.Controls.Add(this.lblUserName);
            this.panUserName.Controls.Add(this.txtAddUser);
            this.panUserName.Enabled = false;
            this.panUserName.Location = new System.Drawing.Point(0, 0);
            this.panUserName.Name = "panUserName";
            this.panUserName.Size = new System.Drawing.Size(289, 55);
            this.panUserName.TabIndex = 0;
            this.panUserName.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(23, 10);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(110, 13);
            this.lblUserName.TabIndex = 27;
            this.lblUserName.Text = "Neuen Benutzername";
            // 
            // txtAddUser
            // 
            this.txtAddUser.Location = new System.Drawing.Point(26, 26);
            this.txtAddUser.MaxLength = 15;
            this.txtAddUser.Name = "txtAddUser";
            this.txtAddUser.Size = new System.Drawing.Size(109, 20);
            this.txtAddUser.TabIndex = 1;
            this.txtAddUser.TextChanged += new System.EventHandler(this.txtAddUser_TextChanged);
            this.txtAddUser.Enter += new System.EventHandler(this.txtXXX_Enter);
            this.txtAddUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddUser_KeyDown);
            // 
            // panOldPwd
            // 
            this.panOldPwd.Controls.Add(this.lblPasswordOld);
            this.panOldPwd.Controls.Add(this.txtOldPwd);
            this.panOldPwd.Enabled = false;
            this.panOldPwd.Location = new System.Drawing.Point(0, 0);
            this.panOldPwd.Name = "panOldPwd";
            this.panOldPwd.Size = new System.Drawing.Size(289, 55);
            this.panOldPwd.TabIndex = 0;
            this.panOldPwd.Visible = false;
            // 
            // lblPasswordOld
            // 
            this.lblPasswordOld.AutoSize = true;
            this.lblPasswordOld.Location = new System.Drawing.Point(23, 10);
            this.lblPasswordOld.Name = "lblPasswordOld";
            this.lblPasswordOld.Size = new System.Drawing.Size(71, 13);
            this.lblPasswordOld.TabIndex = 27;
            this.lblPasswordOld.Text = "Alte Passwort";
            // 
            // ChangePasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(297, 148);
            this.Controls.Add(this.panPassword);
            this.Controls.Add(this.panUserName);
            this.Controls.Add(this.panOldPwd);
            this.Name = "ChangePasswordForm";
            this.Text = "Passwortänderung";
            this.Load += new System.EventHandler(this.frmChangePassword_Load);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.panOldPwd, 0);
            this.Controls.SetChildIndex(this.panUserName, 0);
            this.Controls.SetChildIndex(this.panPassword, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.panPassword.ResumeLayout(false);
            this.panPassword.PerformLayout();
            this.panUserName.ResumeLayout(false);
            this.panUserName.PerformLayout();
            this.panOldPwd.ResumeLayout(false);
            this.panOldPwd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
