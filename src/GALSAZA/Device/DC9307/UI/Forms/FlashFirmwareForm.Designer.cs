namespace GALSAZA.Device.DC9307.UI.Forms
{
    partial class FlashFirmwareForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashFirmwareForm));
            this.grpSelectPort = new System.Windows.Forms.GroupBox();
            this.labSelectInterfaceNext = new System.Windows.Forms.Label();
            this.cmdUpdateInterfaces = new System.Windows.Forms.Button();
            this.cboPortsRs232 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.radRs232 = new System.Windows.Forms.RadioButton();
            this.radUsb = new System.Windows.Forms.RadioButton();
            this.labSelectInterface = new System.Windows.Forms.Label();
            this.cboPortsUsb = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.grpParameterDownload = new System.Windows.Forms.GroupBox();
            this.labParameterDownloadNote = new System.Windows.Forms.Label();
            this.cmdStartDownload = new System.Windows.Forms.Button();
            this.labParameterDownload = new System.Windows.Forms.Label();
            this.grpShowUSB = new System.Windows.Forms.GroupBox();
            this.labShowUsbNext = new System.Windows.Forms.Label();
            this.picBootload = new System.Windows.Forms.PictureBox();
            this.labShowUsbDescription = new System.Windows.Forms.Label();
            this.picUsb = new System.Windows.Forms.PictureBox();
            this.panPanel = new System.Windows.Forms.Panel();
            this.grpShowConntectUsb = new System.Windows.Forms.GroupBox();
            this.labCreatePortConnectionNext = new System.Windows.Forms.Label();
            this.labCreatePortConnection = new System.Windows.Forms.Label();
            this.grpSelectFlashfile = new System.Windows.Forms.GroupBox();
            this.labSelectFlashfileTextNext = new System.Windows.Forms.Label();
            this.labSelectFlashfile = new System.Windows.Forms.Label();
            this.cmdSelectFlashfile = new System.Windows.Forms.Button();
            this.grpFlashing = new System.Windows.Forms.GroupBox();
            this.labFlashProgress = new System.Windows.Forms.Label();
            this.prgFlashProgress = new System.Windows.Forms.ProgressBar();
            this.labFlashing = new System.Windows.Forms.Label();
            this.grpFirmwareUpdating = new System.Windows.Forms.GroupBox();
            this.labFirmwareUpdating = new System.Windows.Forms.Label();
            this.picInitFirmware = new System.Windows.Forms.PictureBox();
            this.grpEnd = new System.Windows.Forms.GroupBox();
            this.labEnd = new System.Windows.Forms.Label();
            this.cmdBack = new System.Windows.Forms.Button();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelectPort.SuspendLayout();
            this.grpParameterDownload.SuspendLayout();
            this.grpShowUSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBootload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).BeginInit();
            this.panPanel.SuspendLayout();
            this.grpShowConntectUsb.SuspendLayout();
            this.grpSelectFlashfile.SuspendLayout();
            this.grpFlashing.SuspendLayout();
            this.grpFirmwareUpdating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInitFirmware)).BeginInit();
            this.grpEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmdBack);
            this.panButtonHost.Location = new System.Drawing.Point(0, 572);
            this.panButtonHost.Size = new System.Drawing.Size(773, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdBack, 0);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(331, 4);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 4);
            this.butCancel.Size = new System.Drawing.Size(150, 26);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(12, 4);
            this.butOk.Size = new System.Drawing.Size(150, 26);
            this.butOk.Text = "Weiter";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(396, 0);
            this.panButtons.Size = new System.Drawing.Size(377, 34);
            // 
            // grpSelectPort
            // 
            this.grpSelectPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectPort.Controls.Add(this.labSelectInterfaceNext);
            this.grpSelectPort.Controls.Add(this.cmdUpdateInterfaces);
            this.grpSelectPort.Controls.Add(this.cboPortsRs232);
            this.grpSelectPort.Controls.Add(this.radRs232);
            this.grpSelectPort.Controls.Add(this.radUsb);
            this.grpSelectPort.Controls.Add(this.labSelectInterface);
            this.grpSelectPort.Controls.Add(this.cboPortsUsb);
            this.grpSelectPort.Location = new System.Drawing.Point(3, 217);
            this.grpSelectPort.Name = "grpSelectPort";
            this.grpSelectPort.Size = new System.Drawing.Size(499, 266);
            this.grpSelectPort.TabIndex = 15;
            this.grpSelectPort.TabStop = false;
            this.grpSelectPort.Text = "Schnittstelle auswählen...";
            // 
            // labSelectInterfaceNext
            // 
            this.labSelectInterfaceNext.AutoSize = true;
            this.labSelectInterfaceNext.Location = new System.Drawing.Point(27, 235);
            this.labSelectInterfaceNext.Name = "labSelectInterfaceNext";
            this.labSelectInterfaceNext.Size = new System.Drawing.Size(176, 13);
            this.labSelectInterfaceNext.TabIndex = 6;
            this.labSelectInterfaceNext.Text = "Nächster Schritt mit Taste 'Weiter'...";
            // 
            // cmdUpdateInterfaces
            // 
            this.cmdUpdateInterfaces.Location = new System.Drawing.Point(27, 189);
            this.cmdUpdateInterfaces.Name = "cmdUpdateInterfaces";
            this.cmdUpdateInterfaces.Size = new System.Drawing.Size(288, 24);
            this.cmdUpdateInterfaces.TabIndex = 5;
            this.cmdUpdateInterfaces.Text = "Schnittstellen aktualisieren";
            this.cmdUpdateInterfaces.UseVisualStyleBackColor = true;
            this.cmdUpdateInterfaces.Click += new System.EventHandler(this.cmdUpdateInterfaces_Click);
            // 
            // cboPortsRs232
            // 
            this.cboPortsRs232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortsRs232.FormattingEnabled = true;
            this.cboPortsRs232.Location = new System.Drawing.Point(25, 138);
            this.cboPortsRs232.Name = "cboPortsRs232";
            this.cboPortsRs232.Size = new System.Drawing.Size(305, 21);
            this.cboPortsRs232.TabIndex = 4;
            // 
            // radRs232
            // 
            this.radRs232.AutoSize = true;
            this.radRs232.Location = new System.Drawing.Point(25, 105);
            this.radRs232.Name = "radRs232";
            this.radRs232.Size = new System.Drawing.Size(111, 17);
            this.radRs232.TabIndex = 3;
            this.radRs232.TabStop = true;
            this.radRs232.Text = "RS232 Rückseitig";
            this.radRs232.UseVisualStyleBackColor = true;
            this.radRs232.CheckedChanged += new System.EventHandler(this.radRs232_CheckedChanged);
            // 
            // radUsb
            // 
            this.radUsb.AutoSize = true;
            this.radUsb.Location = new System.Drawing.Point(25, 82);
            this.radUsb.Name = "radUsb";
            this.radUsb.Size = new System.Drawing.Size(98, 17);
            this.radUsb.TabIndex = 2;
            this.radUsb.TabStop = true;
            this.radUsb.Text = "USB Frontseitig";
            this.radUsb.UseVisualStyleBackColor = true;
            this.radUsb.CheckedChanged += new System.EventHandler(this.radUsb_CheckedChanged);
            // 
            // labSelectInterface
            // 
            this.labSelectInterface.Location = new System.Drawing.Point(22, 31);
            this.labSelectInterface.Name = "labSelectInterface";
            this.labSelectInterface.Size = new System.Drawing.Size(449, 48);
            this.labSelectInterface.TabIndex = 1;
            this.labSelectInterface.Text = "Bitte wählen Sie den Schnittstellenanschluss am DIGIFORCE® 9307 sowie die im System installierte, zugehörige Schnittstelle aus:";
            // 
            // cboPortsUsb
            // 
            this.cboPortsUsb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortsUsb.FormattingEnabled = true;
            this.cboPortsUsb.Location = new System.Drawing.Point(25, 129);
            this.cboPortsUsb.Name = "cboPortsUsb";
            this.cboPortsUsb.Size = new System.Drawing.Size(305, 21);
            this.cboPortsUsb.TabIndex = 0;
            // 
            // grpParameterDownload
            // 
            this.grpParameterDownload.Controls.Add(this.labParameterDownloadNote);
            this.grpParameterDownload.Controls.Add(this.cmdStartDownload);
            this.grpParameterDownload.Controls.Add(this.labParameterDownload);
            this.grpParameterDownload.Location = new System.Drawing.Point(13, 11);
            this.grpParameterDownload.Name = "grpParameterDownload";
            this.grpParameterDownload.Size = new System.Drawing.Size(558, 328);
            this.grpParameterDownload.TabIndex = 16;
            this.grpParameterDownload.TabStop = false;
            this.grpParameterDownload.Text = "Datensicherung durchgeführt?";
            // 
            // labParameterDownloadNote
            // 
            this.labParameterDownloadNote.AutoSize = true;
            this.labParameterDownloadNote.Location = new System.Drawing.Point(22, 211);
            this.labParameterDownloadNote.Name = "labParameterDownloadNote";
            this.labParameterDownloadNote.Size = new System.Drawing.Size(572, 13);
            this.labParameterDownloadNote.TabIndex = 2;
            this.labParameterDownloadNote.Text = "Falls bereits ein Backup der aktuellen DIGIFORCE® 9307 Einstellungen erstellt wurde fahren Sie fort mit Taste 'Weiter'...";
            // 
            // cmdStartDownload
            // 
            this.cmdStartDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStartDownload.Location = new System.Drawing.Point(388, 288);
            this.cmdStartDownload.Name = "cmdStartDownload";
            this.cmdStartDownload.Size = new System.Drawing.Size(151, 29);
            this.cmdStartDownload.TabIndex = 1;
            this.cmdStartDownload.Text = "Backup Starten...";
            this.cmdStartDownload.UseVisualStyleBackColor = true;
            this.cmdStartDownload.Visible = false;
            this.cmdStartDownload.Click += new System.EventHandler(this.cmdStartDownload_Click);
            // 
            // labParameterDownload
            // 
            this.labParameterDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labParameterDownload.ForeColor = System.Drawing.Color.Red;
            this.labParameterDownload.Location = new System.Drawing.Point(20, 36);
            this.labParameterDownload.Name = "labParameterDownload";
            this.labParameterDownload.Size = new System.Drawing.Size(498, 140);
            this.labParameterDownload.TabIndex = 0;
            this.labParameterDownload.Text = resources.GetString("labParameterDownload.Text");
            // 
            // grpShowUSB
            // 
            this.grpShowUSB.Controls.Add(this.labShowUsbNext);
            this.grpShowUSB.Controls.Add(this.picBootload);
            this.grpShowUSB.Controls.Add(this.labShowUsbDescription);
            this.grpShowUSB.Controls.Add(this.picUsb);
            this.grpShowUSB.Location = new System.Drawing.Point(21, 16);
            this.grpShowUSB.Name = "grpShowUSB";
            this.grpShowUSB.Size = new System.Drawing.Size(687, 512);
            this.grpShowUSB.TabIndex = 18;
            this.grpShowUSB.TabStop = false;
            this.grpShowUSB.Text = "Firmwareupdate Vorgang initialisieren";
            // 
            // labShowUsbNext
            // 
            this.labShowUsbNext.AutoSize = true;
            this.labShowUsbNext.Location = new System.Drawing.Point(19, 484);
            this.labShowUsbNext.Name = "labShowUsbNext";
            this.labShowUsbNext.Size = new System.Drawing.Size(176, 13);
            this.labShowUsbNext.TabIndex = 3;
            this.labShowUsbNext.Text = "Nächster Schritt mit Taste 'Weiter'...";
            // 
            // picBootload
            // 
            this.picBootload.Image = global::GALSAZA.Device.DC9307.Properties.Resources.DF9307_Bootload;
            this.picBootload.Location = new System.Drawing.Point(22, 287);
            this.picBootload.Name = "picBootload";
            this.picBootload.Size = new System.Drawing.Size(317, 173);
            this.picBootload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBootload.TabIndex = 2;
            this.picBootload.TabStop = false;
            // 
            // labShowUsbDescription
            // 
            this.labShowUsbDescription.Location = new System.Drawing.Point(19, 233);
            this.labShowUsbDescription.Name = "labShowUsbDescription";
            this.labShowUsbDescription.Size = new System.Drawing.Size(491, 51);
            this.labShowUsbDescription.TabIndex = 1;
            this.labShowUsbDescription.Text = resources.GetString("labShowUsbDescription.Text");
            // 
            // picUsb
            // 
            this.picUsb.Image = global::GALSAZA.Device.DC9307.Properties.Resources.DF9307_USBa;
            this.picUsb.Location = new System.Drawing.Point(22, 19);
            this.picUsb.Name = "picUsb";
            this.picUsb.Size = new System.Drawing.Size(294, 200);
            this.picUsb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUsb.TabIndex = 0;
            this.picUsb.TabStop = false;
            // 
            // panPanel
            // 
            this.panPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panPanel.Controls.Add(this.grpShowUSB);
            this.panPanel.Controls.Add(this.grpShowConntectUsb);
            this.panPanel.Controls.Add(this.grpSelectPort);
            this.panPanel.Controls.Add(this.grpSelectFlashfile);
            this.panPanel.Controls.Add(this.grpParameterDownload);
            this.panPanel.Controls.Add(this.grpFlashing);
            this.panPanel.Controls.Add(this.grpFirmwareUpdating);
            this.panPanel.Controls.Add(this.grpEnd);
            this.panPanel.Location = new System.Drawing.Point(12, 6);
            this.panPanel.Name = "panPanel";
            this.panPanel.Size = new System.Drawing.Size(747, 549);
            this.panPanel.TabIndex = 19;
            // 
            // grpShowConntectUsb
            // 
            this.grpShowConntectUsb.Controls.Add(this.labCreatePortConnectionNext);
            this.grpShowConntectUsb.Controls.Add(this.labCreatePortConnection);
            this.grpShowConntectUsb.Location = new System.Drawing.Point(127, 21);
            this.grpShowConntectUsb.Name = "grpShowConntectUsb";
            this.grpShowConntectUsb.Size = new System.Drawing.Size(450, 224);
            this.grpShowConntectUsb.TabIndex = 20;
            this.grpShowConntectUsb.TabStop = false;
            this.grpShowConntectUsb.Text = "Schnittstellenverbindung";
            // 
            // labCreatePortConnectionNext
            // 
            this.labCreatePortConnectionNext.AutoSize = true;
            this.labCreatePortConnectionNext.Location = new System.Drawing.Point(15, 109);
            this.labCreatePortConnectionNext.Name = "labCreatePortConnectionNext";
            this.labCreatePortConnectionNext.Size = new System.Drawing.Size(176, 13);
            this.labCreatePortConnectionNext.TabIndex = 5;
            this.labCreatePortConnectionNext.Text = "Nächster Schritt mit Taste 'Weiter'...";
            // 
            // labCreatePortConnection
            // 
            this.labCreatePortConnection.Location = new System.Drawing.Point(15, 38);
            this.labCreatePortConnection.Name = "labCreatePortConnection";
            this.labCreatePortConnection.Size = new System.Drawing.Size(393, 73);
            this.labCreatePortConnection.TabIndex = 0;
            this.labCreatePortConnection.Text = "Bitte stellen Sie eine Schnittstellenverbindung entweder über die frontseitige USB-\r\n oder rückseitige RS232-Schnittstelle zwischen DIGIFORCE® 9307 und PC her...";
            // 
            // grpSelectFlashfile
            // 
            this.grpSelectFlashfile.Controls.Add(this.labSelectFlashfileTextNext);
            this.grpSelectFlashfile.Controls.Add(this.labSelectFlashfile);
            this.grpSelectFlashfile.Controls.Add(this.cmdSelectFlashfile);
            this.grpSelectFlashfile.Location = new System.Drawing.Point(15, 43);
            this.grpSelectFlashfile.Name = "grpSelectFlashfile";
            this.grpSelectFlashfile.Size = new System.Drawing.Size(645, 297);
            this.grpSelectFlashfile.TabIndex = 19;
            this.grpSelectFlashfile.TabStop = false;
            this.grpSelectFlashfile.Text = "Firmwareupdate-Datei auswählen";
            // 
            // labSelectFlashfileTextNext
            // 
            this.labSelectFlashfileTextNext.AutoSize = true;
            this.labSelectFlashfileTextNext.Location = new System.Drawing.Point(20, 160);
            this.labSelectFlashfileTextNext.Name = "labSelectFlashfileTextNext";
            this.labSelectFlashfileTextNext.Size = new System.Drawing.Size(176, 13);
            this.labSelectFlashfileTextNext.TabIndex = 4;
            this.labSelectFlashfileTextNext.Text = "Nächster Schritt mit Taste 'Weiter'...";
            this.labSelectFlashfileTextNext.Visible = false;
            // 
            // labSelectFlashfile
            // 
            this.labSelectFlashfile.Location = new System.Drawing.Point(20, 36);
            this.labSelectFlashfile.Name = "labSelectFlashfile";
            this.labSelectFlashfile.Size = new System.Drawing.Size(598, 64);
            this.labSelectFlashfile.TabIndex = 0;
            this.labSelectFlashfile.Text = "Bitte wählen Sie eine zum DIGIFORCE® 9307 passende Firmwareupdate-Datei aus!";
            // 
            // cmdSelectFlashfile
            // 
            this.cmdSelectFlashfile.Location = new System.Drawing.Point(23, 115);
            this.cmdSelectFlashfile.Name = "cmdSelectFlashfile";
            this.cmdSelectFlashfile.Size = new System.Drawing.Size(177, 29);
            this.cmdSelectFlashfile.TabIndex = 1;
            this.cmdSelectFlashfile.Text = "Datei suchen...";
            this.cmdSelectFlashfile.UseVisualStyleBackColor = true;
            this.cmdSelectFlashfile.Click += new System.EventHandler(this.cmdSelectFlashfile_Click);
            // 
            // grpFlashing
            // 
            this.grpFlashing.Controls.Add(this.labFlashProgress);
            this.grpFlashing.Controls.Add(this.prgFlashProgress);
            this.grpFlashing.Controls.Add(this.labFlashing);
            this.grpFlashing.Location = new System.Drawing.Point(3, 187);
            this.grpFlashing.Name = "grpFlashing";
            this.grpFlashing.Size = new System.Drawing.Size(315, 189);
            this.grpFlashing.TabIndex = 21;
            this.grpFlashing.TabStop = false;
            this.grpFlashing.Text = "Updatefortschritt";
            // 
            // labFlashProgress
            // 
            this.labFlashProgress.AutoSize = true;
            this.labFlashProgress.Location = new System.Drawing.Point(27, 109);
            this.labFlashProgress.Name = "labFlashProgress";
            this.labFlashProgress.Size = new System.Drawing.Size(272, 13);
            this.labFlashProgress.TabIndex = 2;
            this.labFlashProgress.Text = "Bitte starten Sie das Firmwareupdate mit Taste 'Weiter'...";
            // 
            // prgFlashProgress
            // 
            this.prgFlashProgress.Location = new System.Drawing.Point(27, 61);
            this.prgFlashProgress.Name = "prgFlashProgress";
            this.prgFlashProgress.Size = new System.Drawing.Size(253, 16);
            this.prgFlashProgress.TabIndex = 1;
            // 
            // labFlashing
            // 
            this.labFlashing.AutoSize = true;
            this.labFlashing.Location = new System.Drawing.Point(24, 45);
            this.labFlashing.Name = "labFlashing";
            this.labFlashing.Size = new System.Drawing.Size(156, 13);
            this.labFlashing.TabIndex = 0;
            this.labFlashing.Text = "Fortschritt des Firmwareupdates";
            // 
            // grpFirmwareUpdating
            // 
            this.grpFirmwareUpdating.Controls.Add(this.labFirmwareUpdating);
            this.grpFirmwareUpdating.Controls.Add(this.picInitFirmware);
            this.grpFirmwareUpdating.Location = new System.Drawing.Point(9, 6);
            this.grpFirmwareUpdating.Name = "grpFirmwareUpdating";
            this.grpFirmwareUpdating.Size = new System.Drawing.Size(511, 425);
            this.grpFirmwareUpdating.TabIndex = 22;
            this.grpFirmwareUpdating.TabStop = false;
            this.grpFirmwareUpdating.Text = "Aktualisierung Firmware";
            // 
            // labFirmwareUpdating
            // 
            this.labFirmwareUpdating.Location = new System.Drawing.Point(24, 354);
            this.labFirmwareUpdating.Name = "labFirmwareUpdating";
            this.labFirmwareUpdating.Size = new System.Drawing.Size(430, 56);
            this.labFirmwareUpdating.TabIndex = 1;
            this.labFirmwareUpdating.Text = "Nach erfolgreicher Übertragung der neuen DIGIFORCE® 9307 Firmware erfolgt im Controller eine Datenüberprüfung und Aktualisierung des Flash-Speichers.";
            // 
            // picInitFirmware
            // 
            this.picInitFirmware.Image = global::GALSAZA.Device.DC9307.Properties.Resources.DF9307_Updating;
            this.picInitFirmware.Location = new System.Drawing.Point(27, 31);
            this.picInitFirmware.Name = "picInitFirmware";
            this.picInitFirmware.Size = new System.Drawing.Size(408, 303);
            this.picInitFirmware.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInitFirmware.TabIndex = 0;
            this.picInitFirmware.TabStop = false;
            // 
            // grpEnd
            // 
            this.grpEnd.Controls.Add(this.labEnd);
            this.grpEnd.Location = new System.Drawing.Point(28, 104);
            this.grpEnd.Name = "grpEnd";
            this.grpEnd.Size = new System.Drawing.Size(638, 266);
            this.grpEnd.TabIndex = 23;
            this.grpEnd.TabStop = false;
            this.grpEnd.Text = "Firmwareupdate beendet";
            // 
            // labEnd
            // 
            this.labEnd.Location = new System.Drawing.Point(22, 28);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(569, 103);
            this.labEnd.TabIndex = 0;
            this.labEnd.Text = resources.GetString("labEnd.Text");
            // 
            // cmdBack
            // 
            this.cmdBack.Location = new System.Drawing.Point(253, 4);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(150, 26);
            this.cmdBack.TabIndex = 17;
            this.cmdBack.Text = "Zurück";
            this.cmdBack.UseVisualStyleBackColor = true;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // FlashFirmwareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 606);
            this.Controls.Add(this.panPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FlashFirmwareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmwareupdate DIGIFORCE 9307";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.panPanel, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpSelectPort.ResumeLayout(false);
            this.grpSelectPort.PerformLayout();
            this.grpParameterDownload.ResumeLayout(false);
            this.grpParameterDownload.PerformLayout();
            this.grpShowUSB.ResumeLayout(false);
            this.grpShowUSB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBootload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).EndInit();
            this.panPanel.ResumeLayout(false);
            this.grpShowConntectUsb.ResumeLayout(false);
            this.grpShowConntectUsb.PerformLayout();
            this.grpSelectFlashfile.ResumeLayout(false);
            this.grpSelectFlashfile.PerformLayout();
            this.grpFlashing.ResumeLayout(false);
            this.grpFlashing.PerformLayout();
            this.grpFirmwareUpdating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInitFirmware)).EndInit();
            this.grpEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelectPort;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPortsUsb;
        private System.Windows.Forms.GroupBox grpParameterDownload;
        private System.Windows.Forms.Label labParameterDownload;
        private System.Windows.Forms.GroupBox grpShowUSB;
        private System.Windows.Forms.PictureBox picUsb;
        private System.Windows.Forms.Label labShowUsbDescription;
        private System.Windows.Forms.PictureBox picBootload;
        private System.Windows.Forms.Button cmdStartDownload;
        private System.Windows.Forms.Panel panPanel;
        private System.Windows.Forms.GroupBox grpSelectFlashfile;
        private System.Windows.Forms.Button cmdSelectFlashfile;
        private System.Windows.Forms.Label labSelectFlashfile;
        private System.Windows.Forms.GroupBox grpShowConntectUsb;
        private System.Windows.Forms.Label labCreatePortConnection;
        private System.Windows.Forms.GroupBox grpFlashing;
        private System.Windows.Forms.Label labFlashing;
        private System.Windows.Forms.ProgressBar prgFlashProgress;
        private System.Windows.Forms.Label labFlashProgress;
        private System.Windows.Forms.Button cmdBack;
        private System.Windows.Forms.GroupBox grpFirmwareUpdating;
        private System.Windows.Forms.PictureBox picInitFirmware;
        private System.Windows.Forms.Label labFirmwareUpdating;
        private System.Windows.Forms.GroupBox grpEnd;
        private System.Windows.Forms.Label labEnd;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPortsRs232;
        private System.Windows.Forms.RadioButton radRs232;
        private System.Windows.Forms.RadioButton radUsb;
        private System.Windows.Forms.Label labSelectInterface;
        private System.Windows.Forms.Label labShowUsbNext;
        private System.Windows.Forms.Label labSelectFlashfileTextNext;
        private System.Windows.Forms.Button cmdUpdateInterfaces;
        private System.Windows.Forms.Label labSelectInterfaceNext;
        private System.Windows.Forms.Label labCreatePortConnectionNext;
        private System.Windows.Forms.Label labParameterDownloadNote;
    }
}
