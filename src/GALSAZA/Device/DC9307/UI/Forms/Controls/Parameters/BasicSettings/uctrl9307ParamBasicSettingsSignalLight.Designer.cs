namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
	partial class uctrl9307ParamBasicSettingsSignalLight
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
			this.labLASU = new System.Windows.Forms.Label();
			this.chkAMPL = new System.Windows.Forms.CheckBox();
			this.chkQUIO = new System.Windows.Forms.CheckBox();
			this.trbLASU = new MeldaTra.UI.Controls.TrackBarEx();
			this.chkQNIO = new System.Windows.Forms.CheckBox();
			this.labOff = new System.Windows.Forms.Label();
			this.labLoud = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trbLASU)).BeginInit();
			this.SuspendLayout();
			// 
			// labLASU
			// 
			this.labLASU.AutoSize = true;
			this.labLASU.Location = new System.Drawing.Point(3, 78);
			this.labLASU.Name = "labLASU";
			this.labLASU.Size = new System.Drawing.Size(139, 13);
			this.labLASU.TabIndex = 5;
			this.labLASU.Text = "Lautstärke externer Summer";
			// 
			// chkAMPL
			// 
			this.chkAMPL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAMPL.Location = new System.Drawing.Point(3, 3);
			this.chkAMPL.Name = "chkAMPL";
			this.chkAMPL.Size = new System.Drawing.Size(209, 18);
			this.chkAMPL.TabIndex = 6;
			this.chkAMPL.Text = "Ampelfunktion";
			this.chkAMPL.UseVisualStyleBackColor = true;
			this.chkAMPL.CheckedChanged += new System.EventHandler(this.chkAMPL_CheckedChanged);
			// 
			// chkQUIO
			// 
			this.chkQUIO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkQUIO.Enabled = false;
			this.chkQUIO.Location = new System.Drawing.Point(3, 25);
			this.chkQUIO.Name = "chkQUIO";
			this.chkQUIO.Size = new System.Drawing.Size(209, 22);
			this.chkQUIO.TabIndex = 7;
			this.chkQUIO.Text = "Quittierung IO-Teile";
			this.chkQUIO.UseVisualStyleBackColor = true;
			// 
			// trbLASU
			// 
			this.trbLASU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trbLASU.Location = new System.Drawing.Point(148, 73);
			this.trbLASU.Name = "trbLASU";
			this.trbLASU.Size = new System.Drawing.Size(128, 45);
			this.trbLASU.TabIndex = 9;
			// 
			// chkQNIO
			// 
			this.chkQNIO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkQNIO.Enabled = false;
			this.chkQNIO.Location = new System.Drawing.Point(3, 49);
			this.chkQNIO.Name = "chkQNIO";
			this.chkQNIO.Size = new System.Drawing.Size(209, 22);
			this.chkQNIO.TabIndex = 10;
			this.chkQNIO.Text = "Quittierung NIO-Teile";
			this.chkQNIO.UseVisualStyleBackColor = true;
			// 
			// labOff
			// 
			this.labOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.labOff.AutoSize = true;
			this.labOff.Location = new System.Drawing.Point(144, 107);
			this.labOff.Name = "labOff";
			this.labOff.Size = new System.Drawing.Size(40, 13);
			this.labOff.TabIndex = 11;
			this.labOff.Text = "Aus (0)";
			// 
			// labLoud
			// 
			this.labLoud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labLoud.AutoSize = true;
			this.labLoud.Location = new System.Drawing.Point(226, 107);
			this.labLoud.Name = "labLoud";
			this.labLoud.Size = new System.Drawing.Size(49, 13);
			this.labLoud.TabIndex = 12;
			this.labLoud.Text = "Laut (10)";
			// 
			// uctrl9307ParamBasicSettingsSignalLight
			// 
			this.Controls.Add(this.labLoud);
			this.Controls.Add(this.labOff);
			this.Controls.Add(this.chkQNIO);
			this.Controls.Add(this.trbLASU);
			this.Controls.Add(this.chkQUIO);
			this.Controls.Add(this.chkAMPL);
			this.Controls.Add(this.labLASU);
			this.Name = "uctrl9307ParamBasicSettingsSignalLight";
			this.Size = new System.Drawing.Size(279, 127);
			this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsSignalLight_Load);
			((System.ComponentModel.ISupportInitialize)(this.trbLASU)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label labLASU;
		private System.Windows.Forms.CheckBox chkAMPL;
		private System.Windows.Forms.CheckBox chkQUIO;
		private System.Windows.Forms.CheckBox chkQNIO;
		private MeldaTra.UI.Controls.TrackBarEx trbLASU;
		private System.Windows.Forms.Label labOff;
		private System.Windows.Forms.Label labLoud;
	}
}
