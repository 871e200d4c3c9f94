namespace DigiControl.Settings.UI {
    public partial class SetupForm : MeldaTra.UI.Template.DialogBaseForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die zu verwendenden Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            this.tabInterface = new System.Windows.Forms.TabControl();
            this.tpInternational = new System.Windows.Forms.TabPage();
            this.grpZahlen = new System.Windows.Forms.GroupBox();
            this.txtDezimaltrennzeichen = new System.Windows.Forms.TextBox();
            this.labDezimaltrennzeichen = new System.Windows.Forms.Label();
            this.grpSprache = new System.Windows.Forms.GroupBox();
            this.txtOSCultureName = new System.Windows.Forms.TextBox();
            this.cboHelpLanguage = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboLanguage = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.txtOSCultureDisplayName = new System.Windows.Forms.TextBox();
            this.txtOSCultureCode = new System.Windows.Forms.TextBox();
            this.labSpracheBetriebssystem = new System.Windows.Forms.Label();
            this.labSpracheDerHilfe = new System.Windows.Forms.Label();
            this.labProgrammsprache = new System.Windows.Forms.Label();
            this.tpSchnittstelle = new System.Windows.Forms.TabPage();
            this.gbInterfaceConfiguration = new System.Windows.Forms.GroupBox();
            this.lbPerfomNewSearch = new System.Windows.Forms.Label();
            this.cbCorrection = new System.Windows.Forms.CheckBox();
            this.lbCorrection = new System.Windows.Forms.Label();
            this.numRepetitions = new System.Windows.Forms.NumericUpDown();
            this.numTimeout = new System.Windows.Forms.NumericUpDown();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.lbRepetitions = new System.Windows.Forms.Label();
            this.tpInterface = new System.Windows.Forms.TabPage();
            this.chkSpsCommActive = new System.Windows.Forms.CheckBox();
            this.grpSpsComm = new System.Windows.Forms.GroupBox();
            this.chkSpsCommSpontan = new System.Windows.Forms.CheckBox();
            this.txtSpsCommSuffixChars = new System.Windows.Forms.TextBox();
            this.chkSpsCommUseSuffix = new System.Windows.Forms.CheckBox();
            this.chkInterfaceLoggInterface = new System.Windows.Forms.CheckBox();
            this.settingsSpsCommunicationInterface1 = new MeldaTra.UI.Controls.Communication.SPS.CommunicationSettings.SettingsSpsCommunicationInterface();
            this.chkInterfaceAutosaveDevicelist = new System.Windows.Forms.CheckBox();
            this.grpInterfaceSps = new System.Windows.Forms.GroupBox();
            this.panInterfaceSpsSuffix = new System.Windows.Forms.Panel();
            this.panInterfaceSpsEthernet = new System.Windows.Forms.Panel();
            this.chkInterfaceSpsSpontaneousMessage = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numInterfaceSpsTcpPort = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labInterface = new System.Windows.Forms.Label();
            this.cboControlPort = new System.Windows.Forms.ComboBox();
            this.panInterfaceSpsSerial = new System.Windows.Forms.Panel();
            this.labBaudrate = new System.Windows.Forms.Label();
            this.cboControlBaudrate = new System.Windows.Forms.ComboBox();
            this.tpDatenablage = new System.Windows.Forms.TabPage();
            this.tabStorageOverview = new System.Windows.Forms.TabControl();
            this.tabDirDataDirs = new System.Windows.Forms.TabPage();
            this.grpDatenverzeichnisse = new System.Windows.Forms.GroupBox();
            this.labPathUsb = new System.Windows.Forms.Label();
            this.cmdPathUsbExplorer = new System.Windows.Forms.Button();
            this.cmdPathUsb = new System.Windows.Forms.Button();
            this.txtPathUsb = new System.Windows.Forms.TextBox();
            this.cmdPathCurvelistExplorer = new System.Windows.Forms.Button();
            this.labPathCurvelist = new System.Windows.Forms.Label();
            this.cmdPathCurvelist = new System.Windows.Forms.Button();
            this.txtPathCurvelist = new System.Windows.Forms.TextBox();
            this.cmdPathMeaslogExplorer = new System.Windows.Forms.Button();
            this.labPathMeaslog = new System.Windows.Forms.Label();
            this.cmdPathMeaslog = new System.Windows.Forms.Button();
            this.txtPathMeaslog = new System.Windows.Forms.TextBox();
            this.labPathData = new System.Windows.Forms.Label();
            this.cmdPathDataExplorer = new System.Windows.Forms.Button();
            this.cmdPathLabDataExplorer = new System.Windows.Forms.Button();
            this.cmdPathParamExplorer = new System.Windows.Forms.Button();
            this.labPathLabData = new System.Windows.Forms.Label();
            this.cmdPathLabData = new System.Windows.Forms.Button();
            this.txtPathLabData = new System.Windows.Forms.TextBox();
            this.cmdPathData = new System.Windows.Forms.Button();
            this.txtPathData = new System.Windows.Forms.TextBox();
            this.labDatenablageParameter = new System.Windows.Forms.Label();
            this.cmdPathParam = new System.Windows.Forms.Button();
            this.txtPathParameter = new System.Windows.Forms.TextBox();
            this.tabDirArchive = new System.Windows.Forms.TabPage();
            this.grpArchivverzeichnisse = new System.Windows.Forms.GroupBox();
            this.cmdDeleteArchivePath = new System.Windows.Forms.Button();
            this.cmdAddArchivePath = new System.Windows.Forms.Button();
            this.cmdPathArchiveExplorer = new System.Windows.Forms.Button();
            this.dgvValuePairs = new System.Windows.Forms.DataGridView();
            this.Verzeichnis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.grpProgramDirs = new System.Windows.Forms.GroupBox();
            this.labPathSettingsUser = new System.Windows.Forms.Label();
            this.labPathSettingsAllUsers = new System.Windows.Forms.Label();
            this.txtPathSettingsUser = new System.Windows.Forms.TextBox();
            this.cmdPathSettingsExplorerAllUsers = new System.Windows.Forms.Button();
            this.cmdPathSettingsExplorerUser = new System.Windows.Forms.Button();
            this.txtPathSettingsAllUsers = new System.Windows.Forms.TextBox();
            this.tabCsv = new System.Windows.Forms.TabPage();
            this.grpExportFormat = new System.Windows.Forms.GroupBox();
            this.cboExcelExportStatistic = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labExcelExportStatistic = new System.Windows.Forms.Label();
            this.cboExcelExportMessprotokoll = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMessprotokoll = new System.Windows.Forms.Label();
            this.grpStorageCsvOptions = new System.Windows.Forms.GroupBox();
            this.labColumnSeparator = new System.Windows.Forms.Label();
            this.cboCsvColumnSign = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labDecimalSeparator = new System.Windows.Forms.Label();
            this.cboCsvDecimalSign = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.grpDatabaseConnections = new System.Windows.Forms.GroupBox();
            this.labConnectionString = new System.Windows.Forms.Label();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.cmdDatabaseConnectionTest = new System.Windows.Forms.Button();
            this.tpDrucker = new System.Windows.Forms.TabPage();
            this.grpFootnote = new System.Windows.Forms.GroupBox();
            this.txtFootnote = new System.Windows.Forms.TextBox();
            this.grpDruckerBitmap = new System.Windows.Forms.GroupBox();
            this.labDruckerBitmapText = new System.Windows.Forms.Label();
            this.cmdBitmapEntfernen = new System.Windows.Forms.Button();
            this.cmdBitmapAendern = new System.Windows.Forms.Button();
            this.picBitmap = new System.Windows.Forms.PictureBox();
            this.grpDruckerauswahl = new System.Windows.Forms.GroupBox();
            this.cboPrinter = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labAktuellerDrucker = new System.Windows.Forms.Label();
            this.tpSicherheit = new System.Windows.Forms.TabPage();
            this.tab_Security = new System.Windows.Forms.TabControl();
            this.Sec_tp_Master = new System.Windows.Forms.TabPage();
            this.grpMasterEinstellungen = new System.Windows.Forms.GroupBox();
            this.cmdMasterPwdKill = new System.Windows.Forms.Button();
            this.Sec_gb_NormUserRights = new System.Windows.Forms.GroupBox();
            this.uctrlUserRightsNorm = new _BASIC.Controls.uctrlUserRights();
            this.cbSecExtendetUserSecurity = new System.Windows.Forms.CheckBox();
            this.cmdMasterPwdChange = new System.Windows.Forms.Button();
            this.labPasswortManipuliert = new System.Windows.Forms.Label();
            this.labMasterpasswort = new System.Windows.Forms.Label();
            this.txtMasterpasswort = new System.Windows.Forms.TextBox();
            this.labFirma = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.txtMasterName = new System.Windows.Forms.TextBox();
            this.Sec_tp_UserRechte = new System.Windows.Forms.TabPage();
            this.uctrlUserManagement = new _BASIC.Controls.uctrlUserManagement();
            this.tpDarstellung = new System.Windows.Forms.TabPage();
            this.grpDarstellungDiverse = new System.Windows.Forms.GroupBox();
            this.chkShowOrdersheet = new System.Windows.Forms.CheckBox();
            this.grpDarstellungMeldungstexte = new System.Windows.Forms.GroupBox();
            this.chkMessageUploadDownload = new System.Windows.Forms.CheckBox();
            this.chkMessageChangedDeviceList = new System.Windows.Forms.CheckBox();
            this.chkDarstellungMeldungstexteAenderungen = new System.Windows.Forms.CheckBox();
            this.chkShowOnlyUsedPorts = new System.Windows.Forms.CheckBox();
            this.tpLogging = new System.Windows.Forms.TabPage();
            this.grpSyslogSettings = new System.Windows.Forms.GroupBox();
            this.clbSyslogLogInformations = new System.Windows.Forms.CheckedListBox();
            this.tpGeraeteparametrierung = new System.Windows.Forms.TabPage();
            this.grpGeraeteparametrierungSettings = new System.Windows.Forms.GroupBox();
            this.cboDeviceProgsHandling = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboDeviceProgsBackupHandling = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labParamSettingBackupParameter = new System.Windows.Forms.Label();
            this.labParamSettingOnlineParameter = new System.Windows.Forms.Label();
            this.tpMeasmode = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMessbetriebAllgemeineEinstellungen = new System.Windows.Forms.TabPage();
            this.grpMeasmodeSettings = new System.Windows.Forms.GroupBox();
            this.chkIgnoreDeviceErrosWhileMeasmodeStart = new System.Windows.Forms.CheckBox();
            this.chkBeendenWennFehlerBeiProtokollSpeichern = new System.Windows.Forms.CheckBox();
            this.chkSetReadyBeforeDocumentation = new System.Windows.Forms.CheckBox();
            this.chkMeasmodeStartMinimized = new System.Windows.Forms.CheckBox();
            this.nudMeasmodeCurvenFamilyCount = new System.Windows.Forms.NumericUpDown();
            this.labMeasmodeCurvenCharCounter = new System.Windows.Forms.Label();
            this.chkMeasmodeAutosyncDeviceTime = new System.Windows.Forms.CheckBox();
            this.labSimpleMeasmodeInfo = new System.Windows.Forms.Label();
            this.chkSimpleMeasmode = new System.Windows.Forms.CheckBox();
            this.tabMessbetriebAutostart = new System.Windows.Forms.TabPage();
            this.grpAutostart = new System.Windows.Forms.GroupBox();
            this.cmdCreateAutostartCU = new System.Windows.Forms.Button();
            this.labAutostartDelay = new System.Windows.Forms.Label();
            this.cmdCreateAutostartAU = new System.Windows.Forms.Button();
            this.numAutostartDelay = new System.Windows.Forms.NumericUpDown();
            this.tabMessbetriebDokumentation = new System.Windows.Forms.TabPage();
            this.grpMessbetriebDokumentation = new System.Windows.Forms.GroupBox();
            this.txtMessbetriebDokumentationsparameterEditOperatorName = new System.Windows.Forms.TextBox();
            this.chkMessbetriebDokumentationsparameterEditOperatorName = new System.Windows.Forms.CheckBox();
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld = new System.Windows.Forms.CheckBox();
            this.labMessbetriebDokumentationsparameterEndezeichen = new System.Windows.Forms.Label();
            this.cboMessbetriebDokumentationsparameterEndezeichen = new System.Windows.Forms.ComboBox();
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe = new System.Windows.Forms.CheckBox();
            this.chkMessbetriebDokumentationsparameter = new System.Windows.Forms.CheckBox();
            this.nudMeasmodeCurvenFamyliCount = new System.Windows.Forms.NumericUpDown();
            this.tpService = new System.Windows.Forms.TabPage();
            this.chkDbConnectionAutoupdate = new System.Windows.Forms.CheckBox();
            this.txtDbConnection = new System.Windows.Forms.TextBox();
            this.cmdEditDbConnection = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.tabInterface.SuspendLayout();
            this.tpInternational.SuspendLayout();
            this.grpZahlen.SuspendLayout();
            this.grpSprache.SuspendLayout();
            this.tpSchnittstelle.SuspendLayout();
            this.gbInterfaceConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
            this.tpInterface.SuspendLayout();
            this.grpSpsComm.SuspendLayout();
            this.grpInterfaceSps.SuspendLayout();
            this.panInterfaceSpsEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterfaceSpsTcpPort)).BeginInit();
            this.panInterfaceSpsSerial.SuspendLayout();
            this.tpDatenablage.SuspendLayout();
            this.tabStorageOverview.SuspendLayout();
            this.tabDirDataDirs.SuspendLayout();
            this.grpDatenverzeichnisse.SuspendLayout();
            this.tabDirArchive.SuspendLayout();
            this.grpArchivverzeichnisse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValuePairs)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.grpProgramDirs.SuspendLayout();
            this.tabCsv.SuspendLayout();
            this.grpExportFormat.SuspendLayout();
            this.grpStorageCsvOptions.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.grpDatabaseConnections.SuspendLayout();
            this.tpDrucker.SuspendLayout();
            this.grpFootnote.SuspendLayout();
            this.grpDruckerBitmap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBitmap)).BeginInit();
            this.grpDruckerauswahl.SuspendLayout();
            this.tpSicherheit.SuspendLayout();
            this.tab_Security.SuspendLayout();
            this.Sec_tp_Master.SuspendLayout();
            this.grpMasterEinstellungen.SuspendLayout();
            this.Sec_gb_NormUserRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRightsNorm)).BeginInit();
            this.Sec_tp_UserRechte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserManagement)).BeginInit();
            this.tpDarstellung.SuspendLayout();
            this.grpDarstellungDiverse.SuspendLayout();
            this.grpDarstellungMeldungstexte.SuspendLayout();
            this.tpLogging.SuspendLayout();
            this.grpSyslogSettings.SuspendLayout();
            this.tpGeraeteparametrierung.SuspendLayout();
            this.grpGeraeteparametrierungSettings.SuspendLayout();
            this.tpMeasmode.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabMessbetriebAllgemeineEinstellungen.SuspendLayout();
            this.grpMeasmodeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasmodeCurvenFamilyCount)).BeginInit();
            this.tabMessbetriebAutostart.SuspendLayout();
            this.grpAutostart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutostartDelay)).BeginInit();
            this.tabMessbetriebDokumentation.SuspendLayout();
            this.grpMessbetriebDokumentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasmodeCurvenFamyliCount)).BeginInit();
            this.tpService.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 422);
            this.panButtonHost.Size = new System.Drawing.Size(740, 34);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(498, 0);
            // 
            // tabInterface
            // 
            this.tabInterface.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabInterface.Controls.Add(this.tpInternational);
            this.tabInterface.Controls.Add(this.tpSchnittstelle);
            this.tabInterface.Controls.Add(this.tpInterface);
            this.tabInterface.Controls.Add(this.tpDatenablage);
            this.tabInterface.Controls.Add(this.tpDrucker);
            this.tabInterface.Controls.Add(this.tpSicherheit);
            this.tabInterface.Controls.Add(this.tpDarstellung);
            this.tabInterface.Controls.Add(this.tpLogging);
            this.tabInterface.Controls.Add(this.tpGeraeteparametrierung);
            this.tabInterface.Controls.Add(this.tpMeasmode);
            this.tabInterface.Controls.Add(this.tpService);
            this.tabInterface.ItemSize = new System.Drawing.Size(0, 18);
            this.tabInterface.Location = new System.Drawing.Point(14, 12);
            this.tabInterface.Multiline = true;
            this.tabInterface.Name = "tabInterface";
            this.tabInterface.SelectedIndex = 0;
            this.tabInterface.Size = new System.Drawing.Size(723, 393);
            this.tabInterface.TabIndex = 24;
            // 
            // tpInternational
            // 
            this.tpInternational.Controls.Add(this.grpZahlen);
            this.tpInternational.Controls.Add(this.grpSprache);
            this.tpInternational.Location = new System.Drawing.Point(4, 40);
            this.tpInternational.Name = "tpInternational";
            this.tpInternational.Size = new System.Drawing.Size(715, 349);
            this.tpInternational.TabIndex = 0;
            this.tpInternational.Text = "International";
            this.tpInternational.UseVisualStyleBackColor = true;
            // 
            // grpZahlen
            // 
            this.grpZahlen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpZahlen.Controls.Add(this.txtDezimaltrennzeichen);
            this.grpZahlen.Controls.Add(this.labDezimaltrennzeichen);
            this.grpZahlen.Location = new System.Drawing.Point(3, 139);
            this.grpZahlen.Name = "grpZahlen";
            this.grpZahlen.Size = new System.Drawing.Size(707, 81);
            this.grpZahlen.TabIndex = 1;
            this.grpZahlen.TabStop = false;
            this.grpZahlen.Text = "Zahlendarstellung";
            // 
            // txtDezimaltrennzeichen
            // 
            this.txtDezimaltrennzeichen.Location = new System.Drawing.Point(24, 40);
            this.txtDezimaltrennzeichen.Name = "txtDezimaltrennzeichen";
            this.txtDezimaltrennzeichen.ReadOnly = true;
            this.txtDezimaltrennzeichen.Size = new System.Drawing.Size(184, 20);
            this.txtDezimaltrennzeichen.TabIndex = 4;
            this.txtDezimaltrennzeichen.Text = "Komma (,)";
            // 
            // labDezimaltrennzeichen
            // 
            this.labDezimaltrennzeichen.AutoSize = true;
            this.labDezimaltrennzeichen.Location = new System.Drawing.Point(24, 24);
            this.labDezimaltrennzeichen.Name = "labDezimaltrennzeichen";
            this.labDezimaltrennzeichen.Size = new System.Drawing.Size(105, 13);
            this.labDezimaltrennzeichen.TabIndex = 5;
            this.labDezimaltrennzeichen.Text = "Dezimaltrennzeichen";
            // 
            // grpSprache
            // 
            this.grpSprache.Controls.Add(this.txtOSCultureName);
            this.grpSprache.Controls.Add(this.cboHelpLanguage);
            this.grpSprache.Controls.Add(this.cboLanguage);
            this.grpSprache.Controls.Add(this.txtOSCultureDisplayName);
            this.grpSprache.Controls.Add(this.txtOSCultureCode);
            this.grpSprache.Controls.Add(this.labSpracheBetriebssystem);
            this.grpSprache.Controls.Add(this.labSpracheDerHilfe);
            this.grpSprache.Controls.Add(this.labProgrammsprache);
            this.grpSprache.Location = new System.Drawing.Point(3, 3);
            this.grpSprache.Name = "grpSprache";
            this.grpSprache.Size = new System.Drawing.Size(707, 130);
            this.grpSprache.TabIndex = 0;
            this.grpSprache.TabStop = false;
            this.grpSprache.Text = "Sprache";
            // 
            // txtOSCultureName
            // 
            this.txtOSCultureName.Location = new System.Drawing.Point(70, 88);
            this.txtOSCultureName.Name = "txtOSCultureName";
            this.txtOSCultureName.ReadOnly = true;
            this.txtOSCultureName.Size = new System.Drawing.Size(42, 20);
            this.txtOSCultureName.TabIndex = 9;
            this.txtOSCultureName.Text = "- -";
            this.txtOSCultureName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboHelpLanguage
            // 
            this.cboHelpLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHelpLanguage.FormattingEnabled = true;
            this.cboHelpLanguage.Location = new System.Drawing.Point(251, 40);
            this.cboHelpLanguage.Name = "cboHelpLanguage";
            this.cboHelpLanguage.Size = new System.Drawing.Size(166, 21);
            this.cboHelpLanguage.TabIndex = 8;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Location = new System.Drawing.Point(27, 40);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(163, 21);
            this.cboLanguage.TabIndex = 7;
            // 
            // txtOSCultureDisplayName
            // 
            this.txtOSCultureDisplayName.Location = new System.Drawing.Point(124, 88);
            this.txtOSCultureDisplayName.Name = "txtOSCultureDisplayName";
            this.txtOSCultureDisplayName.ReadOnly = true;
            this.txtOSCultureDisplayName.Size = new System.Drawing.Size(308, 20);
            this.txtOSCultureDisplayName.TabIndex = 6;
            this.txtOSCultureDisplayName.Text = "Deutschland";
            // 
            // txtOSCultureCode
            // 
            this.txtOSCultureCode.Location = new System.Drawing.Point(24, 88);
            this.txtOSCultureCode.Name = "txtOSCultureCode";
            this.txtOSCultureCode.ReadOnly = true;
            this.txtOSCultureCode.Size = new System.Drawing.Size(34, 20);
            this.txtOSCultureCode.TabIndex = 5;
            this.txtOSCultureCode.Text = "- -";
            this.txtOSCultureCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labSpracheBetriebssystem
            // 
            this.labSpracheBetriebssystem.AutoSize = true;
            this.labSpracheBetriebssystem.Location = new System.Drawing.Point(24, 72);
            this.labSpracheBetriebssystem.Name = "labSpracheBetriebssystem";
            this.labSpracheBetriebssystem.Size = new System.Drawing.Size(145, 13);
            this.labSpracheBetriebssystem.TabIndex = 4;
            this.labSpracheBetriebssystem.Text = "Sprache des Betriebssystems";
            // 
            // labSpracheDerHilfe
            // 
            this.labSpracheDerHilfe.AutoSize = true;
            this.labSpracheDerHilfe.Location = new System.Drawing.Point(248, 24);
            this.labSpracheDerHilfe.Name = "labSpracheDerHilfe";
            this.labSpracheDerHilfe.Size = new System.Drawing.Size(169, 13);
            this.labSpracheDerHilfe.TabIndex = 1;
            this.labSpracheDerHilfe.Text = "Sprache der Windows Online-Hilfe";
            // 
            // labProgrammsprache
            // 
            this.labProgrammsprache.AutoSize = true;
            this.labProgrammsprache.Location = new System.Drawing.Point(24, 24);
            this.labProgrammsprache.Name = "labProgrammsprache";
            this.labProgrammsprache.Size = new System.Drawing.Size(92, 13);
            this.labProgrammsprache.TabIndex = 0;
            this.labProgrammsprache.Text = "Programmsprache";
            // 
            // tpSchnittstelle
            // 
            this.tpSchnittstelle.Controls.Add(this.gbInterfaceConfiguration);
            this.tpSchnittstelle.Location = new System.Drawing.Point(4, 40);
            this.tpSchnittstelle.Name = "tpSchnittstelle";
            this.tpSchnittstelle.Size = new System.Drawing.Size(715, 349);
            this.tpSchnittstelle.TabIndex = 10;
            this.tpSchnittstelle.Text = "Schnittstelle";
            this.tpSchnittstelle.UseVisualStyleBackColor = true;
            // 
            // gbInterfaceConfiguration
            // 
            this.gbInterfaceConfiguration.Controls.Add(this.lbPerfomNewSearch);
            this.gbInterfaceConfiguration.Controls.Add(this.cbCorrection);
            this.gbInterfaceConfiguration.Controls.Add(this.lbCorrection);
            this.gbInterfaceConfiguration.Controls.Add(this.numRepetitions);
            this.gbInterfaceConfiguration.Controls.Add(this.numTimeout);
            this.gbInterfaceConfiguration.Controls.Add(this.lbTimeout);
            this.gbInterfaceConfiguration.Controls.Add(this.lbRepetitions);
            this.gbInterfaceConfiguration.Location = new System.Drawing.Point(3, 3);
            this.gbInterfaceConfiguration.Name = "gbInterfaceConfiguration";
            this.gbInterfaceConfiguration.Size = new System.Drawing.Size(707, 122);
            this.gbInterfaceConfiguration.TabIndex = 1;
            this.gbInterfaceConfiguration.TabStop = false;
            this.gbInterfaceConfiguration.Text = "Schnittstellenkonfiguration";
            // 
            // lbPerfomNewSearch
            // 
            this.lbPerfomNewSearch.AutoSize = true;
            this.lbPerfomNewSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPerfomNewSearch.ForeColor = System.Drawing.Color.Red;
            this.lbPerfomNewSearch.Location = new System.Drawing.Point(15, 96);
            this.lbPerfomNewSearch.Name = "lbPerfomNewSearch";
            this.lbPerfomNewSearch.Size = new System.Drawing.Size(485, 13);
            this.lbPerfomNewSearch.TabIndex = 6;
            this.lbPerfomNewSearch.Text = "Beim Verändern bitte neue Gerätesuche durchführen (vorhandene Geräteliste vor der" +
    " Suche löschen)";
            // 
            // cbCorrection
            // 
            this.cbCorrection.AutoSize = true;
            this.cbCorrection.Location = new System.Drawing.Point(358, 82);
            this.cbCorrection.Name = "cbCorrection";
            this.cbCorrection.Size = new System.Drawing.Size(15, 14);
            this.cbCorrection.TabIndex = 5;
            this.cbCorrection.UseVisualStyleBackColor = true;
            this.cbCorrection.Visible = false;
            // 
            // lbCorrection
            // 
            this.lbCorrection.AutoSize = true;
            this.lbCorrection.Location = new System.Drawing.Point(15, 82);
            this.lbCorrection.Name = "lbCorrection";
            this.lbCorrection.Size = new System.Drawing.Size(268, 13);
            this.lbCorrection.TabIndex = 4;
            this.lbCorrection.Text = "Automatische Korrektur von fehlerhaften Datenpaketen";
            this.lbCorrection.Visible = false;
            // 
            // numRepetitions
            // 
            this.numRepetitions.Location = new System.Drawing.Point(358, 53);
            this.numRepetitions.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numRepetitions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepetitions.Name = "numRepetitions";
            this.numRepetitions.Size = new System.Drawing.Size(57, 20);
            this.numRepetitions.TabIndex = 3;
            this.numRepetitions.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numTimeout
            // 
            this.numTimeout.Location = new System.Drawing.Point(358, 26);
            this.numTimeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTimeout.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTimeout.Name = "numTimeout";
            this.numTimeout.Size = new System.Drawing.Size(57, 20);
            this.numTimeout.TabIndex = 2;
            this.numTimeout.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Location = new System.Drawing.Point(15, 28);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(70, 13);
            this.lbTimeout.TabIndex = 1;
            this.lbTimeout.Text = "Timeout (ms.)";
            // 
            // lbRepetitions
            // 
            this.lbRepetitions.AutoSize = true;
            this.lbRepetitions.Location = new System.Drawing.Point(15, 55);
            this.lbRepetitions.Name = "lbRepetitions";
            this.lbRepetitions.Size = new System.Drawing.Size(291, 13);
            this.lbRepetitions.TabIndex = 0;
            this.lbRepetitions.Text = "Anzahl der Wiederholungen bei fehlgeschlagenen Anfragen:";
            // 
            // tpInterface
            // 
            this.tpInterface.Controls.Add(this.chkSpsCommActive);
            this.tpInterface.Controls.Add(this.grpSpsComm);
            this.tpInterface.Controls.Add(this.chkInterfaceAutosaveDevicelist);
            this.tpInterface.Controls.Add(this.grpInterfaceSps);
            this.tpInterface.Location = new System.Drawing.Point(4, 22);
            this.tpInterface.Name = "tpInterface";
            this.tpInterface.Size = new System.Drawing.Size(715, 367);
            this.tpInterface.TabIndex = 6;
            this.tpInterface.Text = "Remote Control";
            this.tpInterface.UseVisualStyleBackColor = true;
            // 
            // chkSpsCommActive
            // 
            this.chkSpsCommActive.AutoSize = true;
            this.chkSpsCommActive.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chkSpsCommActive.Location = new System.Drawing.Point(13, 10);
            this.chkSpsCommActive.Name = "chkSpsCommActive";
            this.chkSpsCommActive.Size = new System.Drawing.Size(120, 17);
            this.chkSpsCommActive.TabIndex = 31;
            this.chkSpsCommActive.Text = "Remote Control EIN";
            this.chkSpsCommActive.UseVisualStyleBackColor = false;
            this.chkSpsCommActive.CheckedChanged += new System.EventHandler(this.chkSpsCommActive_CheckedChanged);
            // 
            // grpSpsComm
            // 
            this.grpSpsComm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSpsComm.Controls.Add(this.chkSpsCommSpontan);
            this.grpSpsComm.Controls.Add(this.txtSpsCommSuffixChars);
            this.grpSpsComm.Controls.Add(this.chkSpsCommUseSuffix);
            this.grpSpsComm.Controls.Add(this.chkInterfaceLoggInterface);
            this.grpSpsComm.Controls.Add(this.settingsSpsCommunicationInterface1);
            this.grpSpsComm.Location = new System.Drawing.Point(3, 11);
            this.grpSpsComm.Name = "grpSpsComm";
            this.grpSpsComm.Size = new System.Drawing.Size(707, 270);
            this.grpSpsComm.TabIndex = 32;
            this.grpSpsComm.TabStop = false;
            // 
            // chkSpsCommSpontan
            // 
            this.chkSpsCommSpontan.AutoSize = true;
            this.chkSpsCommSpontan.Location = new System.Drawing.Point(12, 221);
            this.chkSpsCommSpontan.Name = "chkSpsCommSpontan";
            this.chkSpsCommSpontan.Size = new System.Drawing.Size(144, 17);
            this.chkSpsCommSpontan.TabIndex = 34;
            this.chkSpsCommSpontan.Text = "Spontanmeldung senden";
            this.chkSpsCommSpontan.UseVisualStyleBackColor = true;
            // 
            // txtSpsCommSuffixChars
            // 
            this.txtSpsCommSuffixChars.Location = new System.Drawing.Point(21, 191);
            this.txtSpsCommSuffixChars.MaxLength = 100;
            this.txtSpsCommSuffixChars.Name = "txtSpsCommSuffixChars";
            this.txtSpsCommSuffixChars.Size = new System.Drawing.Size(174, 20);
            this.txtSpsCommSuffixChars.TabIndex = 33;
            // 
            // chkSpsCommUseSuffix
            // 
            this.chkSpsCommUseSuffix.AutoSize = true;
            this.chkSpsCommUseSuffix.Location = new System.Drawing.Point(12, 168);
            this.chkSpsCommUseSuffix.Name = "chkSpsCommUseSuffix";
            this.chkSpsCommUseSuffix.Size = new System.Drawing.Size(108, 17);
            this.chkSpsCommUseSuffix.TabIndex = 32;
            this.chkSpsCommUseSuffix.Text = "Suffix verwenden";
            this.chkSpsCommUseSuffix.UseVisualStyleBackColor = true;
            this.chkSpsCommUseSuffix.CheckedChanged += new System.EventHandler(this.chkSpsCommUseSuffix_CheckedChanged);
            // 
            // chkInterfaceLoggInterface
            // 
            this.chkInterfaceLoggInterface.AutoSize = true;
            this.chkInterfaceLoggInterface.Location = new System.Drawing.Point(12, 244);
            this.chkInterfaceLoggInterface.Name = "chkInterfaceLoggInterface";
            this.chkInterfaceLoggInterface.Size = new System.Drawing.Size(164, 17);
            this.chkInterfaceLoggInterface.TabIndex = 13;
            this.chkInterfaceLoggInterface.Text = "Kommunikation protokollieren";
            this.chkInterfaceLoggInterface.UseVisualStyleBackColor = true;
            // 
            // settingsSpsCommunicationInterface1
            // 
            this.settingsSpsCommunicationInterface1.Location = new System.Drawing.Point(6, 42);
            this.settingsSpsCommunicationInterface1.MinimumSize = new System.Drawing.Size(646, 120);
            this.settingsSpsCommunicationInterface1.Name = "settingsSpsCommunicationInterface1";
            this.settingsSpsCommunicationInterface1.Size = new System.Drawing.Size(648, 120);
            this.settingsSpsCommunicationInterface1.TabIndex = 13;
            // 
            // chkInterfaceAutosaveDevicelist
            // 
            this.chkInterfaceAutosaveDevicelist.AutoSize = true;
            this.chkInterfaceAutosaveDevicelist.Location = new System.Drawing.Point(12, 297);
            this.chkInterfaceAutosaveDevicelist.Name = "chkInterfaceAutosaveDevicelist";
            this.chkInterfaceAutosaveDevicelist.Size = new System.Drawing.Size(296, 17);
            this.chkInterfaceAutosaveDevicelist.TabIndex = 30;
            this.chkInterfaceAutosaveDevicelist.Text = "Änderungen der Geräteliste automatisch temporär sichern";
            this.chkInterfaceAutosaveDevicelist.UseVisualStyleBackColor = true;
            this.chkInterfaceAutosaveDevicelist.Visible = false;
            // 
            // grpInterfaceSps
            // 
            this.grpInterfaceSps.Controls.Add(this.panInterfaceSpsSuffix);
            this.grpInterfaceSps.Controls.Add(this.panInterfaceSpsEthernet);
            this.grpInterfaceSps.Controls.Add(this.labInterface);
            this.grpInterfaceSps.Controls.Add(this.cboControlPort);
            this.grpInterfaceSps.Controls.Add(this.panInterfaceSpsSerial);
            this.grpInterfaceSps.Location = new System.Drawing.Point(216, 228);
            this.grpInterfaceSps.Name = "grpInterfaceSps";
            this.grpInterfaceSps.Size = new System.Drawing.Size(554, 241);
            this.grpInterfaceSps.TabIndex = 0;
            this.grpInterfaceSps.TabStop = false;
            this.grpInterfaceSps.Text = "Steuerungskommunikation";
            this.grpInterfaceSps.Visible = false;
            // 
            // panInterfaceSpsSuffix
            // 
            this.panInterfaceSpsSuffix.Location = new System.Drawing.Point(19, 161);
            this.panInterfaceSpsSuffix.Name = "panInterfaceSpsSuffix";
            this.panInterfaceSpsSuffix.Size = new System.Drawing.Size(155, 57);
            this.panInterfaceSpsSuffix.TabIndex = 12;
            this.panInterfaceSpsSuffix.Visible = false;
            // 
            // panInterfaceSpsEthernet
            // 
            this.panInterfaceSpsEthernet.Controls.Add(this.chkInterfaceSpsSpontaneousMessage);
            this.panInterfaceSpsEthernet.Controls.Add(this.label1);
            this.panInterfaceSpsEthernet.Controls.Add(this.numInterfaceSpsTcpPort);
            this.panInterfaceSpsEthernet.Location = new System.Drawing.Point(172, 72);
            this.panInterfaceSpsEthernet.Name = "panInterfaceSpsEthernet";
            this.panInterfaceSpsEthernet.Size = new System.Drawing.Size(190, 71);
            this.panInterfaceSpsEthernet.TabIndex = 11;
            this.panInterfaceSpsEthernet.Visible = false;
            // 
            // chkInterfaceSpsSpontaneousMessage
            // 
            this.chkInterfaceSpsSpontaneousMessage.AutoSize = true;
            this.chkInterfaceSpsSpontaneousMessage.Location = new System.Drawing.Point(6, 48);
            this.chkInterfaceSpsSpontaneousMessage.Name = "chkInterfaceSpsSpontaneousMessage";
            this.chkInterfaceSpsSpontaneousMessage.Size = new System.Drawing.Size(153, 17);
            this.chkInterfaceSpsSpontaneousMessage.TabIndex = 13;
            this.chkInterfaceSpsSpontaneousMessage.Text = "Spontanmeldung erzeugen";
            this.chkInterfaceSpsSpontaneousMessage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "UDP-Port";
            // 
            // numInterfaceSpsTcpPort
            // 
            this.numInterfaceSpsTcpPort.DisableMousewheelScrolling = true;
            this.numInterfaceSpsTcpPort.FloatValue = 9307F;
            this.numInterfaceSpsTcpPort.IntValue = 9307;
            this.numInterfaceSpsTcpPort.Location = new System.Drawing.Point(6, 17);
            this.numInterfaceSpsTcpPort.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numInterfaceSpsTcpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInterfaceSpsTcpPort.Name = "numInterfaceSpsTcpPort";
            this.numInterfaceSpsTcpPort.Size = new System.Drawing.Size(85, 20);
            this.numInterfaceSpsTcpPort.TabIndex = 10;
            this.numInterfaceSpsTcpPort.Value = new decimal(new int[] {
            9307,
            0,
            0,
            0});
            // 
            // labInterface
            // 
            this.labInterface.AutoSize = true;
            this.labInterface.Location = new System.Drawing.Point(19, 26);
            this.labInterface.Name = "labInterface";
            this.labInterface.Size = new System.Drawing.Size(81, 13);
            this.labInterface.TabIndex = 7;
            this.labInterface.Text = "PC-Schnittstelle";
            // 
            // cboControlPort
            // 
            this.cboControlPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlPort.DropDownWidth = 300;
            this.cboControlPort.Items.AddRange(new object[] {
            "keine",
            "Ethernet"});
            this.cboControlPort.Location = new System.Drawing.Point(25, 42);
            this.cboControlPort.Name = "cboControlPort";
            this.cboControlPort.Size = new System.Drawing.Size(328, 21);
            this.cboControlPort.TabIndex = 6;
            this.cboControlPort.SelectedIndexChanged += new System.EventHandler(this.cboControlPort_SelectedIndexChanged);
            // 
            // panInterfaceSpsSerial
            // 
            this.panInterfaceSpsSerial.Controls.Add(this.labBaudrate);
            this.panInterfaceSpsSerial.Controls.Add(this.cboControlBaudrate);
            this.panInterfaceSpsSerial.Location = new System.Drawing.Point(19, 72);
            this.panInterfaceSpsSerial.Name = "panInterfaceSpsSerial";
            this.panInterfaceSpsSerial.Size = new System.Drawing.Size(145, 49);
            this.panInterfaceSpsSerial.TabIndex = 8;
            this.panInterfaceSpsSerial.Visible = false;
            // 
            // labBaudrate
            // 
            this.labBaudrate.AutoSize = true;
            this.labBaudrate.Location = new System.Drawing.Point(3, 0);
            this.labBaudrate.Name = "labBaudrate";
            this.labBaudrate.Size = new System.Drawing.Size(50, 13);
            this.labBaudrate.TabIndex = 6;
            this.labBaudrate.Text = "Baudrate";
            // 
            // cboControlBaudrate
            // 
            this.cboControlBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlBaudrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cboControlBaudrate.Location = new System.Drawing.Point(6, 16);
            this.cboControlBaudrate.Name = "cboControlBaudrate";
            this.cboControlBaudrate.Size = new System.Drawing.Size(104, 21);
            this.cboControlBaudrate.TabIndex = 5;
            // 
            // tpDatenablage
            // 
            this.tpDatenablage.Controls.Add(this.tabStorageOverview);
            this.tpDatenablage.Location = new System.Drawing.Point(4, 22);
            this.tpDatenablage.Name = "tpDatenablage";
            this.tpDatenablage.Size = new System.Drawing.Size(715, 367);
            this.tpDatenablage.TabIndex = 3;
            this.tpDatenablage.Text = "Datenablage";
            this.tpDatenablage.UseVisualStyleBackColor = true;
            // 
            // tabStorageOverview
            // 
            this.tabStorageOverview.Controls.Add(this.tabDirDataDirs);
            this.tabStorageOverview.Controls.Add(this.tabDirArchive);
            this.tabStorageOverview.Controls.Add(this.tabSettings);
            this.tabStorageOverview.Controls.Add(this.tabCsv);
            this.tabStorageOverview.Controls.Add(this.tabDatabase);
            this.tabStorageOverview.Location = new System.Drawing.Point(10, 12);
            this.tabStorageOverview.Name = "tabStorageOverview";
            this.tabStorageOverview.SelectedIndex = 0;
            this.tabStorageOverview.Size = new System.Drawing.Size(700, 300);
            this.tabStorageOverview.TabIndex = 41;
            // 
            // tabDirDataDirs
            // 
            this.tabDirDataDirs.Controls.Add(this.grpDatenverzeichnisse);
            this.tabDirDataDirs.Location = new System.Drawing.Point(4, 22);
            this.tabDirDataDirs.Name = "tabDirDataDirs";
            this.tabDirDataDirs.Padding = new System.Windows.Forms.Padding(3);
            this.tabDirDataDirs.Size = new System.Drawing.Size(692, 274);
            this.tabDirDataDirs.TabIndex = 0;
            this.tabDirDataDirs.Text = "Datenverzeichnisse";
            this.tabDirDataDirs.UseVisualStyleBackColor = true;
            // 
            // grpDatenverzeichnisse
            // 
            this.grpDatenverzeichnisse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDatenverzeichnisse.Controls.Add(this.labPathUsb);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathUsbExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathUsb);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathUsb);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathCurvelistExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.labPathCurvelist);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathCurvelist);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathCurvelist);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathMeaslogExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.labPathMeaslog);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathMeaslog);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathMeaslog);
            this.grpDatenverzeichnisse.Controls.Add(this.labPathData);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathDataExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathLabDataExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathParamExplorer);
            this.grpDatenverzeichnisse.Controls.Add(this.labPathLabData);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathLabData);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathLabData);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathData);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathData);
            this.grpDatenverzeichnisse.Controls.Add(this.labDatenablageParameter);
            this.grpDatenverzeichnisse.Controls.Add(this.cmdPathParam);
            this.grpDatenverzeichnisse.Controls.Add(this.txtPathParameter);
            this.grpDatenverzeichnisse.Location = new System.Drawing.Point(6, 6);
            this.grpDatenverzeichnisse.Name = "grpDatenverzeichnisse";
            this.grpDatenverzeichnisse.Size = new System.Drawing.Size(680, 262);
            this.grpDatenverzeichnisse.TabIndex = 1;
            this.grpDatenverzeichnisse.TabStop = false;
            this.grpDatenverzeichnisse.Text = "Datenverzeichnisse";
            // 
            // labPathUsb
            // 
            this.labPathUsb.AutoSize = true;
            this.labPathUsb.Location = new System.Drawing.Point(24, 207);
            this.labPathUsb.Name = "labPathUsb";
            this.labPathUsb.Size = new System.Drawing.Size(178, 13);
            this.labPathUsb.TabIndex = 40;
            this.labPathUsb.Text = "Verzeichnis für USB-Stick Protokolle";
            // 
            // cmdPathUsbExplorer
            // 
            this.cmdPathUsbExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathUsbExplorer.Image")));
            this.cmdPathUsbExplorer.Location = new System.Drawing.Point(484, 221);
            this.cmdPathUsbExplorer.Name = "cmdPathUsbExplorer";
            this.cmdPathUsbExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathUsbExplorer.TabIndex = 39;
            this.cmdPathUsbExplorer.Click += new System.EventHandler(this.cmdPathUsbExplorer_Click);
            // 
            // cmdPathUsb
            // 
            this.cmdPathUsb.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathUsb.Image")));
            this.cmdPathUsb.Location = new System.Drawing.Point(446, 221);
            this.cmdPathUsb.Name = "cmdPathUsb";
            this.cmdPathUsb.Size = new System.Drawing.Size(32, 24);
            this.cmdPathUsb.TabIndex = 38;
            this.cmdPathUsb.Click += new System.EventHandler(this.cmdPathUsb_Click);
            // 
            // txtPathUsb
            // 
            this.txtPathUsb.Location = new System.Drawing.Point(24, 223);
            this.txtPathUsb.Name = "txtPathUsb";
            this.txtPathUsb.ReadOnly = true;
            this.txtPathUsb.Size = new System.Drawing.Size(416, 20);
            this.txtPathUsb.TabIndex = 37;
            this.txtPathUsb.Text = "\\UsbStickData";
            // 
            // cmdPathCurvelistExplorer
            // 
            this.cmdPathCurvelistExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathCurvelistExplorer.Image")));
            this.cmdPathCurvelistExplorer.Location = new System.Drawing.Point(484, 144);
            this.cmdPathCurvelistExplorer.Name = "cmdPathCurvelistExplorer";
            this.cmdPathCurvelistExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathCurvelistExplorer.TabIndex = 36;
            this.cmdPathCurvelistExplorer.Click += new System.EventHandler(this.cmdPathCurvelistExplorer_Click);
            // 
            // labPathCurvelist
            // 
            this.labPathCurvelist.AutoSize = true;
            this.labPathCurvelist.Location = new System.Drawing.Point(24, 131);
            this.labPathCurvelist.Name = "labPathCurvelist";
            this.labPathCurvelist.Size = new System.Drawing.Size(215, 13);
            this.labPathCurvelist.TabIndex = 35;
            this.labPathCurvelist.Text = "Verzeichnis für Messkurvenliste (Einmessen)";
            // 
            // cmdPathCurvelist
            // 
            this.cmdPathCurvelist.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathCurvelist.Image")));
            this.cmdPathCurvelist.Location = new System.Drawing.Point(446, 144);
            this.cmdPathCurvelist.Name = "cmdPathCurvelist";
            this.cmdPathCurvelist.Size = new System.Drawing.Size(32, 24);
            this.cmdPathCurvelist.TabIndex = 34;
            this.cmdPathCurvelist.Click += new System.EventHandler(this.cmdPathCurvelist_Click);
            // 
            // txtPathCurvelist
            // 
            this.txtPathCurvelist.Location = new System.Drawing.Point(24, 146);
            this.txtPathCurvelist.Name = "txtPathCurvelist";
            this.txtPathCurvelist.ReadOnly = true;
            this.txtPathCurvelist.Size = new System.Drawing.Size(416, 20);
            this.txtPathCurvelist.TabIndex = 33;
            this.txtPathCurvelist.Text = "\\Curvelist";
            // 
            // cmdPathMeaslogExplorer
            // 
            this.cmdPathMeaslogExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathMeaslogExplorer.Image")));
            this.cmdPathMeaslogExplorer.Location = new System.Drawing.Point(484, 106);
            this.cmdPathMeaslogExplorer.Name = "cmdPathMeaslogExplorer";
            this.cmdPathMeaslogExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathMeaslogExplorer.TabIndex = 32;
            this.cmdPathMeaslogExplorer.Click += new System.EventHandler(this.cmdPathMeaslogExplorer_Click);
            // 
            // labPathMeaslog
            // 
            this.labPathMeaslog.AutoSize = true;
            this.labPathMeaslog.Location = new System.Drawing.Point(24, 92);
            this.labPathMeaslog.Name = "labPathMeaslog";
            this.labPathMeaslog.Size = new System.Drawing.Size(149, 13);
            this.labPathMeaslog.TabIndex = 31;
            this.labPathMeaslog.Text = "Verzeichnis für Kurvenanalyse";
            // 
            // cmdPathMeaslog
            // 
            this.cmdPathMeaslog.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathMeaslog.Image")));
            this.cmdPathMeaslog.Location = new System.Drawing.Point(446, 106);
            this.cmdPathMeaslog.Name = "cmdPathMeaslog";
            this.cmdPathMeaslog.Size = new System.Drawing.Size(32, 24);
            this.cmdPathMeaslog.TabIndex = 30;
            this.cmdPathMeaslog.Click += new System.EventHandler(this.cmdPathMeaslog_Click);
            // 
            // txtPathMeaslog
            // 
            this.txtPathMeaslog.Location = new System.Drawing.Point(24, 108);
            this.txtPathMeaslog.Name = "txtPathMeaslog";
            this.txtPathMeaslog.ReadOnly = true;
            this.txtPathMeaslog.Size = new System.Drawing.Size(416, 20);
            this.txtPathMeaslog.TabIndex = 29;
            this.txtPathMeaslog.Text = "\\Measlog";
            // 
            // labPathData
            // 
            this.labPathData.AutoSize = true;
            this.labPathData.Location = new System.Drawing.Point(24, 169);
            this.labPathData.Name = "labPathData";
            this.labPathData.Size = new System.Drawing.Size(191, 13);
            this.labPathData.TabIndex = 22;
            this.labPathData.Text = "Verzeichnis für Messbetrieb-Messdaten";
            // 
            // cmdPathDataExplorer
            // 
            this.cmdPathDataExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathDataExplorer.Image")));
            this.cmdPathDataExplorer.Location = new System.Drawing.Point(484, 183);
            this.cmdPathDataExplorer.Name = "cmdPathDataExplorer";
            this.cmdPathDataExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathDataExplorer.TabIndex = 21;
            this.cmdPathDataExplorer.Click += new System.EventHandler(this.cmdPathDataExplorer_Click);
            // 
            // cmdPathLabDataExplorer
            // 
            this.cmdPathLabDataExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathLabDataExplorer.Image")));
            this.cmdPathLabDataExplorer.Location = new System.Drawing.Point(484, 67);
            this.cmdPathLabDataExplorer.Name = "cmdPathLabDataExplorer";
            this.cmdPathLabDataExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathLabDataExplorer.TabIndex = 20;
            this.cmdPathLabDataExplorer.Click += new System.EventHandler(this.cmdPathProgramsExplorer_Click);
            // 
            // cmdPathParamExplorer
            // 
            this.cmdPathParamExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathParamExplorer.Image")));
            this.cmdPathParamExplorer.Location = new System.Drawing.Point(484, 28);
            this.cmdPathParamExplorer.Name = "cmdPathParamExplorer";
            this.cmdPathParamExplorer.Size = new System.Drawing.Size(32, 24);
            this.cmdPathParamExplorer.TabIndex = 18;
            this.cmdPathParamExplorer.Click += new System.EventHandler(this.cmdPathParamExplorer_Click);
            // 
            // labPathLabData
            // 
            this.labPathLabData.AutoSize = true;
            this.labPathLabData.Location = new System.Drawing.Point(24, 53);
            this.labPathLabData.Name = "labPathLabData";
            this.labPathLabData.Size = new System.Drawing.Size(161, 13);
            this.labPathLabData.TabIndex = 17;
            this.labPathLabData.Text = "Verzeichnis für Labor-Messdaten";
            // 
            // cmdPathLabData
            // 
            this.cmdPathLabData.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathLabData.Image")));
            this.cmdPathLabData.Location = new System.Drawing.Point(446, 67);
            this.cmdPathLabData.Name = "cmdPathLabData";
            this.cmdPathLabData.Size = new System.Drawing.Size(32, 24);
            this.cmdPathLabData.TabIndex = 16;
            this.cmdPathLabData.Click += new System.EventHandler(this.cmdPathPrograms_Click);
            // 
            // txtPathLabData
            // 
            this.txtPathLabData.Location = new System.Drawing.Point(24, 69);
            this.txtPathLabData.Name = "txtPathLabData";
            this.txtPathLabData.ReadOnly = true;
            this.txtPathLabData.Size = new System.Drawing.Size(416, 20);
            this.txtPathLabData.TabIndex = 15;
            this.txtPathLabData.Text = "\\LabData";
            // 
            // cmdPathData
            // 
            this.cmdPathData.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathData.Image")));
            this.cmdPathData.Location = new System.Drawing.Point(446, 183);
            this.cmdPathData.Name = "cmdPathData";
            this.cmdPathData.Size = new System.Drawing.Size(32, 24);
            this.cmdPathData.TabIndex = 8;
            this.cmdPathData.Click += new System.EventHandler(this.cmdPathData_Click);
            // 
            // txtPathData
            // 
            this.txtPathData.Location = new System.Drawing.Point(24, 185);
            this.txtPathData.Name = "txtPathData";
            this.txtPathData.ReadOnly = true;
            this.txtPathData.Size = new System.Drawing.Size(416, 20);
            this.txtPathData.TabIndex = 7;
            this.txtPathData.Text = "\\Data";
            // 
            // labDatenablageParameter
            // 
            this.labDatenablageParameter.AutoSize = true;
            this.labDatenablageParameter.Location = new System.Drawing.Point(24, 14);
            this.labDatenablageParameter.Name = "labDatenablageParameter";
            this.labDatenablageParameter.Size = new System.Drawing.Size(158, 13);
            this.labDatenablageParameter.TabIndex = 4;
            this.labDatenablageParameter.Text = "Verzeichnis für Geräteparameter";
            // 
            // cmdPathParam
            // 
            this.cmdPathParam.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathParam.Image")));
            this.cmdPathParam.Location = new System.Drawing.Point(446, 28);
            this.cmdPathParam.Name = "cmdPathParam";
            this.cmdPathParam.Size = new System.Drawing.Size(32, 24);
            this.cmdPathParam.TabIndex = 1;
            this.cmdPathParam.Click += new System.EventHandler(this.cmdPathParam_Click);
            // 
            // txtPathParameter
            // 
            this.txtPathParameter.Location = new System.Drawing.Point(24, 30);
            this.txtPathParameter.Name = "txtPathParameter";
            this.txtPathParameter.ReadOnly = true;
            this.txtPathParameter.Size = new System.Drawing.Size(416, 20);
            this.txtPathParameter.TabIndex = 0;
            this.txtPathParameter.Text = "\\Param";
            // 
            // tabDirArchive
            // 
            this.tabDirArchive.Controls.Add(this.grpArchivverzeichnisse);
            this.tabDirArchive.Location = new System.Drawing.Point(4, 22);
            this.tabDirArchive.Name = "tabDirArchive";
            this.tabDirArchive.Padding = new System.Windows.Forms.Padding(3);
            this.tabDirArchive.Size = new System.Drawing.Size(692, 274);
            this.tabDirArchive.TabIndex = 1;
            this.tabDirArchive.Text = "Archive";
            this.tabDirArchive.UseVisualStyleBackColor = true;
            // 
            // grpArchivverzeichnisse
            // 
            this.grpArchivverzeichnisse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpArchivverzeichnisse.Controls.Add(this.cmdDeleteArchivePath);
            this.grpArchivverzeichnisse.Controls.Add(this.cmdAddArchivePath);
            this.grpArchivverzeichnisse.Controls.Add(this.cmdPathArchiveExplorer);
            this.grpArchivverzeichnisse.Controls.Add(this.dgvValuePairs);
            this.grpArchivverzeichnisse.Location = new System.Drawing.Point(6, 6);
            this.grpArchivverzeichnisse.Name = "grpArchivverzeichnisse";
            this.grpArchivverzeichnisse.Size = new System.Drawing.Size(680, 252);
            this.grpArchivverzeichnisse.TabIndex = 41;
            this.grpArchivverzeichnisse.TabStop = false;
            this.grpArchivverzeichnisse.Text = "Berücksichtigte Verzeichnisse";
            // 
            // cmdDeleteArchivePath
            // 
            this.cmdDeleteArchivePath.Enabled = false;
            this.cmdDeleteArchivePath.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteArchivePath.Image")));
            this.cmdDeleteArchivePath.Location = new System.Drawing.Point(54, 213);
            this.cmdDeleteArchivePath.Name = "cmdDeleteArchivePath";
            this.cmdDeleteArchivePath.Size = new System.Drawing.Size(32, 24);
            this.cmdDeleteArchivePath.TabIndex = 49;
            this.cmdDeleteArchivePath.Click += new System.EventHandler(this.cmdDeleteArchivePath_Click);
            // 
            // cmdAddArchivePath
            // 
            this.cmdAddArchivePath.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddArchivePath.Image")));
            this.cmdAddArchivePath.Location = new System.Drawing.Point(16, 213);
            this.cmdAddArchivePath.Name = "cmdAddArchivePath";
            this.cmdAddArchivePath.Size = new System.Drawing.Size(32, 24);
            this.cmdAddArchivePath.TabIndex = 48;
            this.cmdAddArchivePath.Click += new System.EventHandler(this.cmdAddArchivePath_Click);
            // 
            // cmdPathArchiveExplorer
            // 
            this.cmdPathArchiveExplorer.Enabled = false;
            this.cmdPathArchiveExplorer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathArchiveExplorer.Image")));
            this.cmdPathArchiveExplorer.Location = new System.Drawing.Point(92, 213);
            this.cmdPathArchiveExplorer.Name = "cmdPathArchiveExplorer";
            this.cmdPathArchiveExplorer.Size = new System.Drawing.Size(38, 25);
            this.cmdPathArchiveExplorer.TabIndex = 47;
            this.cmdPathArchiveExplorer.UseVisualStyleBackColor = true;
            this.cmdPathArchiveExplorer.Click += new System.EventHandler(this.cmdPathArchiveExplorer_Click);
            // 
            // dgvValuePairs
            // 
            this.dgvValuePairs.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvValuePairs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValuePairs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Verzeichnis});
            this.dgvValuePairs.Location = new System.Drawing.Point(16, 19);
            this.dgvValuePairs.MultiSelect = false;
            this.dgvValuePairs.Name = "dgvValuePairs";
            this.dgvValuePairs.RowHeadersWidth = 28;
            this.dgvValuePairs.RowTemplate.Height = 23;
            this.dgvValuePairs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvValuePairs.Size = new System.Drawing.Size(658, 188);
            this.dgvValuePairs.TabIndex = 46;
            // 
            // Verzeichnis
            // 
            this.Verzeichnis.HeaderText = "Verzeichnisse";
            this.Verzeichnis.Name = "Verzeichnis";
            this.Verzeichnis.Width = 560;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.grpProgramDirs);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(692, 274);
            this.tabSettings.TabIndex = 2;
            this.tabSettings.Text = "Programmeinstellungen";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // grpProgramDirs
            // 
            this.grpProgramDirs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProgramDirs.Controls.Add(this.labPathSettingsUser);
            this.grpProgramDirs.Controls.Add(this.labPathSettingsAllUsers);
            this.grpProgramDirs.Controls.Add(this.txtPathSettingsUser);
            this.grpProgramDirs.Controls.Add(this.cmdPathSettingsExplorerAllUsers);
            this.grpProgramDirs.Controls.Add(this.cmdPathSettingsExplorerUser);
            this.grpProgramDirs.Controls.Add(this.txtPathSettingsAllUsers);
            this.grpProgramDirs.Location = new System.Drawing.Point(6, 6);
            this.grpProgramDirs.Name = "grpProgramDirs";
            this.grpProgramDirs.Size = new System.Drawing.Size(680, 128);
            this.grpProgramDirs.TabIndex = 42;
            this.grpProgramDirs.TabStop = false;
            this.grpProgramDirs.Text = "Verzeichnisse";
            // 
            // labPathSettingsUser
            // 
            this.labPathSettingsUser.AutoSize = true;
            this.labPathSettingsUser.Location = new System.Drawing.Point(19, 27);
            this.labPathSettingsUser.Name = "labPathSettingsUser";
            this.labPathSettingsUser.Size = new System.Drawing.Size(270, 13);
            this.labPathSettingsUser.TabIndex = 31;
            this.labPathSettingsUser.Text = "Programmeinstellungen derzeitig angemeldeter Benutzer";
            // 
            // labPathSettingsAllUsers
            // 
            this.labPathSettingsAllUsers.AutoSize = true;
            this.labPathSettingsAllUsers.Location = new System.Drawing.Point(19, 65);
            this.labPathSettingsAllUsers.Name = "labPathSettingsAllUsers";
            this.labPathSettingsAllUsers.Size = new System.Drawing.Size(180, 13);
            this.labPathSettingsAllUsers.TabIndex = 34;
            this.labPathSettingsAllUsers.Text = "Programmeinstellungen alle Benutzer";
            // 
            // txtPathSettingsUser
            // 
            this.txtPathSettingsUser.Location = new System.Drawing.Point(19, 43);
            this.txtPathSettingsUser.Name = "txtPathSettingsUser";
            this.txtPathSettingsUser.ReadOnly = true;
            this.txtPathSettingsUser.Size = new System.Drawing.Size(416, 20);
            this.txtPathSettingsUser.TabIndex = 29;
            this.txtPathSettingsUser.Text = "\\";
            // 
            // cmdPathSettingsExplorerAllUsers
            // 
            this.cmdPathSettingsExplorerAllUsers.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathSettingsExplorerAllUsers.Image")));
            this.cmdPathSettingsExplorerAllUsers.Location = new System.Drawing.Point(441, 78);
            this.cmdPathSettingsExplorerAllUsers.Name = "cmdPathSettingsExplorerAllUsers";
            this.cmdPathSettingsExplorerAllUsers.Size = new System.Drawing.Size(32, 24);
            this.cmdPathSettingsExplorerAllUsers.TabIndex = 33;
            this.cmdPathSettingsExplorerAllUsers.Click += new System.EventHandler(this.cmdPathSettingsExplorerAllUsers_Click);
            // 
            // cmdPathSettingsExplorerUser
            // 
            this.cmdPathSettingsExplorerUser.Image = ((System.Drawing.Image)(resources.GetObject("cmdPathSettingsExplorerUser.Image")));
            this.cmdPathSettingsExplorerUser.Location = new System.Drawing.Point(441, 40);
            this.cmdPathSettingsExplorerUser.Name = "cmdPathSettingsExplorerUser";
            this.cmdPathSettingsExplorerUser.Size = new System.Drawing.Size(32, 24);
            this.cmdPathSettingsExplorerUser.TabIndex = 30;
            this.cmdPathSettingsExplorerUser.Click += new System.EventHandler(this.cmdPathSettingsExplorerUser_Click);
            // 
            // txtPathSettingsAllUsers
            // 
            this.txtPathSettingsAllUsers.Location = new System.Drawing.Point(19, 81);
            this.txtPathSettingsAllUsers.Name = "txtPathSettingsAllUsers";
            this.txtPathSettingsAllUsers.ReadOnly = true;
            this.txtPathSettingsAllUsers.Size = new System.Drawing.Size(416, 20);
            this.txtPathSettingsAllUsers.TabIndex = 32;
            this.txtPathSettingsAllUsers.Text = "\\";
            // 
            // tabCsv
            // 
            this.tabCsv.Controls.Add(this.grpExportFormat);
            this.tabCsv.Controls.Add(this.grpStorageCsvOptions);
            this.tabCsv.Location = new System.Drawing.Point(4, 22);
            this.tabCsv.Name = "tabCsv";
            this.tabCsv.Size = new System.Drawing.Size(692, 274);
            this.tabCsv.TabIndex = 3;
            this.tabCsv.Text = "Exportoptionen";
            this.tabCsv.UseVisualStyleBackColor = true;
            // 
            // grpExportFormat
            // 
            this.grpExportFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpExportFormat.Controls.Add(this.cboExcelExportStatistic);
            this.grpExportFormat.Controls.Add(this.labExcelExportStatistic);
            this.grpExportFormat.Controls.Add(this.cboExcelExportMessprotokoll);
            this.grpExportFormat.Controls.Add(this.labMessprotokoll);
            this.grpExportFormat.Location = new System.Drawing.Point(3, 111);
            this.grpExportFormat.Name = "grpExportFormat";
            this.grpExportFormat.Size = new System.Drawing.Size(686, 83);
            this.grpExportFormat.TabIndex = 1;
            this.grpExportFormat.TabStop = false;
            this.grpExportFormat.Text = "Excelexport Dateiformat";
            // 
            // cboExcelExportStatistic
            // 
            this.cboExcelExportStatistic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExcelExportStatistic.Enabled = false;
            this.cboExcelExportStatistic.FormattingEnabled = true;
            this.cboExcelExportStatistic.Items.AddRange(new object[] {
            ".",
            ","});
            this.cboExcelExportStatistic.Location = new System.Drawing.Point(221, 52);
            this.cboExcelExportStatistic.Name = "cboExcelExportStatistic";
            this.cboExcelExportStatistic.Size = new System.Drawing.Size(147, 21);
            this.cboExcelExportStatistic.TabIndex = 5;
            // 
            // labExcelExportStatistic
            // 
            this.labExcelExportStatistic.AutoSize = true;
            this.labExcelExportStatistic.Location = new System.Drawing.Point(23, 55);
            this.labExcelExportStatistic.Name = "labExcelExportStatistic";
            this.labExcelExportStatistic.Size = new System.Drawing.Size(102, 13);
            this.labExcelExportStatistic.TabIndex = 4;
            this.labExcelExportStatistic.Text = "Excelexport Statistik";
            // 
            // cboExcelExportMessprotokoll
            // 
            this.cboExcelExportMessprotokoll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExcelExportMessprotokoll.FormattingEnabled = true;
            this.cboExcelExportMessprotokoll.Items.AddRange(new object[] {
            ".",
            ","});
            this.cboExcelExportMessprotokoll.Location = new System.Drawing.Point(221, 24);
            this.cboExcelExportMessprotokoll.Name = "cboExcelExportMessprotokoll";
            this.cboExcelExportMessprotokoll.Size = new System.Drawing.Size(147, 21);
            this.cboExcelExportMessprotokoll.TabIndex = 3;
            // 
            // labMessprotokoll
            // 
            this.labMessprotokoll.AutoSize = true;
            this.labMessprotokoll.Location = new System.Drawing.Point(23, 27);
            this.labMessprotokoll.Name = "labMessprotokoll";
            this.labMessprotokoll.Size = new System.Drawing.Size(130, 13);
            this.labMessprotokoll.TabIndex = 2;
            this.labMessprotokoll.Text = "Excelexport Messprotokoll";
            // 
            // grpStorageCsvOptions
            // 
            this.grpStorageCsvOptions.Controls.Add(this.labColumnSeparator);
            this.grpStorageCsvOptions.Controls.Add(this.cboCsvColumnSign);
            this.grpStorageCsvOptions.Controls.Add(this.labDecimalSeparator);
            this.grpStorageCsvOptions.Controls.Add(this.cboCsvDecimalSign);
            this.grpStorageCsvOptions.Location = new System.Drawing.Point(3, 3);
            this.grpStorageCsvOptions.Name = "grpStorageCsvOptions";
            this.grpStorageCsvOptions.Size = new System.Drawing.Size(686, 102);
            this.grpStorageCsvOptions.TabIndex = 0;
            this.grpStorageCsvOptions.TabStop = false;
            this.grpStorageCsvOptions.Text = "CSV-Exporteinstellungen";
            // 
            // labColumnSeparator
            // 
            this.labColumnSeparator.AutoSize = true;
            this.labColumnSeparator.Location = new System.Drawing.Point(23, 59);
            this.labColumnSeparator.Name = "labColumnSeparator";
            this.labColumnSeparator.Size = new System.Drawing.Size(104, 13);
            this.labColumnSeparator.TabIndex = 3;
            this.labColumnSeparator.Text = "Spaltentrennzeichen";
            // 
            // cboCsvColumnSign
            // 
            this.cboCsvColumnSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCsvColumnSign.FormattingEnabled = true;
            this.cboCsvColumnSign.Items.AddRange(new object[] {
            ";"});
            this.cboCsvColumnSign.Location = new System.Drawing.Point(221, 56);
            this.cboCsvColumnSign.Name = "cboCsvColumnSign";
            this.cboCsvColumnSign.Size = new System.Drawing.Size(147, 21);
            this.cboCsvColumnSign.TabIndex = 2;
            // 
            // labDecimalSeparator
            // 
            this.labDecimalSeparator.AutoSize = true;
            this.labDecimalSeparator.Location = new System.Drawing.Point(23, 32);
            this.labDecimalSeparator.Name = "labDecimalSeparator";
            this.labDecimalSeparator.Size = new System.Drawing.Size(105, 13);
            this.labDecimalSeparator.TabIndex = 1;
            this.labDecimalSeparator.Text = "Dezimaltrennzeichen";
            // 
            // cboCsvDecimalSign
            // 
            this.cboCsvDecimalSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCsvDecimalSign.FormattingEnabled = true;
            this.cboCsvDecimalSign.Items.AddRange(new object[] {
            ".",
            ","});
            this.cboCsvDecimalSign.Location = new System.Drawing.Point(221, 29);
            this.cboCsvDecimalSign.Name = "cboCsvDecimalSign";
            this.cboCsvDecimalSign.Size = new System.Drawing.Size(147, 21);
            this.cboCsvDecimalSign.TabIndex = 0;
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.grpDatabaseConnections);
            this.tabDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Size = new System.Drawing.Size(692, 274);
            this.tabDatabase.TabIndex = 4;
            this.tabDatabase.Text = "Datenbank Optionen";
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // grpDatabaseConnections
            // 
            this.grpDatabaseConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDatabaseConnections.Controls.Add(this.labConnectionString);
            this.grpDatabaseConnections.Controls.Add(this.txtConnectionString);
            this.grpDatabaseConnections.Controls.Add(this.cmdDatabaseConnectionTest);
            this.grpDatabaseConnections.Location = new System.Drawing.Point(6, 6);
            this.grpDatabaseConnections.Name = "grpDatabaseConnections";
            this.grpDatabaseConnections.Size = new System.Drawing.Size(1123, 128);
            this.grpDatabaseConnections.TabIndex = 43;
            this.grpDatabaseConnections.TabStop = false;
            this.grpDatabaseConnections.Text = "Datenbank Verbindungen";
            // 
            // labConnectionString
            // 
            this.labConnectionString.AutoSize = true;
            this.labConnectionString.Location = new System.Drawing.Point(19, 27);
            this.labConnectionString.Name = "labConnectionString";
            this.labConnectionString.Size = new System.Drawing.Size(131, 13);
            this.labConnectionString.TabIndex = 31;
            this.labConnectionString.Text = "Verbindungsszeichenfolge";
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(19, 43);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(416, 20);
            this.txtConnectionString.TabIndex = 29;
            this.txtConnectionString.Text = "dbhost.example\\SQLEXPRESS;Initial Catalog=curvedata;Integrated Security=True";
            // 
            // cmdDatabaseConnectionTest
            // 
            this.cmdDatabaseConnectionTest.Location = new System.Drawing.Point(441, 41);
            this.cmdDatabaseConnectionTest.Name = "cmdDatabaseConnectionTest";
            this.cmdDatabaseConnectionTest.Size = new System.Drawing.Size(123, 24);
            this.cmdDatabaseConnectionTest.TabIndex = 30;
            this.cmdDatabaseConnectionTest.Text = "Verbindung testen";
            this.cmdDatabaseConnectionTest.Click += new System.EventHandler(this.cmdDatabaseConnectionTest_Click);
            // 
            // tpDrucker
            // 
            this.tpDrucker.Controls.Add(this.grpFootnote);
            this.tpDrucker.Controls.Add(this.grpDruckerBitmap);
            this.tpDrucker.Controls.Add(this.grpDruckerauswahl);
            this.tpDrucker.Location = new System.Drawing.Point(4, 22);
            this.tpDrucker.Name = "tpDrucker";
            this.tpDrucker.Size = new System.Drawing.Size(715, 367);
            this.tpDrucker.TabIndex = 4;
            this.tpDrucker.Text = "Drucker";
            this.tpDrucker.UseVisualStyleBackColor = true;
            // 
            // grpFootnote
            // 
            this.grpFootnote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFootnote.Controls.Add(this.txtFootnote);
            this.grpFootnote.Location = new System.Drawing.Point(3, 184);
            this.grpFootnote.Name = "grpFootnote";
            this.grpFootnote.Size = new System.Drawing.Size(707, 53);
            this.grpFootnote.TabIndex = 2;
            this.grpFootnote.TabStop = false;
            this.grpFootnote.Text = "Fußnotentext für Protokollausdruck";
            // 
            // txtFootnote
            // 
            this.txtFootnote.Location = new System.Drawing.Point(24, 24);
            this.txtFootnote.Name = "txtFootnote";
            this.txtFootnote.Size = new System.Drawing.Size(618, 20);
            this.txtFootnote.TabIndex = 0;
            // 
            // grpDruckerBitmap
            // 
            this.grpDruckerBitmap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDruckerBitmap.Controls.Add(this.labDruckerBitmapText);
            this.grpDruckerBitmap.Controls.Add(this.cmdBitmapEntfernen);
            this.grpDruckerBitmap.Controls.Add(this.cmdBitmapAendern);
            this.grpDruckerBitmap.Controls.Add(this.picBitmap);
            this.grpDruckerBitmap.Location = new System.Drawing.Point(3, 81);
            this.grpDruckerBitmap.Name = "grpDruckerBitmap";
            this.grpDruckerBitmap.Size = new System.Drawing.Size(707, 97);
            this.grpDruckerBitmap.TabIndex = 1;
            this.grpDruckerBitmap.TabStop = false;
            this.grpDruckerBitmap.Text = "Bitmap für Berichte";
            // 
            // labDruckerBitmapText
            // 
            this.labDruckerBitmapText.Location = new System.Drawing.Point(216, 24);
            this.labDruckerBitmapText.Name = "labDruckerBitmapText";
            this.labDruckerBitmapText.Size = new System.Drawing.Size(216, 64);
            this.labDruckerBitmapText.TabIndex = 3;
            this.labDruckerBitmapText.Text = "Dieses Bitmap wird beim Ausdruck von Gerätekonfigurations-Berichten verwendet. Si" +
    "e können hier Ihr eigenes Logo als Bitmapdatei auswählen.";
            // 
            // cmdBitmapEntfernen
            // 
            this.cmdBitmapEntfernen.Enabled = false;
            this.cmdBitmapEntfernen.Location = new System.Drawing.Point(112, 64);
            this.cmdBitmapEntfernen.Name = "cmdBitmapEntfernen";
            this.cmdBitmapEntfernen.Size = new System.Drawing.Size(88, 24);
            this.cmdBitmapEntfernen.TabIndex = 3;
            this.cmdBitmapEntfernen.Text = "Standard";
            this.cmdBitmapEntfernen.Click += new System.EventHandler(this.cmdBitmapEntfernen_Click);
            // 
            // cmdBitmapAendern
            // 
            this.cmdBitmapAendern.Enabled = false;
            this.cmdBitmapAendern.Location = new System.Drawing.Point(112, 24);
            this.cmdBitmapAendern.Name = "cmdBitmapAendern";
            this.cmdBitmapAendern.Size = new System.Drawing.Size(88, 24);
            this.cmdBitmapAendern.TabIndex = 2;
            this.cmdBitmapAendern.Text = "Ändern...";
            this.cmdBitmapAendern.Click += new System.EventHandler(this.cmdBitmapAendern_Click);
            // 
            // picBitmap
            // 
            this.picBitmap.Image = ((System.Drawing.Image)(resources.GetObject("picBitmap.Image")));
            this.picBitmap.Location = new System.Drawing.Point(24, 24);
            this.picBitmap.Name = "picBitmap";
            this.picBitmap.Size = new System.Drawing.Size(64, 64);
            this.picBitmap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBitmap.TabIndex = 0;
            this.picBitmap.TabStop = false;
            // 
            // grpDruckerauswahl
            // 
            this.grpDruckerauswahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDruckerauswahl.Controls.Add(this.cboPrinter);
            this.grpDruckerauswahl.Controls.Add(this.labAktuellerDrucker);
            this.grpDruckerauswahl.Location = new System.Drawing.Point(3, 3);
            this.grpDruckerauswahl.Name = "grpDruckerauswahl";
            this.grpDruckerauswahl.Size = new System.Drawing.Size(707, 72);
            this.grpDruckerauswahl.TabIndex = 0;
            this.grpDruckerauswahl.TabStop = false;
            this.grpDruckerauswahl.Text = "Druckerauswahl";
            // 
            // cboPrinter
            // 
            this.cboPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinter.FormattingEnabled = true;
            this.cboPrinter.Location = new System.Drawing.Point(27, 40);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(615, 21);
            this.cboPrinter.TabIndex = 5;
            // 
            // labAktuellerDrucker
            // 
            this.labAktuellerDrucker.AutoSize = true;
            this.labAktuellerDrucker.Location = new System.Drawing.Point(24, 24);
            this.labAktuellerDrucker.Name = "labAktuellerDrucker";
            this.labAktuellerDrucker.Size = new System.Drawing.Size(112, 13);
            this.labAktuellerDrucker.TabIndex = 4;
            this.labAktuellerDrucker.Text = "Ausgewählter Drucker";
            // 
            // tpSicherheit
            // 
            this.tpSicherheit.Controls.Add(this.tab_Security);
            this.tpSicherheit.Location = new System.Drawing.Point(4, 22);
            this.tpSicherheit.Name = "tpSicherheit";
            this.tpSicherheit.Size = new System.Drawing.Size(715, 367);
            this.tpSicherheit.TabIndex = 2;
            this.tpSicherheit.Text = "Sicherheit";
            this.tpSicherheit.UseVisualStyleBackColor = true;
            // 
            // tab_Security
            // 
            this.tab_Security.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Security.Controls.Add(this.Sec_tp_Master);
            this.tab_Security.Controls.Add(this.Sec_tp_UserRechte);
            this.tab_Security.Location = new System.Drawing.Point(3, 3);
            this.tab_Security.Name = "tab_Security";
            this.tab_Security.SelectedIndex = 0;
            this.tab_Security.Size = new System.Drawing.Size(697, 295);
            this.tab_Security.TabIndex = 9;
            // 
            // Sec_tp_Master
            // 
            this.Sec_tp_Master.Controls.Add(this.grpMasterEinstellungen);
            this.Sec_tp_Master.Location = new System.Drawing.Point(4, 22);
            this.Sec_tp_Master.Name = "Sec_tp_Master";
            this.Sec_tp_Master.Padding = new System.Windows.Forms.Padding(3);
            this.Sec_tp_Master.Size = new System.Drawing.Size(689, 269);
            this.Sec_tp_Master.TabIndex = 0;
            this.Sec_tp_Master.Text = "Mastereinstellungen";
            this.Sec_tp_Master.UseVisualStyleBackColor = true;
            // 
            // grpMasterEinstellungen
            // 
            this.grpMasterEinstellungen.Controls.Add(this.cmdMasterPwdKill);
            this.grpMasterEinstellungen.Controls.Add(this.Sec_gb_NormUserRights);
            this.grpMasterEinstellungen.Controls.Add(this.cbSecExtendetUserSecurity);
            this.grpMasterEinstellungen.Controls.Add(this.cmdMasterPwdChange);
            this.grpMasterEinstellungen.Controls.Add(this.labPasswortManipuliert);
            this.grpMasterEinstellungen.Controls.Add(this.labMasterpasswort);
            this.grpMasterEinstellungen.Controls.Add(this.txtMasterpasswort);
            this.grpMasterEinstellungen.Controls.Add(this.labFirma);
            this.grpMasterEinstellungen.Controls.Add(this.labName);
            this.grpMasterEinstellungen.Controls.Add(this.txtFirma);
            this.grpMasterEinstellungen.Controls.Add(this.txtMasterName);
            this.grpMasterEinstellungen.Location = new System.Drawing.Point(9, 3);
            this.grpMasterEinstellungen.Name = "grpMasterEinstellungen";
            this.grpMasterEinstellungen.Size = new System.Drawing.Size(531, 260);
            this.grpMasterEinstellungen.TabIndex = 1;
            this.grpMasterEinstellungen.TabStop = false;
            this.grpMasterEinstellungen.Text = "Einstellungen";
            // 
            // cmdMasterPwdKill
            // 
            this.cmdMasterPwdKill.Location = new System.Drawing.Point(16, 211);
            this.cmdMasterPwdKill.Name = "cmdMasterPwdKill";
            this.cmdMasterPwdKill.Size = new System.Drawing.Size(208, 24);
            this.cmdMasterPwdKill.TabIndex = 18;
            this.cmdMasterPwdKill.Text = "Sicherheitseinstellungen zurücksetzen";
            this.cmdMasterPwdKill.Click += new System.EventHandler(this.cmdMasterPwdKill_Click);
            // 
            // Sec_gb_NormUserRights
            // 
            this.Sec_gb_NormUserRights.Controls.Add(this.uctrlUserRightsNorm);
            this.Sec_gb_NormUserRights.Location = new System.Drawing.Point(268, 15);
            this.Sec_gb_NormUserRights.Name = "Sec_gb_NormUserRights";
            this.Sec_gb_NormUserRights.Size = new System.Drawing.Size(234, 228);
            this.Sec_gb_NormUserRights.TabIndex = 17;
            this.Sec_gb_NormUserRights.TabStop = false;
            this.Sec_gb_NormUserRights.Text = "User-Berechtigungen";
            // 
            // uctrlUserRightsNorm
            // 
            this.uctrlUserRightsNorm.Location = new System.Drawing.Point(9, 19);
            this.uctrlUserRightsNorm.Margin = new System.Windows.Forms.Padding(4);
            this.uctrlUserRightsNorm.Name = "uctrlUserRightsNorm";
            this.uctrlUserRightsNorm.Size = new System.Drawing.Size(219, 177);
            this.uctrlUserRightsNorm.TabIndex = 19;
            // 
            // cbSecExtendetUserSecurity
            // 
            this.cbSecExtendetUserSecurity.AutoSize = true;
            this.cbSecExtendetUserSecurity.Location = new System.Drawing.Point(16, 110);
            this.cbSecExtendetUserSecurity.Name = "cbSecExtendetUserSecurity";
            this.cbSecExtendetUserSecurity.Size = new System.Drawing.Size(170, 17);
            this.cbSecExtendetUserSecurity.TabIndex = 10;
            this.cbSecExtendetUserSecurity.Text = "Erweiterte Benutzerverwaltung";
            this.cbSecExtendetUserSecurity.UseVisualStyleBackColor = true;
            this.cbSecExtendetUserSecurity.CheckedChanged += new System.EventHandler(this.cbSecExtendetUserSecurity_CheckedChanged);
            // 
            // cmdMasterPwdChange
            // 
            this.cmdMasterPwdChange.Enabled = false;
            this.cmdMasterPwdChange.Location = new System.Drawing.Point(16, 179);
            this.cmdMasterPwdChange.Name = "cmdMasterPwdChange";
            this.cmdMasterPwdChange.Size = new System.Drawing.Size(109, 24);
            this.cmdMasterPwdChange.TabIndex = 9;
            this.cmdMasterPwdChange.Text = "Passwort ändern";
            this.cmdMasterPwdChange.Click += new System.EventHandler(this.cmdMasterPwdChange_Click);
            // 
            // labPasswortManipuliert
            // 
            this.labPasswortManipuliert.ForeColor = System.Drawing.Color.Red;
            this.labPasswortManipuliert.Location = new System.Drawing.Point(129, 143);
            this.labPasswortManipuliert.Name = "labPasswortManipuliert";
            this.labPasswortManipuliert.Size = new System.Drawing.Size(101, 31);
            this.labPasswortManipuliert.TabIndex = 8;
            this.labPasswortManipuliert.Text = "Das Passwort wurde manipuliert!";
            this.labPasswortManipuliert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labPasswortManipuliert.Visible = false;
            // 
            // labMasterpasswort
            // 
            this.labMasterpasswort.AutoSize = true;
            this.labMasterpasswort.Location = new System.Drawing.Point(16, 137);
            this.labMasterpasswort.Name = "labMasterpasswort";
            this.labMasterpasswort.Size = new System.Drawing.Size(85, 13);
            this.labMasterpasswort.TabIndex = 7;
            this.labMasterpasswort.Text = "Master-Passwort";
            // 
            // txtMasterpasswort
            // 
            this.txtMasterpasswort.Enabled = false;
            this.txtMasterpasswort.Location = new System.Drawing.Point(16, 153);
            this.txtMasterpasswort.Name = "txtMasterpasswort";
            this.txtMasterpasswort.PasswordChar = '*';
            this.txtMasterpasswort.Size = new System.Drawing.Size(96, 20);
            this.txtMasterpasswort.TabIndex = 2;
            // 
            // labFirma
            // 
            this.labFirma.Location = new System.Drawing.Point(16, 62);
            this.labFirma.Name = "labFirma";
            this.labFirma.Size = new System.Drawing.Size(112, 16);
            this.labFirma.TabIndex = 3;
            this.labFirma.Text = "Firma";
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(16, 23);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(112, 16);
            this.labName.TabIndex = 2;
            this.labName.Text = "Master-Name";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(16, 79);
            this.txtFirma.MaxLength = 30;
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(153, 20);
            this.txtFirma.TabIndex = 1;
            // 
            // txtMasterName
            // 
            this.txtMasterName.Location = new System.Drawing.Point(16, 40);
            this.txtMasterName.MaxLength = 30;
            this.txtMasterName.Name = "txtMasterName";
            this.txtMasterName.Size = new System.Drawing.Size(153, 20);
            this.txtMasterName.TabIndex = 0;
            // 
            // Sec_tp_UserRechte
            // 
            this.Sec_tp_UserRechte.Controls.Add(this.uctrlUserManagement);
            this.Sec_tp_UserRechte.Location = new System.Drawing.Point(4, 22);
            this.Sec_tp_UserRechte.Name = "Sec_tp_UserRechte";
            this.Sec_tp_UserRechte.Padding = new System.Windows.Forms.Padding(3);
            this.Sec_tp_UserRechte.Size = new System.Drawing.Size(689, 269);
            this.Sec_tp_UserRechte.TabIndex = 1;
            this.Sec_tp_UserRechte.Text = "Benutzerverwaltung";
            this.Sec_tp_UserRechte.UseVisualStyleBackColor = true;
            // 
            // uctrlUserManagement
            // 
            this.uctrlUserManagement.Location = new System.Drawing.Point(6, 6);
            this.uctrlUserManagement.Margin = new System.Windows.Forms.Padding(4);
            this.uctrlUserManagement.Name = "uctrlUserManagement";
            this.uctrlUserManagement.Size = new System.Drawing.Size(513, 249);
            this.uctrlUserManagement.TabIndex = 0;
            // 
            // tpDarstellung
            // 
            this.tpDarstellung.Controls.Add(this.grpDarstellungDiverse);
            this.tpDarstellung.Controls.Add(this.grpDarstellungMeldungstexte);
            this.tpDarstellung.Controls.Add(this.chkShowOnlyUsedPorts);
            this.tpDarstellung.Location = new System.Drawing.Point(4, 22);
            this.tpDarstellung.Name = "tpDarstellung";
            this.tpDarstellung.Size = new System.Drawing.Size(715, 367);
            this.tpDarstellung.TabIndex = 5;
            this.tpDarstellung.Text = "Darstellung";
            this.tpDarstellung.UseVisualStyleBackColor = true;
            // 
            // grpDarstellungDiverse
            // 
            this.grpDarstellungDiverse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDarstellungDiverse.Controls.Add(this.chkShowOrdersheet);
            this.grpDarstellungDiverse.Location = new System.Drawing.Point(3, 111);
            this.grpDarstellungDiverse.Name = "grpDarstellungDiverse";
            this.grpDarstellungDiverse.Size = new System.Drawing.Size(707, 78);
            this.grpDarstellungDiverse.TabIndex = 4;
            this.grpDarstellungDiverse.TabStop = false;
            this.grpDarstellungDiverse.Text = "Diverse Einstellungen";
            // 
            // chkShowOrdersheet
            // 
            this.chkShowOrdersheet.Location = new System.Drawing.Point(15, 19);
            this.chkShowOrdersheet.Name = "chkShowOrdersheet";
            this.chkShowOrdersheet.Size = new System.Drawing.Size(646, 22);
            this.chkShowOrdersheet.TabIndex = 3;
            this.chkShowOrdersheet.Text = "Daten von Auftragsblatt aus DIGIFORCE 9307 bei Darstellung, Druck und Export verw" +
    "enden";
            // 
            // grpDarstellungMeldungstexte
            // 
            this.grpDarstellungMeldungstexte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkMessageUploadDownload);
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkMessageChangedDeviceList);
            this.grpDarstellungMeldungstexte.Controls.Add(this.chkDarstellungMeldungstexteAenderungen);
            this.grpDarstellungMeldungstexte.Location = new System.Drawing.Point(3, 3);
            this.grpDarstellungMeldungstexte.Name = "grpDarstellungMeldungstexte";
            this.grpDarstellungMeldungstexte.Size = new System.Drawing.Size(707, 102);
            this.grpDarstellungMeldungstexte.TabIndex = 0;
            this.grpDarstellungMeldungstexte.TabStop = false;
            this.grpDarstellungMeldungstexte.Text = "Meldungstexte";
            // 
            // chkMessageUploadDownload
            // 
            this.chkMessageUploadDownload.Location = new System.Drawing.Point(15, 66);
            this.chkMessageUploadDownload.Name = "chkMessageUploadDownload";
            this.chkMessageUploadDownload.Size = new System.Drawing.Size(509, 26);
            this.chkMessageUploadDownload.TabIndex = 4;
            this.chkMessageUploadDownload.Text = "Sicherheitsfrage vor einem Geräteparameter Upload / Download";
            // 
            // chkMessageChangedDeviceList
            // 
            this.chkMessageChangedDeviceList.Location = new System.Drawing.Point(15, 40);
            this.chkMessageChangedDeviceList.Name = "chkMessageChangedDeviceList";
            this.chkMessageChangedDeviceList.Size = new System.Drawing.Size(509, 26);
            this.chkMessageChangedDeviceList.TabIndex = 3;
            this.chkMessageChangedDeviceList.Text = "Meldung wenn Programm beendet wird und geänderte Geräteliste noch nicht gespeicher" +
    "t wurde";
            // 
            // chkDarstellungMeldungstexteAenderungen
            // 
            this.chkDarstellungMeldungstexteAenderungen.Location = new System.Drawing.Point(15, 19);
            this.chkDarstellungMeldungstexteAenderungen.Name = "chkDarstellungMeldungstexteAenderungen";
            this.chkDarstellungMeldungstexteAenderungen.Size = new System.Drawing.Size(416, 17);
            this.chkDarstellungMeldungstexteAenderungen.TabIndex = 1;
            this.chkDarstellungMeldungstexteAenderungen.Text = "Meldung beim Verwerfen von nicht gespeicherten Änderungen";
            // 
            // chkShowOnlyUsedPorts
            // 
            this.chkShowOnlyUsedPorts.Location = new System.Drawing.Point(27, 291);
            this.chkShowOnlyUsedPorts.Name = "chkShowOnlyUsedPorts";
            this.chkShowOnlyUsedPorts.Size = new System.Drawing.Size(416, 17);
            this.chkShowOnlyUsedPorts.TabIndex = 2;
            this.chkShowOnlyUsedPorts.Text = "Nur verwendete Schnittstellen in der Geräteliste anzeigen";
            this.chkShowOnlyUsedPorts.Visible = false;
            // 
            // tpLogging
            // 
            this.tpLogging.Controls.Add(this.grpSyslogSettings);
            this.tpLogging.Location = new System.Drawing.Point(4, 22);
            this.tpLogging.Name = "tpLogging";
            this.tpLogging.Size = new System.Drawing.Size(715, 367);
            this.tpLogging.TabIndex = 7;
            this.tpLogging.Text = "Syslog";
            this.tpLogging.UseVisualStyleBackColor = true;
            // 
            // grpSyslogSettings
            // 
            this.grpSyslogSettings.Controls.Add(this.clbSyslogLogInformations);
            this.grpSyslogSettings.Location = new System.Drawing.Point(16, 16);
            this.grpSyslogSettings.Name = "grpSyslogSettings";
            this.grpSyslogSettings.Size = new System.Drawing.Size(531, 219);
            this.grpSyslogSettings.TabIndex = 1;
            this.grpSyslogSettings.TabStop = false;
            this.grpSyslogSettings.Text = "Gespeicherte Informationen";
            // 
            // clbSyslogLogInformations
            // 
            this.clbSyslogLogInformations.FormattingEnabled = true;
            this.clbSyslogLogInformations.Items.AddRange(new object[] {
            "Programmfunktionen",
            "Warnungen",
            "Fehler",
            "Spontanmeldungen",
            "eingehende SPS-Kommandos",
            "Änderungen der Geräteliste"});
            this.clbSyslogLogInformations.Location = new System.Drawing.Point(19, 19);
            this.clbSyslogLogInformations.Name = "clbSyslogLogInformations";
            this.clbSyslogLogInformations.Size = new System.Drawing.Size(259, 109);
            this.clbSyslogLogInformations.TabIndex = 0;
            // 
            // tpGeraeteparametrierung
            // 
            this.tpGeraeteparametrierung.Controls.Add(this.grpGeraeteparametrierungSettings);
            this.tpGeraeteparametrierung.Location = new System.Drawing.Point(4, 22);
            this.tpGeraeteparametrierung.Name = "tpGeraeteparametrierung";
            this.tpGeraeteparametrierung.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeraeteparametrierung.Size = new System.Drawing.Size(715, 367);
            this.tpGeraeteparametrierung.TabIndex = 8;
            this.tpGeraeteparametrierung.Text = "Geräteparametrierung";
            this.tpGeraeteparametrierung.UseVisualStyleBackColor = true;
            // 
            // grpGeraeteparametrierungSettings
            // 
            this.grpGeraeteparametrierungSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeraeteparametrierungSettings.Controls.Add(this.cboDeviceProgsHandling);
            this.grpGeraeteparametrierungSettings.Controls.Add(this.cboDeviceProgsBackupHandling);
            this.grpGeraeteparametrierungSettings.Controls.Add(this.labParamSettingBackupParameter);
            this.grpGeraeteparametrierungSettings.Controls.Add(this.labParamSettingOnlineParameter);
            this.grpGeraeteparametrierungSettings.Location = new System.Drawing.Point(6, 6);
            this.grpGeraeteparametrierungSettings.Name = "grpGeraeteparametrierungSettings";
            this.grpGeraeteparametrierungSettings.Size = new System.Drawing.Size(703, 128);
            this.grpGeraeteparametrierungSettings.TabIndex = 13;
            this.grpGeraeteparametrierungSettings.TabStop = false;
            this.grpGeraeteparametrierungSettings.Text = "Einstellungen";
            // 
            // cboDeviceProgsHandling
            // 
            this.cboDeviceProgsHandling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceProgsHandling.FormattingEnabled = true;
            this.cboDeviceProgsHandling.Location = new System.Drawing.Point(26, 89);
            this.cboDeviceProgsHandling.Name = "cboDeviceProgsHandling";
            this.cboDeviceProgsHandling.Size = new System.Drawing.Size(592, 21);
            this.cboDeviceProgsHandling.TabIndex = 10;
            // 
            // cboDeviceProgsBackupHandling
            // 
            this.cboDeviceProgsBackupHandling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceProgsBackupHandling.FormattingEnabled = true;
            this.cboDeviceProgsBackupHandling.Location = new System.Drawing.Point(26, 40);
            this.cboDeviceProgsBackupHandling.Name = "cboDeviceProgsBackupHandling";
            this.cboDeviceProgsBackupHandling.Size = new System.Drawing.Size(592, 21);
            this.cboDeviceProgsBackupHandling.TabIndex = 12;
            // 
            // labParamSettingBackupParameter
            // 
            this.labParamSettingBackupParameter.AutoSize = true;
            this.labParamSettingBackupParameter.Location = new System.Drawing.Point(22, 24);
            this.labParamSettingBackupParameter.Name = "labParamSettingBackupParameter";
            this.labParamSettingBackupParameter.Size = new System.Drawing.Size(316, 13);
            this.labParamSettingBackupParameter.TabIndex = 11;
            this.labParamSettingBackupParameter.Text = "Verfahrensweise beim Download von Geräteparametern (Backup)";
            // 
            // labParamSettingOnlineParameter
            // 
            this.labParamSettingOnlineParameter.AutoSize = true;
            this.labParamSettingOnlineParameter.Location = new System.Drawing.Point(22, 73);
            this.labParamSettingOnlineParameter.Name = "labParamSettingOnlineParameter";
            this.labParamSettingOnlineParameter.Size = new System.Drawing.Size(215, 13);
            this.labParamSettingOnlineParameter.TabIndex = 9;
            this.labParamSettingOnlineParameter.Text = "Verfahrensweise beim Parametrieren (online)";
            // 
            // tpMeasmode
            // 
            this.tpMeasmode.Controls.Add(this.tabControl1);
            this.tpMeasmode.Location = new System.Drawing.Point(4, 40);
            this.tpMeasmode.Name = "tpMeasmode";
            this.tpMeasmode.Size = new System.Drawing.Size(715, 349);
            this.tpMeasmode.TabIndex = 9;
            this.tpMeasmode.Text = "Messbetrieb";
            this.tpMeasmode.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMessbetriebAllgemeineEinstellungen);
            this.tabControl1.Controls.Add(this.tabMessbetriebAutostart);
            this.tabControl1.Controls.Add(this.tabMessbetriebDokumentation);
            this.tabControl1.Location = new System.Drawing.Point(9, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(696, 336);
            this.tabControl1.TabIndex = 10;
            // 
            // tabMessbetriebAllgemeineEinstellungen
            // 
            this.tabMessbetriebAllgemeineEinstellungen.Controls.Add(this.grpMeasmodeSettings);
            this.tabMessbetriebAllgemeineEinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tabMessbetriebAllgemeineEinstellungen.Name = "tabMessbetriebAllgemeineEinstellungen";
            this.tabMessbetriebAllgemeineEinstellungen.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessbetriebAllgemeineEinstellungen.Size = new System.Drawing.Size(688, 310);
            this.tabMessbetriebAllgemeineEinstellungen.TabIndex = 0;
            this.tabMessbetriebAllgemeineEinstellungen.Text = "Allgemeine Einstellungen";
            this.tabMessbetriebAllgemeineEinstellungen.UseVisualStyleBackColor = true;
            // 
            // grpMeasmodeSettings
            // 
            this.grpMeasmodeSettings.Controls.Add(this.chkIgnoreDeviceErrosWhileMeasmodeStart);
            this.grpMeasmodeSettings.Controls.Add(this.chkBeendenWennFehlerBeiProtokollSpeichern);
            this.grpMeasmodeSettings.Controls.Add(this.chkSetReadyBeforeDocumentation);
            this.grpMeasmodeSettings.Controls.Add(this.chkMeasmodeStartMinimized);
            this.grpMeasmodeSettings.Controls.Add(this.nudMeasmodeCurvenFamilyCount);
            this.grpMeasmodeSettings.Controls.Add(this.labMeasmodeCurvenCharCounter);
            this.grpMeasmodeSettings.Controls.Add(this.chkMeasmodeAutosyncDeviceTime);
            this.grpMeasmodeSettings.Controls.Add(this.labSimpleMeasmodeInfo);
            this.grpMeasmodeSettings.Controls.Add(this.chkSimpleMeasmode);
            this.grpMeasmodeSettings.Location = new System.Drawing.Point(6, 6);
            this.grpMeasmodeSettings.Name = "grpMeasmodeSettings";
            this.grpMeasmodeSettings.Size = new System.Drawing.Size(676, 216);
            this.grpMeasmodeSettings.TabIndex = 0;
            this.grpMeasmodeSettings.TabStop = false;
            this.grpMeasmodeSettings.Text = "Einstellungen";
            // 
            // chkIgnoreDeviceErrosWhileMeasmodeStart
            // 
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.AutoSize = true;
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.Location = new System.Drawing.Point(28, 187);
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.Name = "chkIgnoreDeviceErrosWhileMeasmodeStart";
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.Size = new System.Drawing.Size(280, 17);
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.TabIndex = 12;
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.Text = "Gerätefehler beim Starten des Messbetriebs ignorieren";
            this.chkIgnoreDeviceErrosWhileMeasmodeStart.UseVisualStyleBackColor = true;
            // 
            // chkBeendenWennFehlerBeiProtokollSpeichern
            // 
            this.chkBeendenWennFehlerBeiProtokollSpeichern.AutoSize = true;
            this.chkBeendenWennFehlerBeiProtokollSpeichern.Location = new System.Drawing.Point(51, 136);
            this.chkBeendenWennFehlerBeiProtokollSpeichern.Name = "chkBeendenWennFehlerBeiProtokollSpeichern";
            this.chkBeendenWennFehlerBeiProtokollSpeichern.Size = new System.Drawing.Size(358, 17);
            this.chkBeendenWennFehlerBeiProtokollSpeichern.TabIndex = 11;
            this.chkBeendenWennFehlerBeiProtokollSpeichern.Text = "Messbetrieb beenden wenn Fehler beim Speichern des Messprotokolls";
            this.chkBeendenWennFehlerBeiProtokollSpeichern.UseVisualStyleBackColor = true;
            this.chkBeendenWennFehlerBeiProtokollSpeichern.CheckedChanged += new System.EventHandler(this.chkBeendenWennFehlerBeiProtokollSpeichern_CheckedChanged);
            // 
            // chkSetReadyBeforeDocumentation
            // 
            this.chkSetReadyBeforeDocumentation.AutoSize = true;
            this.chkSetReadyBeforeDocumentation.Location = new System.Drawing.Point(28, 113);
            this.chkSetReadyBeforeDocumentation.Name = "chkSetReadyBeforeDocumentation";
            this.chkSetReadyBeforeDocumentation.Size = new System.Drawing.Size(493, 17);
            this.chkSetReadyBeforeDocumentation.TabIndex = 10;
            this.chkSetReadyBeforeDocumentation.Text = "Ready-Signal VOR Durchführung der Dokumentation (Protokollerstellung, Export) setz" +
    "en (Standard)";
            this.chkSetReadyBeforeDocumentation.UseVisualStyleBackColor = true;
            this.chkSetReadyBeforeDocumentation.CheckedChanged += new System.EventHandler(this.chkSetReadyBeforeDocumentation_CheckedChanged);
            // 
            // chkMeasmodeStartMinimized
            // 
            this.chkMeasmodeStartMinimized.AutoSize = true;
            this.chkMeasmodeStartMinimized.Location = new System.Drawing.Point(28, 91);
            this.chkMeasmodeStartMinimized.Name = "chkMeasmodeStartMinimized";
            this.chkMeasmodeStartMinimized.Size = new System.Drawing.Size(160, 17);
            this.chkMeasmodeStartMinimized.TabIndex = 9;
            this.chkMeasmodeStartMinimized.Text = "Messbetrieb Minimert starten";
            this.chkMeasmodeStartMinimized.UseVisualStyleBackColor = true;
            // 
            // nudMeasmodeCurvenFamilyCount
            // 
            this.nudMeasmodeCurvenFamilyCount.Location = new System.Drawing.Point(28, 161);
            this.nudMeasmodeCurvenFamilyCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMeasmodeCurvenFamilyCount.Name = "nudMeasmodeCurvenFamilyCount";
            this.nudMeasmodeCurvenFamilyCount.Size = new System.Drawing.Size(60, 20);
            this.nudMeasmodeCurvenFamilyCount.TabIndex = 6;
            // 
            // labMeasmodeCurvenCharCounter
            // 
            this.labMeasmodeCurvenCharCounter.AutoSize = true;
            this.labMeasmodeCurvenCharCounter.Location = new System.Drawing.Point(94, 165);
            this.labMeasmodeCurvenCharCounter.Name = "labMeasmodeCurvenCharCounter";
            this.labMeasmodeCurvenCharCounter.Size = new System.Drawing.Size(231, 13);
            this.labMeasmodeCurvenCharCounter.TabIndex = 5;
            this.labMeasmodeCurvenCharCounter.Text = "Anzahl Kurvenschar während des Messbetriebs";
            // 
            // chkMeasmodeAutosyncDeviceTime
            // 
            this.chkMeasmodeAutosyncDeviceTime.AutoSize = true;
            this.chkMeasmodeAutosyncDeviceTime.Location = new System.Drawing.Point(28, 68);
            this.chkMeasmodeAutosyncDeviceTime.Name = "chkMeasmodeAutosyncDeviceTime";
            this.chkMeasmodeAutosyncDeviceTime.Size = new System.Drawing.Size(322, 17);
            this.chkMeasmodeAutosyncDeviceTime.TabIndex = 2;
            this.chkMeasmodeAutosyncDeviceTime.Text = "DIGIFORCE Uhrzeit beim Starten des Messbetriebs abgleichen";
            this.chkMeasmodeAutosyncDeviceTime.UseVisualStyleBackColor = true;
            // 
            // labSimpleMeasmodeInfo
            // 
            this.labSimpleMeasmodeInfo.AutoSize = true;
            this.labSimpleMeasmodeInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labSimpleMeasmodeInfo.Location = new System.Drawing.Point(48, 46);
            this.labSimpleMeasmodeInfo.Name = "labSimpleMeasmodeInfo";
            this.labSimpleMeasmodeInfo.Size = new System.Drawing.Size(511, 13);
            this.labSimpleMeasmodeInfo.TabIndex = 1;
            this.labSimpleMeasmodeInfo.Text = "Hinweis: Vereinfachter Messbetrieb kann nur aktiviert werden, wenn Gerätegruppe " +
    "A und B nicht belegt ist!";
            // 
            // chkSimpleMeasmode
            // 
            this.chkSimpleMeasmode.AutoSize = true;
            this.chkSimpleMeasmode.Location = new System.Drawing.Point(28, 28);
            this.chkSimpleMeasmode.Name = "chkSimpleMeasmode";
            this.chkSimpleMeasmode.Size = new System.Drawing.Size(297, 17);
            this.chkSimpleMeasmode.TabIndex = 0;
            this.chkSimpleMeasmode.Text = "Vereinfachter Messbetrieb ohne Gerätegruppe anwenden";
            this.chkSimpleMeasmode.UseVisualStyleBackColor = true;
            // 
            // tabMessbetriebAutostart
            // 
            this.tabMessbetriebAutostart.Controls.Add(this.grpAutostart);
            this.tabMessbetriebAutostart.Location = new System.Drawing.Point(4, 22);
            this.tabMessbetriebAutostart.Name = "tabMessbetriebAutostart";
            this.tabMessbetriebAutostart.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessbetriebAutostart.Size = new System.Drawing.Size(688, 310);
            this.tabMessbetriebAutostart.TabIndex = 1;
            this.tabMessbetriebAutostart.Text = "Autostart";
            // 
            // grpAutostart
            // 
            this.grpAutostart.Controls.Add(this.cmdCreateAutostartCU);
            this.grpAutostart.Controls.Add(this.labAutostartDelay);
            this.grpAutostart.Controls.Add(this.cmdCreateAutostartAU);
            this.grpAutostart.Controls.Add(this.numAutostartDelay);
            this.grpAutostart.Location = new System.Drawing.Point(6, 6);
            this.grpAutostart.Name = "grpAutostart";
            this.grpAutostart.Size = new System.Drawing.Size(676, 113);
            this.grpAutostart.TabIndex = 9;
            this.grpAutostart.TabStop = false;
            this.grpAutostart.Text = "Autostart Messbetrieb";
            // 
            // cmdCreateAutostartCU
            // 
            this.cmdCreateAutostartCU.Location = new System.Drawing.Point(18, 19);
            this.cmdCreateAutostartCU.Name = "cmdCreateAutostartCU";
            this.cmdCreateAutostartCU.Size = new System.Drawing.Size(611, 26);
            this.cmdCreateAutostartCU.TabIndex = 1;
            this.cmdCreateAutostartCU.Text = "Autostartverknüpfung derzeitiger Benutzer für DigiControl Messbetrieb erstellen!";
            this.cmdCreateAutostartCU.UseVisualStyleBackColor = true;
            this.cmdCreateAutostartCU.Click += new System.EventHandler(this.cmdCreateAutostartCU_Click);
            // 
            // labAutostartDelay
            // 
            this.labAutostartDelay.AutoSize = true;
            this.labAutostartDelay.Location = new System.Drawing.Point(84, 87);
            this.labAutostartDelay.Name = "labAutostartDelay";
            this.labAutostartDelay.Size = new System.Drawing.Size(349, 13);
            this.labAutostartDelay.TabIndex = 8;
            this.labAutostartDelay.Text = "Sekunden Verzögerungszeit beim Autostart des DigiControl Messbetriebs";
            // 
            // cmdCreateAutostartAU
            // 
            this.cmdCreateAutostartAU.Location = new System.Drawing.Point(18, 51);
            this.cmdCreateAutostartAU.Name = "cmdCreateAutostartAU";
            this.cmdCreateAutostartAU.Size = new System.Drawing.Size(611, 26);
            this.cmdCreateAutostartAU.TabIndex = 2;
            this.cmdCreateAutostartAU.Text = "Autostartverknüpfung ALLE Benutzerkonten für DigiControl Messbetrieb erstellen!";
            this.cmdCreateAutostartAU.UseVisualStyleBackColor = true;
            this.cmdCreateAutostartAU.Click += new System.EventHandler(this.cmdCreateAutostartAU_Click);
            // 
            // numAutostartDelay
            // 
            this.numAutostartDelay.Location = new System.Drawing.Point(18, 83);
            this.numAutostartDelay.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numAutostartDelay.Name = "numAutostartDelay";
            this.numAutostartDelay.Size = new System.Drawing.Size(60, 20);
            this.numAutostartDelay.TabIndex = 7;
            this.numAutostartDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // tabMessbetriebDokumentation
            // 
            this.tabMessbetriebDokumentation.Controls.Add(this.grpMessbetriebDokumentation);
            this.tabMessbetriebDokumentation.Location = new System.Drawing.Point(4, 22);
            this.tabMessbetriebDokumentation.Name = "tabMessbetriebDokumentation";
            this.tabMessbetriebDokumentation.Size = new System.Drawing.Size(688, 310);
            this.tabMessbetriebDokumentation.TabIndex = 2;
            this.tabMessbetriebDokumentation.Text = "Dokumentationsparameter";
            this.tabMessbetriebDokumentation.UseVisualStyleBackColor = true;
            // 
            // grpMessbetriebDokumentation
            // 
            this.grpMessbetriebDokumentation.Controls.Add(this.txtMessbetriebDokumentationsparameterEditOperatorName);
            this.grpMessbetriebDokumentation.Controls.Add(this.chkMessbetriebDokumentationsparameterEditOperatorName);
            this.grpMessbetriebDokumentation.Controls.Add(this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld);
            this.grpMessbetriebDokumentation.Controls.Add(this.labMessbetriebDokumentationsparameterEndezeichen);
            this.grpMessbetriebDokumentation.Controls.Add(this.cboMessbetriebDokumentationsparameterEndezeichen);
            this.grpMessbetriebDokumentation.Controls.Add(this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe);
            this.grpMessbetriebDokumentation.Controls.Add(this.chkMessbetriebDokumentationsparameter);
            this.grpMessbetriebDokumentation.Location = new System.Drawing.Point(8, 12);
            this.grpMessbetriebDokumentation.Name = "grpMessbetriebDokumentation";
            this.grpMessbetriebDokumentation.Size = new System.Drawing.Size(670, 138);
            this.grpMessbetriebDokumentation.TabIndex = 0;
            this.grpMessbetriebDokumentation.TabStop = false;
            // 
            // txtMessbetriebDokumentationsparameterEditOperatorName
            // 
            this.txtMessbetriebDokumentationsparameterEditOperatorName.Location = new System.Drawing.Point(50, 92);
            this.txtMessbetriebDokumentationsparameterEditOperatorName.Name = "txtMessbetriebDokumentationsparameterEditOperatorName";
            this.txtMessbetriebDokumentationsparameterEditOperatorName.Size = new System.Drawing.Size(131, 20);
            this.txtMessbetriebDokumentationsparameterEditOperatorName.TabIndex = 6;
            // 
            // chkMessbetriebDokumentationsparameterEditOperatorName
            // 
            this.chkMessbetriebDokumentationsparameterEditOperatorName.AutoSize = true;
            this.chkMessbetriebDokumentationsparameterEditOperatorName.Location = new System.Drawing.Point(33, 69);
            this.chkMessbetriebDokumentationsparameterEditOperatorName.Name = "chkMessbetriebDokumentationsparameterEditOperatorName";
            this.chkMessbetriebDokumentationsparameterEditOperatorName.Size = new System.Drawing.Size(138, 17);
            this.chkMessbetriebDokumentationsparameterEditOperatorName.TabIndex = 5;
            this.chkMessbetriebDokumentationsparameterEditOperatorName.Text = "Erfasser-Name editieren";
            this.chkMessbetriebDokumentationsparameterEditOperatorName.UseVisualStyleBackColor = true;
            this.chkMessbetriebDokumentationsparameterEditOperatorName.CheckedChanged += new System.EventHandler(this.chkMessbetriebDokumentationsparameterEditOperatorName_CheckedChanged);
            // 
            // chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld
            // 
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.AutoSize = true;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Location = new System.Drawing.Point(33, 46);
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Name = "chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld";
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Size = new System.Drawing.Size(307, 17);
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.TabIndex = 4;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.Text = "Alle Werte im Eingabefeld beim Eintritt in das Feld markieren";
            this.chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld.UseVisualStyleBackColor = true;
            // 
            // labMessbetriebDokumentationsparameterEndezeichen
            // 
            this.labMessbetriebDokumentationsparameterEndezeichen.AutoSize = true;
            this.labMessbetriebDokumentationsparameterEndezeichen.Location = new System.Drawing.Point(418, 22);
            this.labMessbetriebDokumentationsparameterEndezeichen.Name = "labMessbetriebDokumentationsparameterEndezeichen";
            this.labMessbetriebDokumentationsparameterEndezeichen.Size = new System.Drawing.Size(72, 13);
            this.labMessbetriebDokumentationsparameterEndezeichen.TabIndex = 3;
            this.labMessbetriebDokumentationsparameterEndezeichen.Text = "Endezeichen:";
            this.labMessbetriebDokumentationsparameterEndezeichen.Visible = false;
            // 
            // cboMessbetriebDokumentationsparameterEndezeichen
            // 
            this.cboMessbetriebDokumentationsparameterEndezeichen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMessbetriebDokumentationsparameterEndezeichen.FormattingEnabled = true;
            this.cboMessbetriebDokumentationsparameterEndezeichen.Items.AddRange(new object[] {
            "Enter (CR + LF)",
            "TAB"});
            this.cboMessbetriebDokumentationsparameterEndezeichen.Location = new System.Drawing.Point(500, 19);
            this.cboMessbetriebDokumentationsparameterEndezeichen.Name = "cboMessbetriebDokumentationsparameterEndezeichen";
            this.cboMessbetriebDokumentationsparameterEndezeichen.Size = new System.Drawing.Size(124, 21);
            this.cboMessbetriebDokumentationsparameterEndezeichen.TabIndex = 2;
            this.cboMessbetriebDokumentationsparameterEndezeichen.Visible = false;
            // 
            // chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe
            // 
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.AutoSize = true;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Location = new System.Drawing.Point(33, 23);
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Name = "chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe";
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Size = new System.Drawing.Size(359, 17);
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.TabIndex = 1;
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.Text = "Alle Werte im Eingabefeld nach Erkennen des Endezeichns markieren ";
            this.chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe.UseVisualStyleBackColor = true;
            // 
            // chkMessbetriebDokumentationsparameter
            // 
            this.chkMessbetriebDokumentationsparameter.AutoSize = true;
            this.chkMessbetriebDokumentationsparameter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chkMessbetriebDokumentationsparameter.Location = new System.Drawing.Point(16, 0);
            this.chkMessbetriebDokumentationsparameter.Name = "chkMessbetriebDokumentationsparameter";
            this.chkMessbetriebDokumentationsparameter.Size = new System.Drawing.Size(265, 17);
            this.chkMessbetriebDokumentationsparameter.TabIndex = 0;
            this.chkMessbetriebDokumentationsparameter.Text = "Eingabe Dokumentationsparameter im Messbetrieb";
            this.chkMessbetriebDokumentationsparameter.UseVisualStyleBackColor = false;
            this.chkMessbetriebDokumentationsparameter.CheckedChanged += new System.EventHandler(this.chkMessbetriebDokumentationsparameter_CheckedChanged);
            // 
            // nudMeasmodeCurvenFamyliCount
            // 
            this.nudMeasmodeCurvenFamyliCount.Location = new System.Drawing.Point(28, 111);
            this.nudMeasmodeCurvenFamyliCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMeasmodeCurvenFamyliCount.Name = "nudMeasmodeCurvenFamyliCount";
            this.nudMeasmodeCurvenFamyliCount.Size = new System.Drawing.Size(44, 20);
            this.nudMeasmodeCurvenFamyliCount.TabIndex = 6;
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.groupBox1);
            this.tpService.Location = new System.Drawing.Point(4, 40);
            this.tpService.Name = "tpService";
            this.tpService.Size = new System.Drawing.Size(715, 349);
            this.tpService.TabIndex = 11;
            this.tpService.Text = "Service";
            this.tpService.UseVisualStyleBackColor = true;
            // 
            // chkDbConnectionAutoupdate
            // 
            this.chkDbConnectionAutoupdate.AutoSize = true;
            this.chkDbConnectionAutoupdate.Location = new System.Drawing.Point(15, 27);
            this.chkDbConnectionAutoupdate.Name = "chkDbConnectionAutoupdate";
            this.chkDbConnectionAutoupdate.Size = new System.Drawing.Size(263, 17);
            this.chkDbConnectionAutoupdate.TabIndex = 30;
            this.chkDbConnectionAutoupdate.Text = "Automatisches Update des DB-Connection Strings";
            this.chkDbConnectionAutoupdate.UseVisualStyleBackColor = true;
            this.chkDbConnectionAutoupdate.CheckedChanged += new System.EventHandler(this.chkDbConnectionAutoupdate_CheckedChanged);
            // 
            // txtDbConnection
            // 
            this.txtDbConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDbConnection.Location = new System.Drawing.Point(15, 77);
            this.txtDbConnection.Name = "txtDbConnection";
            this.txtDbConnection.Size = new System.Drawing.Size(673, 20);
            this.txtDbConnection.TabIndex = 29;
            this.txtDbConnection.Visible = false;
            // 
            // cmdEditDbConnection
            // 
            this.cmdEditDbConnection.Location = new System.Drawing.Point(15, 50);
            this.cmdEditDbConnection.Name = "cmdEditDbConnection";
            this.cmdEditDbConnection.Size = new System.Drawing.Size(292, 21);
            this.cmdEditDbConnection.TabIndex = 28;
            this.cmdEditDbConnection.Text = "DB-Connection String bearbeiten";
            this.cmdEditDbConnection.UseVisualStyleBackColor = true;
            this.cmdEditDbConnection.Click += new System.EventHandler(this.cmdEditDbConnection_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDbConnectionAutoupdate);
            this.groupBox1.Controls.Add(this.cmdEditDbConnection);
            this.groupBox1.Controls.Add(this.txtDbConnection);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(707, 119);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Produktdatenbank";
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 456);
            this.Controls.Add(this.tabInterface);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Voreinstellungen";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.Controls.SetChildIndex(this.tabInterface, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.tabInterface.ResumeLayout(false);
            this.tpInternational.ResumeLayout(false);
            this.grpZahlen.ResumeLayout(false);
            this.grpZahlen.PerformLayout();
            this.grpSprache.ResumeLayout(false);
            this.grpSprache.PerformLayout();
            this.tpSchnittstelle.ResumeLayout(false);
            this.gbInterfaceConfiguration.ResumeLayout(false);
            this.gbInterfaceConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
            this.tpInterface.ResumeLayout(false);
            this.tpInterface.PerformLayout();
            this.grpSpsComm.ResumeLayout(false);
            this.grpSpsComm.PerformLayout();
            this.grpInterfaceSps.ResumeLayout(false);
            this.grpInterfaceSps.PerformLayout();
            this.panInterfaceSpsEthernet.ResumeLayout(false);
            this.panInterfaceSpsEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInterfaceSpsTcpPort)).EndInit();
            this.panInterfaceSpsSerial.ResumeLayout(false);
            this.panInterfaceSpsSerial.PerformLayout();
            this.tpDatenablage.ResumeLayout(false);
            this.tabStorageOverview.ResumeLayout(false);
            this.tabDirDataDirs.ResumeLayout(false);
            this.grpDatenverzeichnisse.ResumeLayout(false);
            this.grpDatenverzeichnisse.PerformLayout();
            this.tabDirArchive.ResumeLayout(false);
            this.grpArchivverzeichnisse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValuePairs)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.grpProgramDirs.ResumeLayout(false);
            this.grpProgramDirs.PerformLayout();
            this.tabCsv.ResumeLayout(false);
            this.grpExportFormat.ResumeLayout(false);
            this.grpExportFormat.PerformLayout();
            this.grpStorageCsvOptions.ResumeLayout(false);
            this.grpStorageCsvOptions.PerformLayout();
            this.tabDatabase.ResumeLayout(false);
            this.grpDatabaseConnections.ResumeLayout(false);
            this.grpDatabaseConnections.PerformLayout();
            this.tpDrucker.ResumeLayout(false);
            this.grpFootnote.ResumeLayout(false);
            this.grpFootnote.PerformLayout();
            this.grpDruckerBitmap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBitmap)).EndInit();
            this.grpDruckerauswahl.ResumeLayout(false);
            this.grpDruckerauswahl.PerformLayout();
            this.tpSicherheit.ResumeLayout(false);
            this.tab_Security.ResumeLayout(false);
            this.Sec_tp_Master.ResumeLayout(false);
            this.grpMasterEinstellungen.ResumeLayout(false);
            this.grpMasterEinstellungen.PerformLayout();
            this.Sec_gb_NormUserRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserRightsNorm)).EndInit();
            this.Sec_tp_UserRechte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlUserManagement)).EndInit();
            this.tpDarstellung.ResumeLayout(false);
            this.grpDarstellungDiverse.ResumeLayout(false);
            this.grpDarstellungMeldungstexte.ResumeLayout(false);
            this.tpLogging.ResumeLayout(false);
            this.grpSyslogSettings.ResumeLayout(false);
            this.tpGeraeteparametrierung.ResumeLayout(false);
            this.grpGeraeteparametrierungSettings.ResumeLayout(false);
            this.grpGeraeteparametrierungSettings.PerformLayout();
            this.tpMeasmode.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabMessbetriebAllgemeineEinstellungen.ResumeLayout(false);
            this.grpMeasmodeSettings.ResumeLayout(false);
            this.grpMeasmodeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasmodeCurvenFamilyCount)).EndInit();
            this.tabMessbetriebAutostart.ResumeLayout(false);
            this.grpAutostart.ResumeLayout(false);
            this.grpAutostart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutostartDelay)).EndInit();
            this.tabMessbetriebDokumentation.ResumeLayout(false);
            this.grpMessbetriebDokumentation.ResumeLayout(false);
            this.grpMessbetriebDokumentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeasmodeCurvenFamyliCount)).EndInit();
            this.tpService.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabInterface;
        public System.Windows.Forms.TabPage tpInternational;
        public System.Windows.Forms.GroupBox grpZahlen;
        public System.Windows.Forms.TextBox txtDezimaltrennzeichen;
        public System.Windows.Forms.Label labDezimaltrennzeichen;
        public System.Windows.Forms.GroupBox grpSprache;
        public System.Windows.Forms.TextBox txtOSCultureName;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboHelpLanguage;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboLanguage;
        public System.Windows.Forms.TextBox txtOSCultureDisplayName;
        public System.Windows.Forms.TextBox txtOSCultureCode;
        public System.Windows.Forms.Label labSpracheBetriebssystem;
        public System.Windows.Forms.Label labSpracheDerHilfe;
        public System.Windows.Forms.Label labProgrammsprache;
        public System.Windows.Forms.TabPage tpSchnittstelle;
        public System.Windows.Forms.GroupBox gbInterfaceConfiguration;
        public System.Windows.Forms.Label lbPerfomNewSearch;
        public System.Windows.Forms.CheckBox cbCorrection;
        public System.Windows.Forms.Label lbCorrection;
        public System.Windows.Forms.NumericUpDown numRepetitions;
        public System.Windows.Forms.NumericUpDown numTimeout;
        public System.Windows.Forms.Label lbTimeout;
        public System.Windows.Forms.Label lbRepetitions;
        public System.Windows.Forms.TabPage tpInterface;
        public System.Windows.Forms.CheckBox chkSpsCommActive;
        public System.Windows.Forms.GroupBox grpSpsComm;
        public System.Windows.Forms.CheckBox chkSpsCommSpontan;
        public System.Windows.Forms.TextBox txtSpsCommSuffixChars;
        public System.Windows.Forms.CheckBox chkSpsCommUseSuffix;
        public System.Windows.Forms.CheckBox chkInterfaceLoggInterface;
        public MeldaTra.UI.Controls.Communication.SPS.CommunicationSettings.SettingsSpsCommunicationInterface settingsSpsCommunicationInterface1;
        public System.Windows.Forms.CheckBox chkInterfaceAutosaveDevicelist;
        public System.Windows.Forms.GroupBox grpInterfaceSps;
        public System.Windows.Forms.Panel panInterfaceSpsSuffix;
        public System.Windows.Forms.Panel panInterfaceSpsEthernet;
        public System.Windows.Forms.CheckBox chkInterfaceSpsSpontaneousMessage;
        public System.Windows.Forms.Label label1;
        public MeldaTra.UI.Controls.NumericUpDownEx numInterfaceSpsTcpPort;
        public System.Windows.Forms.Label labInterface;
        public System.Windows.Forms.ComboBox cboControlPort;
        public System.Windows.Forms.Panel panInterfaceSpsSerial;
        public System.Windows.Forms.Label labBaudrate;
        public System.Windows.Forms.ComboBox cboControlBaudrate;
        public System.Windows.Forms.TabPage tpDatenablage;
        private System.Windows.Forms.TabControl tabStorageOverview;
        private System.Windows.Forms.TabPage tabDirDataDirs;
        public System.Windows.Forms.GroupBox grpDatenverzeichnisse;
        public System.Windows.Forms.Label labPathUsb;
        public System.Windows.Forms.Button cmdPathUsbExplorer;
        public System.Windows.Forms.Button cmdPathUsb;
        public System.Windows.Forms.TextBox txtPathUsb;
        public System.Windows.Forms.Button cmdPathCurvelistExplorer;
        public System.Windows.Forms.Label labPathCurvelist;
        public System.Windows.Forms.Button cmdPathCurvelist;
        public System.Windows.Forms.TextBox txtPathCurvelist;
        public System.Windows.Forms.Button cmdPathMeaslogExplorer;
        public System.Windows.Forms.Label labPathMeaslog;
        public System.Windows.Forms.Button cmdPathMeaslog;
        public System.Windows.Forms.TextBox txtPathMeaslog;
        public System.Windows.Forms.Label labPathData;
        public System.Windows.Forms.Button cmdPathDataExplorer;
        public System.Windows.Forms.Button cmdPathLabDataExplorer;
        public System.Windows.Forms.Button cmdPathParamExplorer;
        public System.Windows.Forms.Label labPathLabData;
        public System.Windows.Forms.Button cmdPathLabData;
        public System.Windows.Forms.TextBox txtPathLabData;
        public System.Windows.Forms.Button cmdPathData;
        public System.Windows.Forms.TextBox txtPathData;
        public System.Windows.Forms.Label labDatenablageParameter;
        public System.Windows.Forms.Button cmdPathParam;
        public System.Windows.Forms.TextBox txtPathParameter;
        private System.Windows.Forms.TabPage tabDirArchive;
        public System.Windows.Forms.GroupBox grpArchivverzeichnisse;
        public System.Windows.Forms.Button cmdDeleteArchivePath;
        public System.Windows.Forms.Button cmdAddArchivePath;
        public System.Windows.Forms.Button cmdPathArchiveExplorer;
        public System.Windows.Forms.DataGridView dgvValuePairs;
        public System.Windows.Forms.DataGridViewTextBoxColumn Verzeichnis;
        private System.Windows.Forms.TabPage tabSettings;
        public System.Windows.Forms.GroupBox grpProgramDirs;
        public System.Windows.Forms.Label labPathSettingsUser;
        public System.Windows.Forms.Label labPathSettingsAllUsers;
        public System.Windows.Forms.TextBox txtPathSettingsUser;
        public System.Windows.Forms.Button cmdPathSettingsExplorerAllUsers;
        public System.Windows.Forms.Button cmdPathSettingsExplorerUser;
        public System.Windows.Forms.TextBox txtPathSettingsAllUsers;
        private System.Windows.Forms.TabPage tabCsv;
        public System.Windows.Forms.GroupBox grpExportFormat;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboExcelExportStatistic;
        public System.Windows.Forms.Label labExcelExportStatistic;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboExcelExportMessprotokoll;
        public System.Windows.Forms.Label labMessprotokoll;
        public System.Windows.Forms.GroupBox grpStorageCsvOptions;
        public System.Windows.Forms.Label labColumnSeparator;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboCsvColumnSign;
        public System.Windows.Forms.Label labDecimalSeparator;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboCsvDecimalSign;
        private System.Windows.Forms.TabPage tabDatabase;
        public System.Windows.Forms.GroupBox grpDatabaseConnections;
        public System.Windows.Forms.Label labConnectionString;
        public System.Windows.Forms.TextBox txtConnectionString;
        public System.Windows.Forms.Button cmdDatabaseConnectionTest;
        public System.Windows.Forms.TabPage tpDrucker;
        public System.Windows.Forms.GroupBox grpFootnote;
        public System.Windows.Forms.TextBox txtFootnote;
        public System.Windows.Forms.GroupBox grpDruckerBitmap;
        public System.Windows.Forms.Label labDruckerBitmapText;
        public System.Windows.Forms.Button cmdBitmapEntfernen;
        public System.Windows.Forms.Button cmdBitmapAendern;
        public System.Windows.Forms.PictureBox picBitmap;
        public System.Windows.Forms.GroupBox grpDruckerauswahl;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboPrinter;
        public System.Windows.Forms.Label labAktuellerDrucker;
        public System.Windows.Forms.TabPage tpSicherheit;
        private System.Windows.Forms.TabControl tab_Security;
        public System.Windows.Forms.TabPage Sec_tp_Master;
        public System.Windows.Forms.GroupBox grpMasterEinstellungen;
        public System.Windows.Forms.Button cmdMasterPwdKill;
        public System.Windows.Forms.GroupBox Sec_gb_NormUserRights;
        public _BASIC.Controls.uctrlUserRights uctrlUserRightsNorm;
        public System.Windows.Forms.CheckBox cbSecExtendetUserSecurity;
        public System.Windows.Forms.Button cmdMasterPwdChange;
        public System.Windows.Forms.Label labPasswortManipuliert;
        public System.Windows.Forms.Label labMasterpasswort;
        public System.Windows.Forms.TextBox txtMasterpasswort;
        public System.Windows.Forms.Label labFirma;
        public System.Windows.Forms.Label labName;
        public System.Windows.Forms.TextBox txtFirma;
        public System.Windows.Forms.TextBox txtMasterName;
        public System.Windows.Forms.TabPage Sec_tp_UserRechte;
        public _BASIC.Controls.uctrlUserManagement uctrlUserManagement;
        public System.Windows.Forms.TabPage tpDarstellung;
        public System.Windows.Forms.GroupBox grpDarstellungDiverse;
        public System.Windows.Forms.CheckBox chkShowOrdersheet;
        public System.Windows.Forms.GroupBox grpDarstellungMeldungstexte;
        public System.Windows.Forms.CheckBox chkMessageUploadDownload;
        public System.Windows.Forms.CheckBox chkMessageChangedDeviceList;
        public System.Windows.Forms.CheckBox chkDarstellungMeldungstexteAenderungen;
        public System.Windows.Forms.CheckBox chkShowOnlyUsedPorts;
        public System.Windows.Forms.TabPage tpLogging;
        public System.Windows.Forms.GroupBox grpSyslogSettings;
        public System.Windows.Forms.CheckedListBox clbSyslogLogInformations;
        public System.Windows.Forms.TabPage tpGeraeteparametrierung;
        public System.Windows.Forms.GroupBox grpGeraeteparametrierungSettings;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDeviceProgsHandling;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboDeviceProgsBackupHandling;
        public System.Windows.Forms.Label labParamSettingBackupParameter;
        public System.Windows.Forms.Label labParamSettingOnlineParameter;
        public System.Windows.Forms.TabPage tpMeasmode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMessbetriebAllgemeineEinstellungen;
        public System.Windows.Forms.GroupBox grpMeasmodeSettings;
        public System.Windows.Forms.TabPage tabMessbetriebAutostart;
        public System.Windows.Forms.GroupBox grpAutostart;
        public System.Windows.Forms.Button cmdCreateAutostartCU;
        public System.Windows.Forms.Label labAutostartDelay;
        public System.Windows.Forms.Button cmdCreateAutostartAU;
        public System.Windows.Forms.NumericUpDown numAutostartDelay;
        public System.Windows.Forms.TabPage tabMessbetriebDokumentation;
        public System.Windows.Forms.CheckBox chkIgnoreDeviceErrosWhileMeasmodeStart;
        public System.Windows.Forms.CheckBox chkBeendenWennFehlerBeiProtokollSpeichern;
        public System.Windows.Forms.CheckBox chkSetReadyBeforeDocumentation;
        public System.Windows.Forms.CheckBox chkMeasmodeStartMinimized;
        public System.Windows.Forms.NumericUpDown nudMeasmodeCurvenFamyliCount;
        public System.Windows.Forms.NumericUpDown nudMeasmodeCurvenFamilyCount;
        public System.Windows.Forms.Label labMeasmodeCurvenCharCounter;
        public System.Windows.Forms.CheckBox chkMeasmodeAutosyncDeviceTime;
        public System.Windows.Forms.Label labSimpleMeasmodeInfo;
        public System.Windows.Forms.CheckBox chkSimpleMeasmode;
        public System.Windows.Forms.TabPage tpService;
        public System.Windows.Forms.GroupBox grpMessbetriebDokumentation;
        public System.Windows.Forms.TextBox txtMessbetriebDokumentationsparameterEditOperatorName;
        public System.Windows.Forms.CheckBox chkMessbetriebDokumentationsparameterEditOperatorName;
        public System.Windows.Forms.CheckBox chkMessbetriebDokumentationsparameterAllesMarkierenBeiEintrittInsFeld;
        public System.Windows.Forms.Label labMessbetriebDokumentationsparameterEndezeichen;
        public System.Windows.Forms.ComboBox cboMessbetriebDokumentationsparameterEndezeichen;
        public System.Windows.Forms.CheckBox chkMessbetriebDokumentationsparameterAllesMarkierenNachEingabe;
        public System.Windows.Forms.CheckBox chkMessbetriebDokumentationsparameter;
        public System.Windows.Forms.CheckBox chkDbConnectionAutoupdate;
        public System.Windows.Forms.TextBox txtDbConnection;
        public System.Windows.Forms.Button cmdEditDbConnection;
        public System.Windows.Forms.GroupBox groupBox1;
    }
}
