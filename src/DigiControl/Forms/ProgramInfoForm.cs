using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.UI.Template;
using GALSAZA.DigiControl.Resources.Properties;
using GALSAZA.Device.DC9307.Device;

namespace DigiControl.Forms
{
	public class ProgramInfoForm : BaseForm
	{
		private IContainer components;

		private Label labTestversionInfo;

		private GroupBox grpEntwickelt;

		private Label labEntwicklung;

		private GroupBox fraInfo;

		private LinkLabel labSeldetec;

		private GroupBox grpVersion;

		private Label label1;

		private Label labProductName;

		private Label labDate;

		private Label labVersion;

		private Button cmdQuit;

		private GroupBox grpLicens;

		private Label lblLicens;

		private Label labVersionNo;

		private Label labDateNo;

		private PictureBox pictureBox1;

		/// <summary>
		/// Every typed character is appended here, and the buffer is cleared only after a keyword
		/// matches.
		/// </summary>
		private string _KeyPressed = string.Empty;

		public ProgramInfoForm()
		{
			this.InitializeComponent();
		}

		private void ProgramInfoForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Because the whole buffer is searched, a keyword can arrive across several key
			// presses, e.g. "xxServ" then "ice".
			this._KeyPressed = this._KeyPressed + e.KeyChar;
			// This check is case-sensitive, unlike the Designer check below, which upper-cases
			// both sides.
			if (this._KeyPressed.Contains("Service"))
			{
				this._KeyPressed = "";
				MessageBox.Show("Die Servicefunktionen sind nun für diese Programmsitzung freigeschaltet!", "Servicefunktionen freigeschaltet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Program.Settings.AppSettingsGlobal.IsService = true;
			}
			if (this._KeyPressed.ToUpper().Contains("Designer".ToUpper()))
			{
				this._KeyPressed = "";
				MessageBox.Show("Der Desigermodi ist nun für diese Programmsitzung freigeschaltet!", "Designermodi freigeschaltet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Program.Settings.AppSettingsGlobal.IsReportDesignerEnabled = true;
			}
		}

		private void ProgramInfoFormLoad(object sender, EventArgs e)
		{
			// The handler is attached to both focusable controls and to the form, so typing is
			// caught whichever of them has focus.
			this.labSeldetec.KeyPress += new KeyPressEventHandler(this.ProgramInfoForm_KeyPress);
			this.cmdQuit.KeyPress += new KeyPressEventHandler(this.ProgramInfoForm_KeyPress);
			base.KeyPress += new KeyPressEventHandler(this.ProgramInfoForm_KeyPress);
			this.Text = Resources.AppInfoProgrammInfo;
			this.grpLicens.Text = Resources.Licencing;
			this.lblLicens.Text = Program.Settings.LicenceManagement.GetApplicationVersion();
			this.cmdQuit.Text = Resources.Ok;
			this.grpVersion.Text = Resources.AppInfoVersion;
			this.grpEntwickelt.Text = Resources.AppInfoEntwicklung;
			this.labSeldetec.Text = string.Format(Resources.AppInfoCopyright, "2009-2023");
			int lastLinkStart = this.labSeldetec.Text.Length;
			string linkData = Resources.AppInfoCopyrightEmail;
			this.labSeldetec.Text = this.labSeldetec.Text + linkData + "\n";
			// LinkData keeps the raw target for LabSeldetecLinkClicked.
			this.labSeldetec.Links.Add(lastLinkStart, linkData.Length, linkData);
			this.labSeldetec.Text += Resources.AppInfoInternet;
			lastLinkStart = this.labSeldetec.Text.Length;
			linkData = Resources.AppInfoInternetAdresse;
			this.labSeldetec.Text = this.labSeldetec.Text + linkData + "\n";
			this.labSeldetec.Links.Add(lastLinkStart, linkData.Length, linkData);
			this.labDate.Text = Resources.AppDatum;
			this.labProductName.Text = string.Format(Resources.AppInfoProduktbezeichnung, Resources.AppName);
			this.labEntwicklung.Text = Resources.AppInfoEntwicklungsinformation;
			this.labVersion.Text = Resources.AppVersion;
			AppContext.GetService<CBD9307Device>();
			this.labVersionNo.Text = string.Format("{0} {1}", base.ProductVersion, Resources.Beta);
			this.labDateNo.Text = "27.01.2023";
		}

		private void LabSeldetecLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Any exception from starting the mail client or browser is swallowed, so a failed
			// click does nothing.
			try
			{
				this.labSeldetec.Links[this.labSeldetec.Links.IndexOf(e.Link)].Visited = true;
				string targetURL = e.Link.LinkData as string;
				if (targetURL != null)
				{
					// Any "@" marks the target as an e-mail address; every other target goes to
					// Process.Start unchanged.
					if (targetURL.LastIndexOf("@") >= 0)
					{
						System.Diagnostics.Process.Start("mailto: " + targetURL);
					}
					else
					{
						System.Diagnostics.Process.Start(targetURL);
					}
				}
			}
			catch
			{
			}
		}

		private void CmdQuitClick(object sender, EventArgs e)
		{
			// On a modal dialog, setting DialogResult closes it.
			base.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout, in which labTestversionInfo and label1 stay hidden; ProgramInfoFormLoad
		/// replaces most of the texts set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.labTestversionInfo = new System.Windows.Forms.Label();
			this.grpEntwickelt = new System.Windows.Forms.GroupBox();
			this.labEntwicklung = new System.Windows.Forms.Label();
			this.fraInfo = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labSeldetec = new System.Windows.Forms.LinkLabel();
			this.grpVersion = new System.Windows.Forms.GroupBox();
			this.labVersionNo = new System.Windows.Forms.Label();
			this.labDateNo = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labProductName = new System.Windows.Forms.Label();
			this.labDate = new System.Windows.Forms.Label();
			this.labVersion = new System.Windows.Forms.Label();
			this.cmdQuit = new System.Windows.Forms.Button();
			this.grpLicens = new System.Windows.Forms.GroupBox();
			this.lblLicens = new System.Windows.Forms.Label();
			this.grpEntwickelt.SuspendLayout();
			this.fraInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.grpVersion.SuspendLayout();
			this.grpLicens.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			base.SuspendLayout();
			this.labTestversionInfo.AutoSize = true;
			this.labTestversionInfo.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labTestversionInfo.Location = new System.Drawing.Point(14, 344);
			this.labTestversionInfo.Name = "labTestversionInfo";
			this.labTestversionInfo.Size = new System.Drawing.Size(276, 14);
			this.labTestversionInfo.TabIndex = 26;
			this.labTestversionInfo.Text = "Es verbleiben noch X Tage zum testen dieser Software.";
			this.labTestversionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labTestversionInfo.Visible = false;
			this.grpEntwickelt.Controls.Add(this.labEntwicklung);
			this.grpEntwickelt.Location = new System.Drawing.Point(246, 148);
			this.grpEntwickelt.Name = "grpEntwickelt";
			this.grpEntwickelt.Size = new System.Drawing.Size(160, 111);
			this.grpEntwickelt.TabIndex = 25;
			this.grpEntwickelt.TabStop = false;
			this.grpEntwickelt.Text = "Entwicklung";
			this.labEntwicklung.Location = new System.Drawing.Point(6, 16);
			this.labEntwicklung.Name = "labEntwicklung";
			this.labEntwicklung.Size = new System.Drawing.Size(148, 64);
			this.labEntwicklung.TabIndex = 0;
			this.labEntwicklung.Text = "labEntwicklung";
			this.fraInfo.Controls.Add(this.pictureBox1);
			this.fraInfo.Controls.Add(this.labSeldetec);
			this.fraInfo.Location = new System.Drawing.Point(14, 12);
			this.fraInfo.Name = "fraInfo";
			this.fraInfo.Size = new System.Drawing.Size(392, 128);
			this.fraInfo.TabIndex = 24;
			this.fraInfo.TabStop = false;
			this.pictureBox1.Image = DigiControl.Properties.Resources.seldetec_Logo_RGB;
			this.pictureBox1.Location = new System.Drawing.Point(10, 22);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(88, 88);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			this.labSeldetec.Location = new System.Drawing.Point(104, 16);
			this.labSeldetec.Name = "labSeldetec";
			this.labSeldetec.Size = new System.Drawing.Size(280, 104);
			this.labSeldetec.TabIndex = 12;
			this.labSeldetec.UseMnemonic = false;
			this.labSeldetec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabSeldetecLinkClicked);
			this.grpVersion.Controls.Add(this.labVersionNo);
			this.grpVersion.Controls.Add(this.labDateNo);
			this.grpVersion.Controls.Add(this.label1);
			this.grpVersion.Controls.Add(this.labProductName);
			this.grpVersion.Controls.Add(this.labDate);
			this.grpVersion.Controls.Add(this.labVersion);
			this.grpVersion.Location = new System.Drawing.Point(14, 148);
			this.grpVersion.Name = "grpVersion";
			this.grpVersion.Size = new System.Drawing.Size(226, 111);
			this.grpVersion.TabIndex = 23;
			this.grpVersion.TabStop = false;
			this.grpVersion.Text = "Version";
			this.labVersionNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labVersionNo.Location = new System.Drawing.Point(61, 63);
			this.labVersionNo.Name = "labVersionNo";
			this.labVersionNo.Size = new System.Drawing.Size(159, 16);
			this.labVersionNo.TabIndex = 46;
			this.labVersionNo.Text = "V2016.1.0.11";
			this.labVersionNo.UseWaitCursor = true;
			this.labDateNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labDateNo.Location = new System.Drawing.Point(61, 47);
			this.labDateNo.Name = "labDateNo";
			this.labDateNo.Size = new System.Drawing.Size(159, 16);
			this.labDateNo.TabIndex = 45;
			this.labDateNo.Text = "31.08.2016\r\n";
			this.labDateNo.UseWaitCursor = true;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(16, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 14);
			this.label1.TabIndex = 22;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			this.labProductName.Location = new System.Drawing.Point(7, 16);
			this.labProductName.Name = "labProductName";
			this.labProductName.Size = new System.Drawing.Size(206, 32);
			this.labProductName.TabIndex = 5;
			this.labProductName.Text = "Produktbezeichnung";
			this.labDate.AutoSize = true;
			this.labDate.Location = new System.Drawing.Point(7, 47);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(41, 13);
			this.labDate.TabIndex = 4;
			this.labDate.Text = "Datum:";
			this.labVersion.AutoSize = true;
			this.labVersion.Location = new System.Drawing.Point(7, 63);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(45, 13);
			this.labVersion.TabIndex = 3;
			this.labVersion.Text = "Version:";
			this.cmdQuit.Location = new System.Drawing.Point(334, 338);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(72, 24);
			this.cmdQuit.TabIndex = 22;
			this.cmdQuit.Text = "OK";
			this.cmdQuit.Click += new System.EventHandler(this.CmdQuitClick);
			this.grpLicens.Controls.Add(this.lblLicens);
			this.grpLicens.Location = new System.Drawing.Point(14, 265);
			this.grpLicens.Name = "grpLicens";
			this.grpLicens.Size = new System.Drawing.Size(392, 67);
			this.grpLicens.TabIndex = 27;
			this.grpLicens.TabStop = false;
			this.grpLicens.Text = "Lizenzierung";
			this.lblLicens.Location = new System.Drawing.Point(7, 18);
			this.lblLicens.Name = "lblLicens";
			this.lblLicens.Size = new System.Drawing.Size(378, 46);
			this.lblLicens.TabIndex = 4;
			this.lblLicens.Text = "Keine lizenzierten Geräte";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(422, 368);
			base.Controls.Add(this.grpLicens);
			base.Controls.Add(this.labTestversionInfo);
			base.Controls.Add(this.grpEntwickelt);
			base.Controls.Add(this.fraInfo);
			base.Controls.Add(this.grpVersion);
			base.Controls.Add(this.cmdQuit);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "ProgramInfoForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmProgramInfo";
			base.Load += new System.EventHandler(this.ProgramInfoFormLoad);
			this.grpEntwickelt.ResumeLayout(false);
			this.fraInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grpVersion.ResumeLayout(false);
			this.grpVersion.PerformLayout();
			this.grpLicens.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
