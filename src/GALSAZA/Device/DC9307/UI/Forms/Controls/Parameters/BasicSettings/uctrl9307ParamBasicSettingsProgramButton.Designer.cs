namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
	partial class uctrl9307ParamBasicSettingsProgramButton
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		public System.Windows.Forms.CheckBox chkCheckBox;
		private System.Windows.Forms.Button cmdButton;
		private System.Windows.Forms.Label lblState;

        private System.ComponentModel.IContainer components = null;


		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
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
			this.chkCheckBox = new System.Windows.Forms.CheckBox();
			this.cmdButton = new System.Windows.Forms.Button();
			this.lblState = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkCheckBox
			// 
			this.chkCheckBox.Enabled = false;
			this.chkCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCheckBox.Location = new System.Drawing.Point(0, 10);
			this.chkCheckBox.Name = "chkCheckBox";
			this.chkCheckBox.Size = new System.Drawing.Size(15, 17);
			this.chkCheckBox.TabIndex = 0;
			this.chkCheckBox.UseVisualStyleBackColor = true;
			this.chkCheckBox.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
			this.chkCheckBox.EnabledChanged += new System.EventHandler(this.chkCheckBox_EnabledChanged);
			// 
			// cmdButton
			// 
			this.cmdButton.AllowDrop = true;
			this.cmdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cmdButton.Location = new System.Drawing.Point(21, 0);
			this.cmdButton.Name = "cmdButton";
			this.cmdButton.Size = new System.Drawing.Size(114, 35);
			this.cmdButton.TabIndex = 1;
			this.cmdButton.Text = "MMMMMMMMMMMMMMMMMMMM";
			this.cmdButton.UseCompatibleTextRendering = true;
			this.cmdButton.UseVisualStyleBackColor = true;
			this.cmdButton.Click += new System.EventHandler(this.cmdButton_Click);
			this.cmdButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdButton_DragDrop);
			this.cmdButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdButton_DragEnter);
			this.cmdButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdButton_MouseDown);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(12, 14);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(14, 15);
			this.lblState.TabIndex = 2;
			// 
			// uctrl9307ParamBasicSettingsProgramButton
			// 
			this.Controls.Add(this.cmdButton);
			this.Controls.Add(this.chkCheckBox);
			this.Controls.Add(this.lblState);
			this.Name = "uctrl9307ParamBasicSettingsProgramButton";
			this.Size = new System.Drawing.Size(135, 35);
			this.Load += new System.EventHandler(this.Uctrl9307ParamBasicSettingsProgramButtonLoad);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
