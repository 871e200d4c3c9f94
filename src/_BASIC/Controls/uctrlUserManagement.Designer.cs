namespace _BASIC.Controls
{
    partial class uctrlUserManagement
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Sec_panExtendetUser = new System.Windows.Forms.Panel();
            this.cmdAddUser = new System.Windows.Forms.Button();
            this.cmdDelUser = new System.Windows.Forms.Button();
            this.cmdChangePwd = new System.Windows.Forms.Button();
            this.Sec_LV_User = new System.Windows.Forms.ListView();
            this.chUsername = new System.Windows.Forms.ColumnHeader();
            this.grpUserBerechtigungen = new System.Windows.Forms.GroupBox();
            this.uctrlUserRights2 = new _BASIC.Controls.uctrlUserRights();
            this.cmdSetRights = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.Sec_panExtendetUser.SuspendLayout();
            this.grpUserBerechtigungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRights2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Sec_panExtendetUser
            // 
            this.Sec_panExtendetUser.Controls.Add(this.cmdAddUser);
            this.Sec_panExtendetUser.Controls.Add(this.cmdDelUser);
            this.Sec_panExtendetUser.Controls.Add(this.cmdChangePwd);
            this.Sec_panExtendetUser.Controls.Add(this.Sec_LV_User);
            this.Sec_panExtendetUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Sec_panExtendetUser.Location = new System.Drawing.Point(0, 0);
            this.Sec_panExtendetUser.Name = "Sec_panExtendetUser";
            this.Sec_panExtendetUser.Size = new System.Drawing.Size(236, 256);
            this.Sec_panExtendetUser.TabIndex = 22;
            // 
            // cmdAddUser
            // 
            this.cmdAddUser.Location = new System.Drawing.Point(125, 192);
            this.cmdAddUser.Name = "cmdAddUser";
            this.cmdAddUser.Size = new System.Drawing.Size(103, 24);
            this.cmdAddUser.TabIndex = 23;
            this.cmdAddUser.Text = "Hinzufügen";
            this.cmdAddUser.Click += new System.EventHandler(this.cmdAddUser_Click);
            // 
            // cmdDelUser
            // 
            this.cmdDelUser.Enabled = false;
            this.cmdDelUser.Location = new System.Drawing.Point(10, 191);
            this.cmdDelUser.Name = "cmdDelUser";
            this.cmdDelUser.Size = new System.Drawing.Size(109, 24);
            this.cmdDelUser.TabIndex = 22;
            this.cmdDelUser.Text = "Löschen";
            this.cmdDelUser.Click += new System.EventHandler(this.cmdDelUser_Click);
            // 
            // cmdChangePwd
            // 
            this.cmdChangePwd.Enabled = false;
            this.cmdChangePwd.Location = new System.Drawing.Point(10, 222);
            this.cmdChangePwd.Name = "cmdChangePwd";
            this.cmdChangePwd.Size = new System.Drawing.Size(109, 24);
            this.cmdChangePwd.TabIndex = 21;
            this.cmdChangePwd.Text = "Passwort ändern";
            this.cmdChangePwd.Click += new System.EventHandler(this.cmdChangePwd_Click);
            // 
            // Sec_LV_User
            // 
            this.Sec_LV_User.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUsername});
            this.Sec_LV_User.HideSelection = false;
            this.Sec_LV_User.Location = new System.Drawing.Point(10, 7);
            this.Sec_LV_User.MultiSelect = false;
            this.Sec_LV_User.Name = "Sec_LV_User";
            this.Sec_LV_User.Size = new System.Drawing.Size(218, 178);
            this.Sec_LV_User.TabIndex = 20;
            this.Sec_LV_User.UseCompatibleStateImageBehavior = false;
            this.Sec_LV_User.View = System.Windows.Forms.View.Details;
            this.Sec_LV_User.SelectedIndexChanged += new System.EventHandler(this.Sec_LV_User_SelectedIndexChanged);
            // 
            // chUsername
            // 
            this.chUsername.Text = "Benutzername";
            this.chUsername.Width = 189;
            // 
            // grpUserBerechtigungen
            // 
            this.grpUserBerechtigungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpUserBerechtigungen.Controls.Add(this.uctrlUserRights2);
            this.grpUserBerechtigungen.Controls.Add(this.cmdSetRights);
            this.grpUserBerechtigungen.Location = new System.Drawing.Point(242, 3);
            this.grpUserBerechtigungen.Name = "grpUserBerechtigungen";
            this.grpUserBerechtigungen.Size = new System.Drawing.Size(211, 243);
            this.grpUserBerechtigungen.TabIndex = 21;
            this.grpUserBerechtigungen.TabStop = false;
            this.grpUserBerechtigungen.Text = "User-Berechtigungen";
            // 
            // uctrlUserRights2
            // 
            this.uctrlUserRights2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlUserRights2.Location = new System.Drawing.Point(17, 19);
            this.uctrlUserRights2.Name = "uctrlUserRights2";
            this.uctrlUserRights2.Size = new System.Drawing.Size(188, 176);
            this.uctrlUserRights2.TabIndex = 21;
            // 
            // cmdSetRights
            // 
            this.cmdSetRights.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSetRights.Enabled = false;
            this.cmdSetRights.Location = new System.Drawing.Point(17, 207);
            this.cmdSetRights.Name = "cmdSetRights";
            this.cmdSetRights.Size = new System.Drawing.Size(180, 24);
            this.cmdSetRights.TabIndex = 20;
            this.cmdSetRights.Text = "Berechtigungen setzen";
            this.cmdSetRights.Click += new System.EventHandler(this.cmdSetRights_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "Bitte User-Berechtigung einstellungen und übernehmen";
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // uctrlUserManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Sec_panExtendetUser);
            this.Controls.Add(this.grpUserBerechtigungen);
            this.Name = "uctrlUserManagement";
            this.Size = new System.Drawing.Size(466, 256);
            this.Load += new System.EventHandler(this.uctrlUserManagement_Load);
            this.Sec_panExtendetUser.ResumeLayout(false);
            this.grpUserBerechtigungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRights2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Sec_panExtendetUser;
        private System.Windows.Forms.Button cmdAddUser;
        private System.Windows.Forms.Button cmdDelUser;
        private System.Windows.Forms.Button cmdChangePwd;
        private System.Windows.Forms.ListView Sec_LV_User;
        private System.Windows.Forms.ColumnHeader chUsername;
        private System.Windows.Forms.GroupBox grpUserBerechtigungen;
        private System.Windows.Forms.Button cmdSetRights;
        private uctrlUserRights uctrlUserRights2;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
