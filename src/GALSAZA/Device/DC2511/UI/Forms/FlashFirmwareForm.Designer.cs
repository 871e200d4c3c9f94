namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class FlashFirmwareForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashFirmwareForm));
            this.grpSelectPort = new System.Windows.Forms.GroupBox();
            this.labSelectInterfaceNext = new System.Windows.Forms.Label();
            this.cmdUpdateInterfaces = new System.Windows.Forms.Button();
            this.cboPortsRs232 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labSelectInterface = new System.Windows.Forms.Label();
            this.cboPortsUsb = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.grpParameterDownload = new System.Windows.Forms.GroupBox();
            this.labParameterDownloadNote = new System.Windows.Forms.Label();
            this.cmdStartDownload = new System.Windows.Forms.Button();
            this.labParameterDownload = new System.Windows.Forms.Label();
            this.grpShowUSB = new System.Windows.Forms.GroupBox();
            this.grpBlackBox = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labShowUsbDescriptionBlackbox = new System.Windows.Forms.Label();
            this.grpDisplay = new System.Windows.Forms.GroupBox();
            this.picUsb = new System.Windows.Forms.PictureBox();
            this.labShowUsbDescription = new System.Windows.Forms.Label();
            this.picBootload = new System.Windows.Forms.PictureBox();
            this.labShowUsbNext = new System.Windows.Forms.Label();
            this.panPanel = new System.Windows.Forms.Panel();
            this.grpFirmwareUpdating = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.labSchaltschrankmodulFirmwareAktualisierung = new System.Windows.Forms.Label();
            this.labAktualisierungFirmwareNachBootvorgang = new System.Windows.Forms.Label();
            this.labDisplayFirmwareAktualisierung = new System.Windows.Forms.Label();
            this.labFirmwareUpdating = new System.Windows.Forms.Label();
            this.picInitFirmware = new System.Windows.Forms.PictureBox();
            this.grpFlashing = new System.Windows.Forms.GroupBox();
            this.labFlashProgress = new System.Windows.Forms.Label();
            this.prgFlashProgress = new System.Windows.Forms.ProgressBar();
            this.labFlashing = new System.Windows.Forms.Label();
            this.grpShowConntectUsb = new System.Windows.Forms.GroupBox();
            this.labUsbInterfaceBlackbox1 = new System.Windows.Forms.Label();
            this.labUsbInterfaceDisplay1 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labCreatePortConnectionNext = new System.Windows.Forms.Label();
            this.labCreatePortConnection = new System.Windows.Forms.Label();
            this.grpSelectFlashfile = new System.Windows.Forms.GroupBox();
            this.labSelectFlashfileTextNext = new System.Windows.Forms.Label();
            this.labSelectFlashfile = new System.Windows.Forms.Label();
            this.cmdSelectFlashfile = new System.Windows.Forms.Button();
            this.grpEnd = new System.Windows.Forms.GroupBox();
            this.labEnd = new System.Windows.Forms.Label();
            this.cmdBack = new System.Windows.Forms.Button();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelectPort.SuspendLayout();
            this.grpParameterDownload.SuspendLayout();
            this.grpShowUSB.SuspendLayout();
            this.grpBlackBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBootload)).BeginInit();
            this.panPanel.SuspendLayout();
            this.grpFirmwareUpdating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInitFirmware)).BeginInit();
            this.grpFlashing.SuspendLayout();
            this.grpShowConntectUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.grpSelectFlashfile.SuspendLayout();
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
            this.grpSelectPort.Controls.Add(this.labSelectInterface);
            this.grpSelectPort.Controls.Add(this.cboPortsUsb);
            this.grpSelectPort.Location = new System.Drawing.Point(3, 217);
            this.grpSelectPort.Name = "grpSelectPort";
            this.grpSelectPort.Size = new System.Drawing.Size(499, 229);
            this.grpSelectPort.TabIndex = 15;
            this.grpSelectPort.TabStop = false;
            this.grpSelectPort.Text = "Schnittstelle auswählen...";
            // 
            // labSelectInterfaceNext
            // 
            this.labSelectInterfaceNext.AutoSize = true;
            this.labSelectInterfaceNext.Location = new System.Drawing.Point(27, 184);
            this.labSelectInterfaceNext.Name = "labSelectInterfaceNext";
            this.labSelectInterfaceNext.Size = new System.Drawing.Size(176, 13);
            this.labSelectInterfaceNext.TabIndex = 6;
            this.labSelectInterfaceNext.Text = "Nächster Schritt mit Taste \'Weiter\'...";
            // 
            // cmdUpdateInterfaces
            // 
            this.cmdUpdateInterfaces.Location = new System.Drawing.Point(27, 138);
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
            this.cboPortsRs232.Location = new System.Drawing.Point(176, 162);
            this.cboPortsRs232.Name = "cboPortsRs232";
            this.cboPortsRs232.Size = new System.Drawing.Size(305, 21);
            this.cboPortsRs232.TabIndex = 4;
            this.cboPortsRs232.Visible = false;
            // 
            // labSelectInterface
            // 
            this.labSelectInterface.Location = new System.Drawing.Point(22, 31);
            this.labSelectInterface.Name = "labSelectInterface";
            this.labSelectInterface.Size = new System.Drawing.Size(449, 48);
            this.labSelectInterface.TabIndex = 1;
            this.labSelectInterface.Text = "Bitte wählen Sie den Schnittstellenanschluss am BATTERY_TEST 2511 sowie die im Sy" +
    "stem installierte, zugehörige Schnittstelle aus:";
            // 
            // cboPortsUsb
            // 
            this.cboPortsUsb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortsUsb.FormattingEnabled = true;
            this.cboPortsUsb.Location = new System.Drawing.Point(25, 90);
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
            this.labParameterDownloadNote.Text = "Falls bereits ein Backup der aktuellen BATTERY_TEST 2511 Einstellungen erstellt w" +
    "urde fahren Sie fort mit Taste \'Weiter\'...";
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
            this.grpShowUSB.Controls.Add(this.grpBlackBox);
            this.grpShowUSB.Controls.Add(this.grpDisplay);
            this.grpShowUSB.Controls.Add(this.labShowUsbNext);
            this.grpShowUSB.Location = new System.Drawing.Point(21, 16);
            this.grpShowUSB.Name = "grpShowUSB";
            this.grpShowUSB.Size = new System.Drawing.Size(687, 512);
            this.grpShowUSB.TabIndex = 18;
            this.grpShowUSB.TabStop = false;
            this.grpShowUSB.Text = "Firmwareupdate Vorgang initialisieren";
            // 
            // grpBlackBox
            // 
            this.grpBlackBox.Controls.Add(this.pictureBox2);
            this.grpBlackBox.Controls.Add(this.pictureBox1);
            this.grpBlackBox.Controls.Add(this.labShowUsbDescriptionBlackbox);
            this.grpBlackBox.Location = new System.Drawing.Point(363, 18);
            this.grpBlackBox.Name = "grpBlackBox";
            this.grpBlackBox.Size = new System.Drawing.Size(307, 463);
            this.grpBlackBox.TabIndex = 7;
            this.grpBlackBox.TabStop = false;
            this.grpBlackBox.Text = "Schaltschrankmodul";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311StatusLedFirmwareUpdate;
            this.pictureBox2.Location = new System.Drawing.Point(17, 372);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(169, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_USBb;
            this.pictureBox1.Location = new System.Drawing.Point(19, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(169, 233);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // labShowUsbDescriptionBlackbox
            // 
            this.labShowUsbDescriptionBlackbox.Location = new System.Drawing.Point(16, 262);
            this.labShowUsbDescriptionBlackbox.Name = "labShowUsbDescriptionBlackbox";
            this.labShowUsbDescriptionBlackbox.Size = new System.Drawing.Size(270, 104);
            this.labShowUsbDescriptionBlackbox.TabIndex = 5;
            this.labShowUsbDescriptionBlackbox.Text = resources.GetString("labShowUsbDescriptionBlackbox.Text");
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.picUsb);
            this.grpDisplay.Controls.Add(this.labShowUsbDescription);
            this.grpDisplay.Controls.Add(this.picBootload);
            this.grpDisplay.Location = new System.Drawing.Point(13, 18);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(333, 463);
            this.grpDisplay.TabIndex = 6;
            this.grpDisplay.TabStop = false;
            this.grpDisplay.Text = "Displaygerät";
            // 
            // picUsb
            // 
            this.picUsb.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_USBa;
            this.picUsb.Location = new System.Drawing.Point(12, 19);
            this.picUsb.Name = "picUsb";
            this.picUsb.Size = new System.Drawing.Size(237, 147);
            this.picUsb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUsb.TabIndex = 0;
            this.picUsb.TabStop = false;
            // 
            // labShowUsbDescription
            // 
            this.labShowUsbDescription.Location = new System.Drawing.Point(9, 179);
            this.labShowUsbDescription.Name = "labShowUsbDescription";
            this.labShowUsbDescription.Size = new System.Drawing.Size(297, 83);
            this.labShowUsbDescription.TabIndex = 1;
            this.labShowUsbDescription.Text = resources.GetString("labShowUsbDescription.Text");
            // 
            // picBootload
            // 
            this.picBootload.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_Bootload;
            this.picBootload.Location = new System.Drawing.Point(12, 275);
            this.picBootload.Name = "picBootload";
            this.picBootload.Size = new System.Drawing.Size(294, 173);
            this.picBootload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBootload.TabIndex = 2;
            this.picBootload.TabStop = false;
            // 
            // labShowUsbNext
            // 
            this.labShowUsbNext.AutoSize = true;
            this.labShowUsbNext.Location = new System.Drawing.Point(19, 484);
            this.labShowUsbNext.Name = "labShowUsbNext";
            this.labShowUsbNext.Size = new System.Drawing.Size(176, 13);
            this.labShowUsbNext.TabIndex = 3;
            this.labShowUsbNext.Text = "Nächster Schritt mit Taste \'Weiter\'...";
            // 
            // panPanel
            // 
            this.panPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panPanel.Controls.Add(this.grpShowConntectUsb);
            this.panPanel.Controls.Add(this.grpSelectPort);
            this.panPanel.Controls.Add(this.grpFlashing);
            this.panPanel.Controls.Add(this.grpFirmwareUpdating);
            this.panPanel.Controls.Add(this.grpEnd);
            this.panPanel.Controls.Add(this.grpParameterDownload);
            this.panPanel.Controls.Add(this.grpShowUSB);
            this.panPanel.Controls.Add(this.grpSelectFlashfile);
            this.panPanel.Location = new System.Drawing.Point(12, 6);
            this.panPanel.Name = "panPanel";
            this.panPanel.Size = new System.Drawing.Size(747, 549);
            this.panPanel.TabIndex = 19;
            // 
            // grpFirmwareUpdating
            // 
            this.grpFirmwareUpdating.Controls.Add(this.pictureBox5);
            this.grpFirmwareUpdating.Controls.Add(this.labSchaltschrankmodulFirmwareAktualisierung);
            this.grpFirmwareUpdating.Controls.Add(this.labAktualisierungFirmwareNachBootvorgang);
            this.grpFirmwareUpdating.Controls.Add(this.labDisplayFirmwareAktualisierung);
            this.grpFirmwareUpdating.Controls.Add(this.labFirmwareUpdating);
            this.grpFirmwareUpdating.Controls.Add(this.picInitFirmware);
            this.grpFirmwareUpdating.Location = new System.Drawing.Point(9, 6);
            this.grpFirmwareUpdating.Name = "grpFirmwareUpdating";
            this.grpFirmwareUpdating.Size = new System.Drawing.Size(699, 434);
            this.grpFirmwareUpdating.TabIndex = 22;
            this.grpFirmwareUpdating.TabStop = false;
            this.grpFirmwareUpdating.Text = "Aktualisierung Firmware";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311StatusLedFirmwareUpdate;
            this.pictureBox5.Location = new System.Drawing.Point(381, 103);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(128, 86);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            // 
            // labSchaltschrankmodulFirmwareAktualisierung
            // 
            this.labSchaltschrankmodulFirmwareAktualisierung.AutoSize = true;
            this.labSchaltschrankmodulFirmwareAktualisierung.Location = new System.Drawing.Point(384, 83);
            this.labSchaltschrankmodulFirmwareAktualisierung.Name = "labSchaltschrankmodulFirmwareAktualisierung";
            this.labSchaltschrankmodulFirmwareAktualisierung.Size = new System.Drawing.Size(140, 13);
            this.labSchaltschrankmodulFirmwareAktualisierung.TabIndex = 4;
            this.labSchaltschrankmodulFirmwareAktualisierung.Text = "Schaltschrankmodul (V2xxx)";
            // 
            // labAktualisierungFirmwareNachBootvorgang
            // 
            this.labAktualisierungFirmwareNachBootvorgang.Location = new System.Drawing.Point(24, 367);
            this.labAktualisierungFirmwareNachBootvorgang.Name = "labAktualisierungFirmwareNachBootvorgang";
            this.labAktualisierungFirmwareNachBootvorgang.Size = new System.Drawing.Size(618, 37);
            this.labAktualisierungFirmwareNachBootvorgang.TabIndex = 3;
            this.labAktualisierungFirmwareNachBootvorgang.Text = "Nach der Aktualisierung des Flash-Speichers und erfolgtem Bootvorgang steht das G" +
    "erät wieder zur Verfügung.  Dieser Vorgang dauert einige Sekunden.";
            // 
            // labDisplayFirmwareAktualisierung
            // 
            this.labDisplayFirmwareAktualisierung.AutoSize = true;
            this.labDisplayFirmwareAktualisierung.Location = new System.Drawing.Point(24, 83);
            this.labDisplayFirmwareAktualisierung.Name = "labDisplayFirmwareAktualisierung";
            this.labDisplayFirmwareAktualisierung.Size = new System.Drawing.Size(112, 13);
            this.labDisplayFirmwareAktualisierung.TabIndex = 2;
            this.labDisplayFirmwareAktualisierung.Text = "Displayversion (V0xxx)";
            // 
            // labFirmwareUpdating
            // 
            this.labFirmwareUpdating.Location = new System.Drawing.Point(26, 31);
            this.labFirmwareUpdating.Name = "labFirmwareUpdating";
            this.labFirmwareUpdating.Size = new System.Drawing.Size(600, 32);
            this.labFirmwareUpdating.TabIndex = 1;
            this.labFirmwareUpdating.Text = "Nach erfolgreicher Übertragung der neuen BATTERY_TEST 2511 Firmware erfolgt im Co" +
    "ntroller eine Datenüberprüfung und Aktualisierung des Flash-Speichers, welche ei" +
    "nige Sekunden in Anspruch nimmt:";
            // 
            // picInitFirmware
            // 
            this.picInitFirmware.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_Updating;
            this.picInitFirmware.Location = new System.Drawing.Point(25, 103);
            this.picInitFirmware.Name = "picInitFirmware";
            this.picInitFirmware.Size = new System.Drawing.Size(282, 249);
            this.picInitFirmware.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInitFirmware.TabIndex = 0;
            this.picInitFirmware.TabStop = false;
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
            this.labFlashProgress.Text = "Bitte starten Sie das Firmwareupdate mit Taste \'Weiter\'...";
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
            // grpShowConntectUsb
            // 
            this.grpShowConntectUsb.Controls.Add(this.labUsbInterfaceBlackbox1);
            this.grpShowConntectUsb.Controls.Add(this.labUsbInterfaceDisplay1);
            this.grpShowConntectUsb.Controls.Add(this.pictureBox4);
            this.grpShowConntectUsb.Controls.Add(this.pictureBox3);
            this.grpShowConntectUsb.Controls.Add(this.labCreatePortConnectionNext);
            this.grpShowConntectUsb.Controls.Add(this.labCreatePortConnection);
            this.grpShowConntectUsb.Location = new System.Drawing.Point(127, 21);
            this.grpShowConntectUsb.Name = "grpShowConntectUsb";
            this.grpShowConntectUsb.Size = new System.Drawing.Size(558, 445);
            this.grpShowConntectUsb.TabIndex = 20;
            this.grpShowConntectUsb.TabStop = false;
            this.grpShowConntectUsb.Text = "Schnittstellenverbindung";
            // 
            // labUsbInterfaceBlackbox1
            // 
            this.labUsbInterfaceBlackbox1.AutoSize = true;
            this.labUsbInterfaceBlackbox1.Location = new System.Drawing.Point(289, 95);
            this.labUsbInterfaceBlackbox1.Name = "labUsbInterfaceBlackbox1";
            this.labUsbInterfaceBlackbox1.Size = new System.Drawing.Size(140, 13);
            this.labUsbInterfaceBlackbox1.TabIndex = 9;
            this.labUsbInterfaceBlackbox1.Text = "Schaltschrankmodul (V2xxx)";
            // 
            // labUsbInterfaceDisplay1
            // 
            this.labUsbInterfaceDisplay1.AutoSize = true;
            this.labUsbInterfaceDisplay1.Location = new System.Drawing.Point(20, 95);
            this.labUsbInterfaceDisplay1.Name = "labUsbInterfaceDisplay1";
            this.labUsbInterfaceDisplay1.Size = new System.Drawing.Size(112, 13);
            this.labUsbInterfaceDisplay1.TabIndex = 8;
            this.labUsbInterfaceDisplay1.Text = "Displayversion (V0xxx)";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_USBc;
            this.pictureBox4.Location = new System.Drawing.Point(292, 111);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(178, 136);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::GALSAZA.Device.DC2511.Properties.Resources.DF2311_USBa;
            this.pictureBox3.Location = new System.Drawing.Point(23, 111);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(241, 136);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // labCreatePortConnectionNext
            // 
            this.labCreatePortConnectionNext.AutoSize = true;
            this.labCreatePortConnectionNext.Location = new System.Drawing.Point(15, 385);
            this.labCreatePortConnectionNext.Name = "labCreatePortConnectionNext";
            this.labCreatePortConnectionNext.Size = new System.Drawing.Size(176, 13);
            this.labCreatePortConnectionNext.TabIndex = 5;
            this.labCreatePortConnectionNext.Text = "Nächster Schritt mit Taste \'Weiter\'...";
            // 
            // labCreatePortConnection
            // 
            this.labCreatePortConnection.Location = new System.Drawing.Point(15, 38);
            this.labCreatePortConnection.Name = "labCreatePortConnection";
            this.labCreatePortConnection.Size = new System.Drawing.Size(493, 43);
            this.labCreatePortConnection.TabIndex = 0;
            this.labCreatePortConnection.Text = "Bitte stellen Sie eine Schnittstellenverbindung über die USB-\r\nSchnittstelle zwis" +
    "chen BATTERY_TEST 2511 und PC her...";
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
            this.labSelectFlashfileTextNext.Text = "Nächster Schritt mit Taste \'Weiter\'...";
            this.labSelectFlashfileTextNext.Visible = false;
            // 
            // labSelectFlashfile
            // 
            this.labSelectFlashfile.Location = new System.Drawing.Point(20, 36);
            this.labSelectFlashfile.Name = "labSelectFlashfile";
            this.labSelectFlashfile.Size = new System.Drawing.Size(598, 64);
            this.labSelectFlashfile.TabIndex = 0;
            this.labSelectFlashfile.Text = "Bitte wählen Sie eine zum BATTERY_TEST 2511 passende Firmwareupdate-Datei aus!";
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
            this.Text = "Firmwareupdate BATTERY_TEST 2511";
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
            this.grpBlackBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBootload)).EndInit();
            this.panPanel.ResumeLayout(false);
            this.grpFirmwareUpdating.ResumeLayout(false);
            this.grpFirmwareUpdating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInitFirmware)).EndInit();
            this.grpFlashing.ResumeLayout(false);
            this.grpFlashing.PerformLayout();
            this.grpShowConntectUsb.ResumeLayout(false);
            this.grpShowConntectUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.grpSelectFlashfile.ResumeLayout(false);
            this.grpSelectFlashfile.PerformLayout();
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
        private System.Windows.Forms.Label labSelectInterface;
        private System.Windows.Forms.Label labShowUsbNext;
        private System.Windows.Forms.Label labSelectFlashfileTextNext;
        private System.Windows.Forms.Button cmdUpdateInterfaces;
        private System.Windows.Forms.Label labSelectInterfaceNext;
        private System.Windows.Forms.Label labCreatePortConnectionNext;
        private System.Windows.Forms.Label labParameterDownloadNote;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox grpBlackBox;
        private System.Windows.Forms.Label labShowUsbDescriptionBlackbox;
        private System.Windows.Forms.GroupBox grpDisplay;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label labUsbInterfaceBlackbox1;
        private System.Windows.Forms.Label labUsbInterfaceDisplay1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label labDisplayFirmwareAktualisierung;
        private System.Windows.Forms.Label labAktualisierungFirmwareNachBootvorgang;
        private System.Windows.Forms.Label labSchaltschrankmodulFirmwareAktualisierung;
        private System.Windows.Forms.PictureBox pictureBox5;

    }
}
