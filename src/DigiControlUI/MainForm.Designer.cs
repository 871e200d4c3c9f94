namespace DigiControlUI
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Methode f¸r die Designerunterst¸tzung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor ge‰ndert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mnuMenuStripMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterLoadFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterLoadFromFileImportAssistent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterFromFile9306 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterFromFile9310old_9311 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileParameterFromFile9310new_9311 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParameterFromDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSpecialPrintParameter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialPrintParameterDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileToolstrip2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileToolstrip3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditBackupeditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditBackupeditorFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditBackupeditorFromNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileToolstrip1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileDeviceList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDeviceListReload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDeviceListSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileDeviceListLoadAnother = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDeviceListSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileDeviceListDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileSearchDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDeviceListCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileToolstrip4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.neuesGerätHinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditStationProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditRemoveDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditCopyPrograms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCopySensordata = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditDefaultInitializing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditStatisticReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditShiftCounterReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditToolcount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditSpsIdent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditFavorites = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasureLaboratory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasureToolstrip1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMeasurePrintProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasProtocolDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasExcelExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasureToolstrip2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSpecialMeasdataLogger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialSpsIo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMeasureStartMeasmode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeasureSearchProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMeasureUsbStickdata = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialSyncClock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialScriptEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialPrintExportTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfoHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInfoProgramInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfoShowReadMe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfoShowEula = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInfoLicencing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuService = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceToolstrip1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuServiceErrorLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceToolstrip2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuServiceFlashDeviceFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceFlashNetX = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceCreateServicefile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInternal1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSpecialTeds = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialSpeisespannungen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceVerstaerkertest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceGrundabgleichLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceDefaultInitialisierung = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInternal2311 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuServiceJustage2311 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceTest2311Tolerancetest = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInternalService2511 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuServiceJustage2511 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceTestMeasurementRanges2511 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuServiceTest2511Tolerancetest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfoVersionCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.staStatusStripMain = new System.Windows.Forms.StatusStrip();
            this.tssl_CurrentUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_StatusDevicList = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uctToolBarMain = new MeldaTra.UI.Controls.OutlookToolbar.ToolBarControl();
            this.panViewHost = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tsMainIconToolStrip = new MeldaTra.UI.Controls.IconToolStripEx();
            this.tsMainDeviceSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMainSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMainParameterNew = new System.Windows.Forms.ToolStripButton();
            this.tsMainParameterFromFile = new System.Windows.Forms.ToolStripButton();
            this.tsMainParameterFromDevice = new System.Windows.Forms.ToolStripButton();
            this.tsMainParameterDownload = new System.Windows.Forms.ToolStripButton();
            this.tsMainParameterUpload = new System.Windows.Forms.ToolStripButton();
            this.tsMainParameterPrintout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMainLaboratoryMode = new System.Windows.Forms.ToolStripButton();
            this.tsMainDatalogger = new System.Windows.Forms.ToolStripButton();
            this.tsMainMeasurementMode = new System.Windows.Forms.ToolStripButton();
            this.tsMainMeasureSearchProtocols = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMainHelp = new System.Windows.Forms.ToolStripButton();
            this.tsMainLicence = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdGeraeteListeGeraetLaborMode = new System.Windows.Forms.Button();
            this.cmdDeviceListCheckAll = new System.Windows.Forms.Button();
            this.cmdGeraeteListeGeraetParametrieren = new System.Windows.Forms.Button();
            this.cmdGeraeteListeGeraeteEigenschaften = new System.Windows.Forms.Button();
            this.cmdGeraeteListeGeraetDownload = new System.Windows.Forms.Button();
            this.cmdDeviceListSearchDevices = new System.Windows.Forms.Button();
            this.uctDeviceListMain = new MeldaTra.UI.Controls.DeviceList.DeviceListControl();
            this.mnuServicePdbJustageAndTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMenuStripMain.SuspendLayout();
            this.staStatusStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panViewHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tsMainIconToolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMenuStripMain
            // 
            this.mnuMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuMeasure,
            this.mnuSpecial,
            this.mnuInfo});
            this.mnuMenuStripMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMenuStripMain.Name = "mnuMenuStripMain";
            this.mnuMenuStripMain.Size = new System.Drawing.Size(804, 24);
            this.mnuMenuStripMain.TabIndex = 4;
            this.mnuMenuStripMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileParameterNew,
            this.mnuFileParameterLoadFromFile,
            this.mnuParameterFromDevice,
            this.toolStripSeparator14,
            this.mnuSpecialPrintParameter,
            this.mnuSpecialPrintParameterDesigner,
            this.mnuFileToolstrip2,
            this.mnuFileDownload,
            this.mnuFileUpload,
            this.mnuFileToolstrip3,
            this.mnuEditBackupeditor,
            this.mnuFileToolstrip1,
            this.mnuFileDeviceList,
            this.mnuFileSearchDevices,
            this.mnuFileDeviceListCheck,
            this.mnuFileToolstrip4,
            this.mnuExit,
            this.neuesGerätHinzufügenToolStripMenuItem});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(46, 20);
            this.mnuFile.Text = "&Datei";
            // 
            // mnuFileParameterNew
            // 
            this.mnuFileParameterNew.Name = "mnuFileParameterNew";
            this.mnuFileParameterNew.Size = new System.Drawing.Size(269, 22);
            this.mnuFileParameterNew.Text = "Neue Geräteparameter";
            this.mnuFileParameterNew.Click += new System.EventHandler(this.mnuFileParameterNew_Click);
            // 
            // mnuFileParameterLoadFromFile
            // 
            this.mnuFileParameterLoadFromFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileParameterFromFile,
            this.mnuFileParameterLoadFromFileImportAssistent});
            this.mnuFileParameterLoadFromFile.Name = "mnuFileParameterLoadFromFile";
            this.mnuFileParameterLoadFromFile.Size = new System.Drawing.Size(269, 22);
            this.mnuFileParameterLoadFromFile.Text = "Geräteparameter von Datei laden";
            // 
            // mnuFileParameterFromFile
            // 
            this.mnuFileParameterFromFile.Name = "mnuFileParameterFromFile";
            this.mnuFileParameterFromFile.Size = new System.Drawing.Size(209, 22);
            this.mnuFileParameterFromFile.Text = "Digiforce 9307, 9310, 9311";
            this.mnuFileParameterFromFile.Click += new System.EventHandler(this.mnuFileParameterFromFile_Click);
            // 
            // mnuFileParameterLoadFromFileImportAssistent
            // 
            this.mnuFileParameterLoadFromFileImportAssistent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileParameterFromFile9306,
            this.mnuFileParameterFromFile9310old_9311,
            this.mnuFileParameterFromFile9310new_9311});
            this.mnuFileParameterLoadFromFileImportAssistent.Name = "mnuFileParameterLoadFromFileImportAssistent";
            this.mnuFileParameterLoadFromFileImportAssistent.Size = new System.Drawing.Size(209, 22);
            this.mnuFileParameterLoadFromFileImportAssistent.Text = "Importassistent";
            // 
            // mnuFileParameterFromFile9306
            // 
            this.mnuFileParameterFromFile9306.Name = "mnuFileParameterFromFile9306";
            this.mnuFileParameterFromFile9306.Size = new System.Drawing.Size(307, 22);
            this.mnuFileParameterFromFile9306.Text = "Digiforce 9306 (DigiControl 9306 alt) -> 9307";
            this.mnuFileParameterFromFile9306.Click += new System.EventHandler(this.mnuFileParameterFromFile9306_Click);
            // 
            // mnuFileParameterFromFile9310old_9311
            // 
            this.mnuFileParameterFromFile9310old_9311.Name = "mnuFileParameterFromFile9310old_9311";
            this.mnuFileParameterFromFile9310old_9311.Size = new System.Drawing.Size(307, 22);
            this.mnuFileParameterFromFile9310old_9311.Text = "Digiforce 9310 (DigiControl 9310 alt) -> 9311";
            this.mnuFileParameterFromFile9310old_9311.Click += new System.EventHandler(this.mnuFileParameterFromFile9310old_9311_Click);
            // 
            // mnuFileParameterFromFile9310new_9311
            // 
            this.mnuFileParameterFromFile9310new_9311.Name = "mnuFileParameterFromFile9310new_9311";
            this.mnuFileParameterFromFile9310new_9311.Size = new System.Drawing.Size(307, 22);
            this.mnuFileParameterFromFile9310new_9311.Text = "Digiforce 9310 -> 9311";
            this.mnuFileParameterFromFile9310new_9311.Click += new System.EventHandler(this.mnuFileParameterFromFile9310new_9311_Click);
            // 
            // mnuParameterFromDevice
            // 
            this.mnuParameterFromDevice.Name = "mnuParameterFromDevice";
            this.mnuParameterFromDevice.Size = new System.Drawing.Size(269, 22);
            this.mnuParameterFromDevice.Text = "Parametrieren von Gerät";
            this.mnuParameterFromDevice.Click += new System.EventHandler(this.mnuParameterFromDevice_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuSpecialPrintParameter
            // 
            this.mnuSpecialPrintParameter.Name = "mnuSpecialPrintParameter";
            this.mnuSpecialPrintParameter.Size = new System.Drawing.Size(269, 22);
            this.mnuSpecialPrintParameter.Text = "Geräteparameter Drucken";
            this.mnuSpecialPrintParameter.Click += new System.EventHandler(this.mnuSpecialPrintParameter_Click);
            // 
            // mnuSpecialPrintParameterDesigner
            // 
            this.mnuSpecialPrintParameterDesigner.Name = "mnuSpecialPrintParameterDesigner";
            this.mnuSpecialPrintParameterDesigner.Size = new System.Drawing.Size(269, 22);
            this.mnuSpecialPrintParameterDesigner.Text = "Geräteparameter Designer";
            this.mnuSpecialPrintParameterDesigner.Click += new System.EventHandler(this.mnuSpecialPrintParameterDesigner_Click);
            // 
            // mnuFileToolstrip2
            // 
            this.mnuFileToolstrip2.Name = "mnuFileToolstrip2";
            this.mnuFileToolstrip2.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuFileDownload
            // 
            this.mnuFileDownload.Name = "mnuFileDownload";
            this.mnuFileDownload.Size = new System.Drawing.Size(269, 22);
            this.mnuFileDownload.Text = "Geräteparameter Download (Backup)";
            this.mnuFileDownload.Click += new System.EventHandler(this.mnuFileDownload_Click);
            // 
            // mnuFileUpload
            // 
            this.mnuFileUpload.Name = "mnuFileUpload";
            this.mnuFileUpload.Size = new System.Drawing.Size(269, 22);
            this.mnuFileUpload.Text = "Geräteparameter Upload";
            this.mnuFileUpload.Click += new System.EventHandler(this.mnuFileUpload_Click);
            // 
            // mnuFileToolstrip3
            // 
            this.mnuFileToolstrip3.Name = "mnuFileToolstrip3";
            this.mnuFileToolstrip3.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuEditBackupeditor
            // 
            this.mnuEditBackupeditor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditBackupeditorFromFile,
            this.mnuEditBackupeditorFromNew});
            this.mnuEditBackupeditor.Name = "mnuEditBackupeditor";
            this.mnuEditBackupeditor.Size = new System.Drawing.Size(269, 22);
            this.mnuEditBackupeditor.Text = "Backupeditor";
            // 
            // mnuEditBackupeditorFromFile
            // 
            this.mnuEditBackupeditorFromFile.Name = "mnuEditBackupeditorFromFile";
            this.mnuEditBackupeditorFromFile.Size = new System.Drawing.Size(239, 22);
            this.mnuEditBackupeditorFromFile.Text = "...aus vorhandener Backupdatei";
            this.mnuEditBackupeditorFromFile.Click += new System.EventHandler(this.mnuEditBackupeditorFromFile_Click);
            // 
            // mnuEditBackupeditorFromNew
            // 
            this.mnuEditBackupeditorFromNew.Name = "mnuEditBackupeditorFromNew";
            this.mnuEditBackupeditorFromNew.Size = new System.Drawing.Size(239, 22);
            this.mnuEditBackupeditorFromNew.Text = "...aus leerer Backupvorlage";
            this.mnuEditBackupeditorFromNew.Click += new System.EventHandler(this.mnuEditBackupeditorFromNew_Click);
            // 
            // mnuFileToolstrip1
            // 
            this.mnuFileToolstrip1.Name = "mnuFileToolstrip1";
            this.mnuFileToolstrip1.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuFileDeviceList
            // 
            this.mnuFileDeviceList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileDeviceListReload,
            this.mnuFileDeviceListSave,
            this.toolStripSeparator5,
            this.mnuFileDeviceListLoadAnother,
            this.mnuFileDeviceListSaveAs,
            this.toolStripSeparator6,
            this.mnuFileDeviceListDelete,
            this.toolStripSeparator10});
            this.mnuFileDeviceList.Name = "mnuFileDeviceList";
            this.mnuFileDeviceList.Size = new System.Drawing.Size(269, 22);
            this.mnuFileDeviceList.Text = "Geräteliste";
            // 
            // mnuFileDeviceListReload
            // 
            this.mnuFileDeviceListReload.Name = "mnuFileDeviceListReload";
            this.mnuFileDeviceListReload.Size = new System.Drawing.Size(166, 22);
            this.mnuFileDeviceListReload.Text = "Neu Laden";
            this.mnuFileDeviceListReload.Click += new System.EventHandler(this.mnuFileDeviceListReload_Click);
            // 
            // mnuFileDeviceListSave
            // 
            this.mnuFileDeviceListSave.Name = "mnuFileDeviceListSave";
            this.mnuFileDeviceListSave.Size = new System.Drawing.Size(166, 22);
            this.mnuFileDeviceListSave.Text = "Speichern";
            this.mnuFileDeviceListSave.Click += new System.EventHandler(this.mnuFileDeviceListSave_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuFileDeviceListLoadAnother
            // 
            this.mnuFileDeviceListLoadAnother.Name = "mnuFileDeviceListLoadAnother";
            this.mnuFileDeviceListLoadAnother.Size = new System.Drawing.Size(166, 22);
            this.mnuFileDeviceListLoadAnother.Text = "Andere Laden...";
            this.mnuFileDeviceListLoadAnother.Click += new System.EventHandler(this.mnuFileDeviceListLoadAnother_Click);
            // 
            // mnuFileDeviceListSaveAs
            // 
            this.mnuFileDeviceListSaveAs.Name = "mnuFileDeviceListSaveAs";
            this.mnuFileDeviceListSaveAs.Size = new System.Drawing.Size(166, 22);
            this.mnuFileDeviceListSaveAs.Text = "Speichern unter...";
            this.mnuFileDeviceListSaveAs.Click += new System.EventHandler(this.mnuFileDeviceListSaveAs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuFileDeviceListDelete
            // 
            this.mnuFileDeviceListDelete.Name = "mnuFileDeviceListDelete";
            this.mnuFileDeviceListDelete.Size = new System.Drawing.Size(166, 22);
            this.mnuFileDeviceListDelete.Text = "Löschen";
            this.mnuFileDeviceListDelete.Click += new System.EventHandler(this.mnuFileDeviceListDelete_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuFileSearchDevices
            // 
            this.mnuFileSearchDevices.Name = "mnuFileSearchDevices";
            this.mnuFileSearchDevices.Size = new System.Drawing.Size(269, 22);
            this.mnuFileSearchDevices.Text = "Neue Geräte Suchen...";
            this.mnuFileSearchDevices.Click += new System.EventHandler(this.mnuFileSearchDevices_Click);
            // 
            // mnuFileDeviceListCheck
            // 
            this.mnuFileDeviceListCheck.Name = "mnuFileDeviceListCheck";
            this.mnuFileDeviceListCheck.Size = new System.Drawing.Size(269, 22);
            this.mnuFileDeviceListCheck.Text = "Angeschlossene Geräte prüfen...";
            this.mnuFileDeviceListCheck.Click += new System.EventHandler(this.mnuFileDeviceListCheck_Click);
            // 
            // mnuFileToolstrip4
            // 
            this.mnuFileToolstrip4.Name = "mnuFileToolstrip4";
            this.mnuFileToolstrip4.Size = new System.Drawing.Size(266, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(269, 22);
            this.mnuExit.Text = "&Beenden";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // neuesGerätHinzufügenToolStripMenuItem
            // 
            this.neuesGerätHinzufügenToolStripMenuItem.Name = "neuesGerätHinzufügenToolStripMenuItem";
            this.neuesGerätHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.neuesGerätHinzufügenToolStripMenuItem.Text = "Neues Gerät hinzufügen";
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditSetup,
            this.toolStripSeparator15,
            this.mnuEditStationProperties,
            this.toolStripSeparator4,
            this.mnuEditRemoveDevice,
            this.toolStripSeparator9,
            this.mnuEditCopyPrograms,
            this.mnuEditCopySensordata,
            this.mnuEditDefaultInitializing,
            this.mnuEditStatisticReset,
            this.mnuEditShiftCounterReset,
            this.mnuEditToolcount,
            this.toolStripSeparator12,
            this.mnuEditSpsIdent,
            this.mnuEditFavorites});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(75, 20);
            this.mnuEdit.Text = "&Bearbeiten";
            // 
            // mnuEditSetup
            // 
            this.mnuEditSetup.Name = "mnuEditSetup";
            this.mnuEditSetup.Size = new System.Drawing.Size(324, 22);
            this.mnuEditSetup.Text = "Voreinstellungen";
            this.mnuEditSetup.Click += new System.EventHandler(this.mnuEditSetup_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(321, 6);
            // 
            // mnuEditStationProperties
            // 
            this.mnuEditStationProperties.Name = "mnuEditStationProperties";
            this.mnuEditStationProperties.Size = new System.Drawing.Size(324, 22);
            this.mnuEditStationProperties.Text = "Eigenschaften der Station";
            this.mnuEditStationProperties.Click += new System.EventHandler(this.mnuEditStationProperties_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(321, 6);
            // 
            // mnuEditRemoveDevice
            // 
            this.mnuEditRemoveDevice.Name = "mnuEditRemoveDevice";
            this.mnuEditRemoveDevice.Size = new System.Drawing.Size(324, 22);
            this.mnuEditRemoveDevice.Text = "Station aus Gerätliste entfernen";
            this.mnuEditRemoveDevice.Click += new System.EventHandler(this.mnuEditRemoveDevice_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(321, 6);
            // 
            // mnuEditCopyPrograms
            // 
            this.mnuEditCopyPrograms.Name = "mnuEditCopyPrograms";
            this.mnuEditCopyPrograms.Size = new System.Drawing.Size(324, 22);
            this.mnuEditCopyPrograms.Text = "Messprogramm(e) (alle Einstellungen) kopieren";
            this.mnuEditCopyPrograms.Click += new System.EventHandler(this.mnuEditCopyPrograms_Click);
            // 
            // mnuEditCopySensordata
            // 
            this.mnuEditCopySensordata.Name = "mnuEditCopySensordata";
            this.mnuEditCopySensordata.Size = new System.Drawing.Size(324, 22);
            this.mnuEditCopySensordata.Text = "Nur Sensoreinstellungen kopieren";
            this.mnuEditCopySensordata.Click += new System.EventHandler(this.mnuEditCopySensordata_Click);
            // 
            // mnuEditDefaultInitializing
            // 
            this.mnuEditDefaultInitializing.Name = "mnuEditDefaultInitializing";
            this.mnuEditDefaultInitializing.Size = new System.Drawing.Size(324, 22);
            this.mnuEditDefaultInitializing.Text = "Zielprogramm(e) initialisieren";
            this.mnuEditDefaultInitializing.Click += new System.EventHandler(this.mnuEditDefaultInitializing_Click);
            // 
            // mnuEditStatisticReset
            // 
            this.mnuEditStatisticReset.Name = "mnuEditStatisticReset";
            this.mnuEditStatisticReset.Size = new System.Drawing.Size(324, 22);
            this.mnuEditStatisticReset.Text = "Statistik zurücksetzen";
            this.mnuEditStatisticReset.Click += new System.EventHandler(this.mnuEditStatisticReset_Click);
            // 
            // mnuEditShiftCounterReset
            // 
            this.mnuEditShiftCounterReset.Name = "mnuEditShiftCounterReset";
            this.mnuEditShiftCounterReset.Size = new System.Drawing.Size(324, 22);
            this.mnuEditShiftCounterReset.Text = "Schichtzähler zurücksetzen";
            this.mnuEditShiftCounterReset.Click += new System.EventHandler(this.mnuEditShiftCounterReset_Click);
            // 
            // mnuEditToolcount
            // 
            this.mnuEditToolcount.Name = "mnuEditToolcount";
            this.mnuEditToolcount.Size = new System.Drawing.Size(324, 22);
            this.mnuEditToolcount.Text = "Werkzeugzähler";
            this.mnuEditToolcount.Click += new System.EventHandler(this.mnuEditToolcount_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(321, 6);
            // 
            // mnuEditSpsIdent
            // 
            this.mnuEditSpsIdent.Name = "mnuEditSpsIdent";
            this.mnuEditSpsIdent.Size = new System.Drawing.Size(324, 22);
            this.mnuEditSpsIdent.Text = "Remote Ident Nr. bearbeiten";
            this.mnuEditSpsIdent.Click += new System.EventHandler(this.mnuEditSpsIdent_Click);
            // 
            // mnuEditFavorites
            // 
            this.mnuEditFavorites.Name = "mnuEditFavorites";
            this.mnuEditFavorites.Size = new System.Drawing.Size(324, 22);
            this.mnuEditFavorites.Text = "Favoriten verwalten";
            this.mnuEditFavorites.Click += new System.EventHandler(this.mnuEditFavorites_Click);
            // 
            // mnuMeasure
            // 
            this.mnuMeasure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMeasureLaboratory,
            this.mnuMeasureToolstrip1,
            this.mnuMeasurePrintProtocol,
            this.mnuMeasProtocolDesigner,
            this.mnuMeasExcelExport,
            this.mnuMeasureToolstrip2,
            this.mnuSpecialMeasdataLogger,
            this.mnuSpecialSpsIo,
            this.toolStripSeparator11,
            this.mnuMeasureStartMeasmode,
            this.mnuMeasureSearchProtocols,
            this.toolStripSeparator13,
            this.mnuMeasureUsbStickdata});
            this.mnuMeasure.Name = "mnuMeasure";
            this.mnuMeasure.Size = new System.Drawing.Size(47, 20);
            this.mnuMeasure.Text = "Meas";
            // 
            // mnuMeasureLaboratory
            // 
            this.mnuMeasureLaboratory.Name = "mnuMeasureLaboratory";
            this.mnuMeasureLaboratory.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasureLaboratory.Text = "Laborbetrieb";
            this.mnuMeasureLaboratory.Click += new System.EventHandler(this.mnuMeasureLaboratory_Click);
            // 
            // mnuMeasureToolstrip1
            // 
            this.mnuMeasureToolstrip1.Name = "mnuMeasureToolstrip1";
            this.mnuMeasureToolstrip1.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuMeasurePrintProtocol
            // 
            this.mnuMeasurePrintProtocol.Name = "mnuMeasurePrintProtocol";
            this.mnuMeasurePrintProtocol.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasurePrintProtocol.Text = "Messprotokoll drucken";
            this.mnuMeasurePrintProtocol.Click += new System.EventHandler(this.mnuMeasurePrintProtocol_Click);
            // 
            // mnuMeasProtocolDesigner
            // 
            this.mnuMeasProtocolDesigner.Name = "mnuMeasProtocolDesigner";
            this.mnuMeasProtocolDesigner.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasProtocolDesigner.Text = "[Messprotokoll Designer]";
            this.mnuMeasProtocolDesigner.Click += new System.EventHandler(this.mnuMeasProtocolDesigner_Click);
            // 
            // mnuMeasExcelExport
            // 
            this.mnuMeasExcelExport.Name = "mnuMeasExcelExport";
            this.mnuMeasExcelExport.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasExcelExport.Text = "Messdaten Excel Export";
            this.mnuMeasExcelExport.Click += new System.EventHandler(this.mnuMeasExcelExport_Click);
            // 
            // mnuMeasureToolstrip2
            // 
            this.mnuMeasureToolstrip2.Name = "mnuMeasureToolstrip2";
            this.mnuMeasureToolstrip2.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuSpecialMeasdataLogger
            // 
            this.mnuSpecialMeasdataLogger.Name = "mnuSpecialMeasdataLogger";
            this.mnuSpecialMeasdataLogger.Size = new System.Drawing.Size(222, 22);
            this.mnuSpecialMeasdataLogger.Text = "Kurvenanalyse DIGIFORCE";
            this.mnuSpecialMeasdataLogger.Click += new System.EventHandler(this.mnuSpecialMeasdataLogger_Click);
            // 
            // mnuSpecialSpsIo
            // 
            this.mnuSpecialSpsIo.Name = "mnuSpecialSpsIo";
            this.mnuSpecialSpsIo.Size = new System.Drawing.Size(222, 22);
            this.mnuSpecialSpsIo.Text = "Numerischer Einrichtbetrieb";
            this.mnuSpecialSpsIo.Click += new System.EventHandler(this.mnuSpecialSpsIo_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuMeasureStartMeasmode
            // 
            this.mnuMeasureStartMeasmode.Name = "mnuMeasureStartMeasmode";
            this.mnuMeasureStartMeasmode.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasureStartMeasmode.Text = "Messbetrieb starten...";
            this.mnuMeasureStartMeasmode.Click += new System.EventHandler(this.mnuMeasureStartMeasurementMode_Click);
            // 
            // mnuMeasureSearchProtocols
            // 
            this.mnuMeasureSearchProtocols.Name = "mnuMeasureSearchProtocols";
            this.mnuMeasureSearchProtocols.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasureSearchProtocols.Text = "Messprotokolle suchen...";
            this.mnuMeasureSearchProtocols.Click += new System.EventHandler(this.mnuMeasureSearchProtocols_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuMeasureUsbStickdata
            // 
            this.mnuMeasureUsbStickdata.Name = "mnuMeasureUsbStickdata";
            this.mnuMeasureUsbStickdata.Size = new System.Drawing.Size(222, 22);
            this.mnuMeasureUsbStickdata.Text = "USB-Stickdata";
            this.mnuMeasureUsbStickdata.Click += new System.EventHandler(this.mnuMeasureUsbStickdata_Click);
            // 
            // mnuSpecial
            // 
            this.mnuSpecial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpecialSyncClock,
            this.mnuSpecialScriptEditor,
            this.mnuSpecialPrintExportTest});
            this.mnuSpecial.Name = "mnuSpecial";
            this.mnuSpecial.Size = new System.Drawing.Size(55, 20);
            this.mnuSpecial.Text = "&Spezial";
            // 
            // mnuSpecialSyncClock
            // 
            this.mnuSpecialSyncClock.Name = "mnuSpecialSyncClock";
            this.mnuSpecialSyncClock.Size = new System.Drawing.Size(259, 22);
            this.mnuSpecialSyncClock.Text = "Uhrzeit DIGIFORCE Synchronisieren";
            this.mnuSpecialSyncClock.Click += new System.EventHandler(this.mnuSpecialSyncClock_Click);
            // 
            // mnuSpecialScriptEditor
            // 
            this.mnuSpecialScriptEditor.Enabled = false;
            this.mnuSpecialScriptEditor.Name = "mnuSpecialScriptEditor";
            this.mnuSpecialScriptEditor.Size = new System.Drawing.Size(259, 22);
            this.mnuSpecialScriptEditor.Text = "Script Editor";
            this.mnuSpecialScriptEditor.Visible = false;
            this.mnuSpecialScriptEditor.Click += new System.EventHandler(this.mnuSpecialScriptEditor_Click);
            // 
            // mnuSpecialPrintExportTest
            // 
            this.mnuSpecialPrintExportTest.Enabled = false;
            this.mnuSpecialPrintExportTest.Name = "mnuSpecialPrintExportTest";
            this.mnuSpecialPrintExportTest.Size = new System.Drawing.Size(259, 22);
            this.mnuSpecialPrintExportTest.Text = "Print Export Test";
            this.mnuSpecialPrintExportTest.Visible = false;
            // 
            // mnuInfo
            // 
            this.mnuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInfoHelp,
            this.toolStripSeparator1,
            this.mnuInfoProgramInfo,
            this.mnuInfoShowReadMe,
            this.mnuInfoShowEula,
            this.toolStripSeparator2,
            this.mnuInfoLicencing,
            this.toolStripSeparator3,
            this.mnuService,
            this.mnuInfoVersionCheck});
            this.mnuInfo.Name = "mnuInfo";
            this.mnuInfo.Size = new System.Drawing.Size(24, 20);
            this.mnuInfo.Text = "&?";
            // 
            // mnuInfoHelp
            // 
            this.mnuInfoHelp.Name = "mnuInfoHelp";
            this.mnuInfoHelp.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoHelp.Text = "Hilfe";
            this.mnuInfoHelp.Click += new System.EventHandler(this.mnuInfoHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuInfoProgramInfo
            // 
            this.mnuInfoProgramInfo.Name = "mnuInfoProgramInfo";
            this.mnuInfoProgramInfo.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoProgramInfo.Text = "Programm Info";
            this.mnuInfoProgramInfo.Click += new System.EventHandler(this.mnuInfoProgramInfo_Click);
            // 
            // mnuInfoShowReadMe
            // 
            this.mnuInfoShowReadMe.Name = "mnuInfoShowReadMe";
            this.mnuInfoShowReadMe.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoShowReadMe.Text = "LiesMich anzeigen";
            this.mnuInfoShowReadMe.Click += new System.EventHandler(this.mnuInfoShowReadMe_Click);
            // 
            // mnuInfoShowEula
            // 
            this.mnuInfoShowEula.Name = "mnuInfoShowEula";
            this.mnuInfoShowEula.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoShowEula.Text = "EULA anzeigen";
            this.mnuInfoShowEula.Click += new System.EventHandler(this.mnuInfoShowEula_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuInfoLicencing
            // 
            this.mnuInfoLicencing.Name = "mnuInfoLicencing";
            this.mnuInfoLicencing.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoLicencing.Text = "Lizenzierung";
            this.mnuInfoLicencing.Click += new System.EventHandler(this.mnuInfoLicencing_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuService
            // 
            this.mnuService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSpecialTerminal,
            this.mnuServiceToolstrip1,
            this.mnuServiceErrorLog,
            this.mnuServiceToolstrip2,
            this.mnuServiceFlashDeviceFirmware,
            this.mnuServiceFlashNetX,
            this.mnuServiceCreateServicefile,
            this.tsInternal1,
            this.mnuSpecialTeds,
            this.mnuSpecialSpeisespannungen,
            this.mnuServiceVerstaerkertest,
            this.mnuServiceGrundabgleichLaden,
            this.mnuServiceDefaultInitialisierung,
            this.tsInternal2311,
            this.mnuServiceJustage2311,
            this.mnuServiceTest2311Tolerancetest,
            this.mnuServicePdbJustageAndTest,
            this.tsInternalService2511,
            this.mnuServiceJustage2511,
            this.mnuServiceTestMeasurementRanges2511,
            this.mnuServiceTest2511Tolerancetest});
            this.mnuService.Name = "mnuService";
            this.mnuService.Size = new System.Drawing.Size(305, 22);
            this.mnuService.Text = "Service";
            // 
            // mnuSpecialTerminal
            // 
            this.mnuSpecialTerminal.Name = "mnuSpecialTerminal";
            this.mnuSpecialTerminal.Size = new System.Drawing.Size(318, 22);
            this.mnuSpecialTerminal.Text = "Befehls-Kommandozeile";
            this.mnuSpecialTerminal.Click += new System.EventHandler(this.mnuSpecialTerminal_Click);
            // 
            // mnuServiceToolstrip1
            // 
            this.mnuServiceToolstrip1.Name = "mnuServiceToolstrip1";
            this.mnuServiceToolstrip1.Size = new System.Drawing.Size(315, 6);
            // 
            // mnuServiceErrorLog
            // 
            this.mnuServiceErrorLog.Name = "mnuServiceErrorLog";
            this.mnuServiceErrorLog.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceErrorLog.Text = "Fehlerlogeinträge DIGIFORCE";
            this.mnuServiceErrorLog.Click += new System.EventHandler(this.mnuServiceErrorLog_Click);
            // 
            // mnuServiceToolstrip2
            // 
            this.mnuServiceToolstrip2.Name = "mnuServiceToolstrip2";
            this.mnuServiceToolstrip2.Size = new System.Drawing.Size(315, 6);
            // 
            // mnuServiceFlashDeviceFirmware
            // 
            this.mnuServiceFlashDeviceFirmware.Name = "mnuServiceFlashDeviceFirmware";
            this.mnuServiceFlashDeviceFirmware.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceFlashDeviceFirmware.Text = "Update Geräte Firmware...";
            this.mnuServiceFlashDeviceFirmware.Click += new System.EventHandler(this.mnuServiceFlashDeviceFirmware_Click);
            // 
            // mnuServiceFlashNetX
            // 
            this.mnuServiceFlashNetX.Name = "mnuServiceFlashNetX";
            this.mnuServiceFlashNetX.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceFlashNetX.Text = "Update Feldbus Firmware...";
            this.mnuServiceFlashNetX.Click += new System.EventHandler(this.mnuServiceFlashNetX_Click);
            // 
            // mnuServiceCreateServicefile
            // 
            this.mnuServiceCreateServicefile.Name = "mnuServiceCreateServicefile";
            this.mnuServiceCreateServicefile.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceCreateServicefile.Text = "Servicedatei erstellen...";
            this.mnuServiceCreateServicefile.Click += new System.EventHandler(this.mnuServiceCreateServicefile_Click);
            // 
            // tsInternal1
            // 
            this.tsInternal1.Name = "tsInternal1";
            this.tsInternal1.Size = new System.Drawing.Size(315, 6);
            // 
            // mnuSpecialTeds
            // 
            this.mnuSpecialTeds.Name = "mnuSpecialTeds";
            this.mnuSpecialTeds.Size = new System.Drawing.Size(318, 22);
            this.mnuSpecialTeds.Text = "TEDS";
            this.mnuSpecialTeds.Click += new System.EventHandler(this.mnuSpecialTeds_Click);
            // 
            // mnuSpecialSpeisespannungen
            // 
            this.mnuSpecialSpeisespannungen.Name = "mnuSpecialSpeisespannungen";
            this.mnuSpecialSpeisespannungen.Size = new System.Drawing.Size(318, 22);
            this.mnuSpecialSpeisespannungen.Text = "Speisespannungen";
            this.mnuSpecialSpeisespannungen.Visible = false;
            this.mnuSpecialSpeisespannungen.Click += new System.EventHandler(this.mnuSpecialSpeisespannungen_Click);
            // 
            // mnuServiceVerstaerkertest
            // 
            this.mnuServiceVerstaerkertest.Name = "mnuServiceVerstaerkertest";
            this.mnuServiceVerstaerkertest.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceVerstaerkertest.Text = "Verstärker- und Spannungstest";
            this.mnuServiceVerstaerkertest.Visible = false;
            this.mnuServiceVerstaerkertest.Click += new System.EventHandler(this.mnuServiceVerstaerkertest_Click);
            // 
            // mnuServiceGrundabgleichLaden
            // 
            this.mnuServiceGrundabgleichLaden.Name = "mnuServiceGrundabgleichLaden";
            this.mnuServiceGrundabgleichLaden.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceGrundabgleichLaden.Text = "Grundabgleich laden";
            this.mnuServiceGrundabgleichLaden.Visible = false;
            this.mnuServiceGrundabgleichLaden.Click += new System.EventHandler(this.mnuServiceGrundabgleichLaden_Click);
            // 
            // mnuServiceDefaultInitialisierung
            // 
            this.mnuServiceDefaultInitialisierung.Name = "mnuServiceDefaultInitialisierung";
            this.mnuServiceDefaultInitialisierung.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceDefaultInitialisierung.Text = "Default Initialisierung";
            this.mnuServiceDefaultInitialisierung.Visible = false;
            this.mnuServiceDefaultInitialisierung.Click += new System.EventHandler(this.mnuServiceDefaultInitialisierung_Click);
            // 
            // tsInternal2311
            // 
            this.tsInternal2311.Name = "tsInternal2311";
            this.tsInternal2311.Size = new System.Drawing.Size(315, 6);
            // 
            // mnuServiceJustage2311
            // 
            this.mnuServiceJustage2311.Name = "mnuServiceJustage2311";
            this.mnuServiceJustage2311.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceJustage2311.Text = "2311 Justage";
            this.mnuServiceJustage2311.Visible = false;
            this.mnuServiceJustage2311.Click += new System.EventHandler(this.mnuServiceJustage2311_Click);
            // 
            // mnuServiceTest2311Tolerancetest
            // 
            this.mnuServiceTest2311Tolerancetest.Name = "mnuServiceTest2311Tolerancetest";
            this.mnuServiceTest2311Tolerancetest.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceTest2311Tolerancetest.Text = "2311 Toleranz- und Linearitätstest durchführen";
            this.mnuServiceTest2311Tolerancetest.Click += new System.EventHandler(this.mnuServiceTest2311Tolerancetest_Click);
            // 
            // tsInternalService2511
            // 
            this.tsInternalService2511.Name = "tsInternalService2511";
            this.tsInternalService2511.Size = new System.Drawing.Size(315, 6);
            // 
            // mnuServiceJustage2511
            // 
            this.mnuServiceJustage2511.Name = "mnuServiceJustage2511";
            this.mnuServiceJustage2511.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceJustage2511.Text = "2511 Justage";
            this.mnuServiceJustage2511.Click += new System.EventHandler(this.mnuServiceJustage2511_Click);
            // 
            // mnuServiceTestMeasurementRanges2511
            // 
            this.mnuServiceTestMeasurementRanges2511.Name = "mnuServiceTestMeasurementRanges2511";
            this.mnuServiceTestMeasurementRanges2511.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceTestMeasurementRanges2511.Text = "2511 Messbereiche testen";
            this.mnuServiceTestMeasurementRanges2511.Visible = false;
            this.mnuServiceTestMeasurementRanges2511.Click += new System.EventHandler(this.mnuServiceTestMeasurementRanges2511_Click);
            // 
            // mnuServiceTest2511Tolerancetest
            // 
            this.mnuServiceTest2511Tolerancetest.Name = "mnuServiceTest2511Tolerancetest";
            this.mnuServiceTest2511Tolerancetest.Size = new System.Drawing.Size(318, 22);
            this.mnuServiceTest2511Tolerancetest.Text = "2511 Toleranz- und Linearitätstest durchführen";
            this.mnuServiceTest2511Tolerancetest.Click += new System.EventHandler(this.mnuServiceTest2511Tolerancetest_Click);
            // 
            // mnuInfoVersionCheck
            // 
            this.mnuInfoVersionCheck.Name = "mnuInfoVersionCheck";
            this.mnuInfoVersionCheck.Size = new System.Drawing.Size(305, 22);
            this.mnuInfoVersionCheck.Text = "Auf neuere Version im Internet überprüfen...";
            this.mnuInfoVersionCheck.Visible = false;
            this.mnuInfoVersionCheck.Click += new System.EventHandler(this.mnuInfoVersionCheck_Click);
            // 
            // staStatusStripMain
            // 
            this.staStatusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_CurrentUser,
            this.tssl_StatusDevicList,
            this.tssl_Status});
            this.staStatusStripMain.Location = new System.Drawing.Point(0, 518);
            this.staStatusStripMain.Name = "staStatusStripMain";
            this.staStatusStripMain.ShowItemToolTips = true;
            this.staStatusStripMain.Size = new System.Drawing.Size(804, 24);
            this.staStatusStripMain.TabIndex = 5;
            this.staStatusStripMain.Text = "statusStrip1";
            // 
            // tssl_CurrentUser
            // 
            this.tssl_CurrentUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_CurrentUser.Name = "tssl_CurrentUser";
            this.tssl_CurrentUser.Size = new System.Drawing.Size(94, 19);
            this.tssl_CurrentUser.Text = "User: Unknown.";
            this.tssl_CurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_StatusDevicList
            // 
            this.tssl_StatusDevicList.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_StatusDevicList.Name = "tssl_StatusDevicList";
            this.tssl_StatusDevicList.Size = new System.Drawing.Size(104, 19);
            this.tssl_StatusDevicList.Text = "Status Geräteliste.";
            this.tssl_StatusDevicList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_Status
            // 
            this.tssl_Status.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_Status.Name = "tssl_Status";
            this.tssl_Status.Size = new System.Drawing.Size(591, 19);
            this.tssl_Status.Spring = true;
            this.tssl_Status.Text = "Status: Unknown.";
            this.tssl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uctToolBarMain);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.splitContainer1.Panel1MinSize = 130;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panViewHost);
            this.splitContainer1.Panel2MinSize = 670;
            this.splitContainer1.Size = new System.Drawing.Size(804, 494);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 6;
            // 
            // uctToolBarMain
            // 
            this.uctToolBarMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uctToolBarMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctToolBarMain.Location = new System.Drawing.Point(3, 3);
            this.uctToolBarMain.Name = "uctToolBarMain";
            this.uctToolBarMain.Size = new System.Drawing.Size(125, 488);
            this.uctToolBarMain.TabIndex = 3;
            this.uctToolBarMain.ItemSelected += new System.EventHandler<MeldaTra.UI.Controls.OutlookToolbar.Events.SelectedItemEventArgs>(this.UctToolBarMainItemSelected);
            // 
            // panViewHost
            // 
            this.panViewHost.Controls.Add(this.splitContainer2);
            this.panViewHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panViewHost.Location = new System.Drawing.Point(0, 0);
            this.panViewHost.Name = "panViewHost";
            this.panViewHost.Padding = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.panViewHost.Size = new System.Drawing.Size(673, 494);
            this.panViewHost.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(2, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tsMainIconToolStrip);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            this.splitContainer2.Panel1MinSize = 15;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.uctDeviceListMain);
            this.splitContainer2.Size = new System.Drawing.Size(668, 488);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.TabIndex = 8;
            // 
            // tsMainIconToolStrip
            // 
            this.tsMainIconToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMainDeviceSearch,
            this.toolStripSeparator16,
            this.tsMainSettings,
            this.toolStripSeparator17,
            this.tsMainParameterNew,
            this.tsMainParameterFromFile,
            this.tsMainParameterFromDevice,
            this.tsMainParameterDownload,
            this.tsMainParameterUpload,
            this.tsMainParameterPrintout,
            this.toolStripSeparator18,
            this.tsMainLaboratoryMode,
            this.tsMainDatalogger,
            this.tsMainMeasurementMode,
            this.tsMainMeasureSearchProtocols,
            this.toolStripSeparator7,
            this.tsMainHelp,
            this.tsMainLicence,
            this.toolStripSeparator8});
            this.tsMainIconToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMainIconToolStrip.Location = new System.Drawing.Point(0, 0);
            this.tsMainIconToolStrip.Name = "tsMainIconToolStrip";
            this.tsMainIconToolStrip.Size = new System.Drawing.Size(668, 23);
            this.tsMainIconToolStrip.TabIndex = 7;
            this.tsMainIconToolStrip.Text = "tsMain";
            // 
            // tsMainDeviceSearch
            // 
            this.tsMainDeviceSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainDeviceSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsMainDeviceSearch.Image")));
            this.tsMainDeviceSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainDeviceSearch.Name = "tsMainDeviceSearch";
            this.tsMainDeviceSearch.Size = new System.Drawing.Size(23, 20);
            this.tsMainDeviceSearch.Text = "toolStripButton1";
            this.tsMainDeviceSearch.Click += new System.EventHandler(this.tsMainDeviceSearch_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMainSettings
            // 
            this.tsMainSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsMainSettings.Image")));
            this.tsMainSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainSettings.Name = "tsMainSettings";
            this.tsMainSettings.Size = new System.Drawing.Size(23, 20);
            this.tsMainSettings.Text = "toolStripButton1";
            this.tsMainSettings.Click += new System.EventHandler(this.tsMainSettings_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMainParameterNew
            // 
            this.tsMainParameterNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterNew.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterNew.Image")));
            this.tsMainParameterNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterNew.Name = "tsMainParameterNew";
            this.tsMainParameterNew.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterNew.Text = "toolStripButton1";
            this.tsMainParameterNew.Click += new System.EventHandler(this.tsMainParameterNew_Click);
            // 
            // tsMainParameterFromFile
            // 
            this.tsMainParameterFromFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterFromFile.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterFromFile.Image")));
            this.tsMainParameterFromFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterFromFile.Name = "tsMainParameterFromFile";
            this.tsMainParameterFromFile.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterFromFile.Text = "toolStripButton1";
            this.tsMainParameterFromFile.Click += new System.EventHandler(this.tsMainParameterFromFile_Click);
            // 
            // tsMainParameterFromDevice
            // 
            this.tsMainParameterFromDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterFromDevice.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterFromDevice.Image")));
            this.tsMainParameterFromDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterFromDevice.Name = "tsMainParameterFromDevice";
            this.tsMainParameterFromDevice.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterFromDevice.Text = "toolStripButton1";
            this.tsMainParameterFromDevice.Click += new System.EventHandler(this.tsMainParameterFromDevice_Click);
            // 
            // tsMainParameterDownload
            // 
            this.tsMainParameterDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterDownload.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterDownload.Image")));
            this.tsMainParameterDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterDownload.Name = "tsMainParameterDownload";
            this.tsMainParameterDownload.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterDownload.Text = "toolStripButton1";
            this.tsMainParameterDownload.Click += new System.EventHandler(this.tsMainParameterDownload_Click);
            // 
            // tsMainParameterUpload
            // 
            this.tsMainParameterUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterUpload.Image")));
            this.tsMainParameterUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterUpload.Name = "tsMainParameterUpload";
            this.tsMainParameterUpload.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterUpload.Text = "toolStripButton1";
            this.tsMainParameterUpload.Click += new System.EventHandler(this.tsMainParameterUpload_Click);
            // 
            // tsMainParameterPrintout
            // 
            this.tsMainParameterPrintout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainParameterPrintout.Image = ((System.Drawing.Image)(resources.GetObject("tsMainParameterPrintout.Image")));
            this.tsMainParameterPrintout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainParameterPrintout.Name = "tsMainParameterPrintout";
            this.tsMainParameterPrintout.Size = new System.Drawing.Size(23, 20);
            this.tsMainParameterPrintout.Text = "toolStripButton1";
            this.tsMainParameterPrintout.Click += new System.EventHandler(this.tsMainParameterPrintout_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMainLaboratoryMode
            // 
            this.tsMainLaboratoryMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainLaboratoryMode.Image = ((System.Drawing.Image)(resources.GetObject("tsMainLaboratoryMode.Image")));
            this.tsMainLaboratoryMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainLaboratoryMode.Name = "tsMainLaboratoryMode";
            this.tsMainLaboratoryMode.Size = new System.Drawing.Size(23, 20);
            this.tsMainLaboratoryMode.Text = "toolStripButton1";
            this.tsMainLaboratoryMode.Click += new System.EventHandler(this.tsMainLaboratoryMode_Click);
            // 
            // tsMainDatalogger
            // 
            this.tsMainDatalogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainDatalogger.Image = ((System.Drawing.Image)(resources.GetObject("tsMainDatalogger.Image")));
            this.tsMainDatalogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainDatalogger.Name = "tsMainDatalogger";
            this.tsMainDatalogger.Size = new System.Drawing.Size(23, 20);
            this.tsMainDatalogger.Text = "toolStripButton1";
            this.tsMainDatalogger.Click += new System.EventHandler(this.tsMainDatalogger_Click);
            // 
            // tsMainMeasurementMode
            // 
            this.tsMainMeasurementMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainMeasurementMode.Image = ((System.Drawing.Image)(resources.GetObject("tsMainMeasurementMode.Image")));
            this.tsMainMeasurementMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainMeasurementMode.Name = "tsMainMeasurementMode";
            this.tsMainMeasurementMode.Size = new System.Drawing.Size(23, 20);
            this.tsMainMeasurementMode.Text = "toolStripButton1";
            this.tsMainMeasurementMode.Click += new System.EventHandler(this.tsMainMeasurementMode_Click);
            // 
            // tsMainMeasureSearchProtocols
            // 
            this.tsMainMeasureSearchProtocols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainMeasureSearchProtocols.Image = ((System.Drawing.Image)(resources.GetObject("tsMainMeasureSearchProtocols.Image")));
            this.tsMainMeasureSearchProtocols.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainMeasureSearchProtocols.Name = "tsMainMeasureSearchProtocols";
            this.tsMainMeasureSearchProtocols.Size = new System.Drawing.Size(23, 20);
            this.tsMainMeasureSearchProtocols.Text = "toolStripButton1";
            this.tsMainMeasureSearchProtocols.Click += new System.EventHandler(this.tsMainMeasureSearchProtocols_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMainHelp
            // 
            this.tsMainHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsMainHelp.Image")));
            this.tsMainHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainHelp.Name = "tsMainHelp";
            this.tsMainHelp.Size = new System.Drawing.Size(23, 20);
            this.tsMainHelp.Text = "toolStripButton1";
            this.tsMainHelp.Click += new System.EventHandler(this.tsMainHelp_Click);
            // 
            // tsMainLicence
            // 
            this.tsMainLicence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMainLicence.Image = ((System.Drawing.Image)(resources.GetObject("tsMainLicence.Image")));
            this.tsMainLicence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMainLicence.Name = "tsMainLicence";
            this.tsMainLicence.Size = new System.Drawing.Size(23, 20);
            this.tsMainLicence.Text = "toolStripButton1";
            this.tsMainLicence.Click += new System.EventHandler(this.tsMainLicence_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cmdGeraeteListeGeraetLaborMode);
            this.panel2.Controls.Add(this.cmdDeviceListCheckAll);
            this.panel2.Controls.Add(this.cmdGeraeteListeGeraetParametrieren);
            this.panel2.Controls.Add(this.cmdGeraeteListeGeraeteEigenschaften);
            this.panel2.Controls.Add(this.cmdGeraeteListeGeraetDownload);
            this.panel2.Controls.Add(this.cmdDeviceListSearchDevices);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, -8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(668, 33);
            this.panel2.TabIndex = 6;
            this.panel2.Visible = false;
            // 
            // cmdGeraeteListeGeraetLaborMode
            // 
            this.cmdGeraeteListeGeraetLaborMode.Location = new System.Drawing.Point(370, 7);
            this.cmdGeraeteListeGeraetLaborMode.Name = "cmdGeraeteListeGeraetLaborMode";
            this.cmdGeraeteListeGeraetLaborMode.Size = new System.Drawing.Size(75, 23);
            this.cmdGeraeteListeGeraetLaborMode.TabIndex = 33;
            this.cmdGeraeteListeGeraetLaborMode.Text = "Labor";
            this.cmdGeraeteListeGeraetLaborMode.UseVisualStyleBackColor = true;
            this.cmdGeraeteListeGeraetLaborMode.Click += new System.EventHandler(this.cmdGeraeteListeGeraetLaborMode_Click);
            // 
            // cmdDeviceListCheckAll
            // 
            this.cmdDeviceListCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeviceListCheckAll.Enabled = false;
            this.cmdDeviceListCheckAll.Location = new System.Drawing.Point(537, 6);
            this.cmdDeviceListCheckAll.Name = "cmdDeviceListCheckAll";
            this.cmdDeviceListCheckAll.Size = new System.Drawing.Size(108, 24);
            this.cmdDeviceListCheckAll.TabIndex = 32;
            this.cmdDeviceListCheckAll.Text = "Prüfen";
            this.cmdDeviceListCheckAll.UseVisualStyleBackColor = true;
            // 
            // cmdGeraeteListeGeraetParametrieren
            // 
            this.cmdGeraeteListeGeraetParametrieren.Enabled = false;
            this.cmdGeraeteListeGeraetParametrieren.Location = new System.Drawing.Point(118, 6);
            this.cmdGeraeteListeGeraetParametrieren.Name = "cmdGeraeteListeGeraetParametrieren";
            this.cmdGeraeteListeGeraetParametrieren.Size = new System.Drawing.Size(108, 24);
            this.cmdGeraeteListeGeraetParametrieren.TabIndex = 31;
            this.cmdGeraeteListeGeraetParametrieren.Text = "Parametrierung";
            this.cmdGeraeteListeGeraetParametrieren.UseVisualStyleBackColor = true;
            this.cmdGeraeteListeGeraetParametrieren.Click += new System.EventHandler(this.cmdGeraeteListeGeraetParametrieren_Click);
            // 
            // cmdGeraeteListeGeraeteEigenschaften
            // 
            this.cmdGeraeteListeGeraeteEigenschaften.Location = new System.Drawing.Point(7, 6);
            this.cmdGeraeteListeGeraeteEigenschaften.Name = "cmdGeraeteListeGeraeteEigenschaften";
            this.cmdGeraeteListeGeraeteEigenschaften.Size = new System.Drawing.Size(108, 24);
            this.cmdGeraeteListeGeraeteEigenschaften.TabIndex = 30;
            this.cmdGeraeteListeGeraeteEigenschaften.Text = "Eigenschaften";
            this.cmdGeraeteListeGeraeteEigenschaften.UseVisualStyleBackColor = true;
            this.cmdGeraeteListeGeraeteEigenschaften.Click += new System.EventHandler(this.cmdGeraeteListeGeraeteEigenschaften_Click);
            // 
            // cmdGeraeteListeGeraetDownload
            // 
            this.cmdGeraeteListeGeraetDownload.Enabled = false;
            this.cmdGeraeteListeGeraetDownload.Location = new System.Drawing.Point(229, 6);
            this.cmdGeraeteListeGeraetDownload.Name = "cmdGeraeteListeGeraetDownload";
            this.cmdGeraeteListeGeraetDownload.Size = new System.Drawing.Size(108, 24);
            this.cmdGeraeteListeGeraetDownload.TabIndex = 29;
            this.cmdGeraeteListeGeraetDownload.Text = "Download";
            this.cmdGeraeteListeGeraetDownload.UseVisualStyleBackColor = true;
            this.cmdGeraeteListeGeraetDownload.Click += new System.EventHandler(this.cmdGeraeteListeGeraetDownload_Click);
            // 
            // cmdDeviceListSearchDevices
            // 
            this.cmdDeviceListSearchDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeviceListSearchDevices.Location = new System.Drawing.Point(423, 6);
            this.cmdDeviceListSearchDevices.Name = "cmdDeviceListSearchDevices";
            this.cmdDeviceListSearchDevices.Size = new System.Drawing.Size(108, 25);
            this.cmdDeviceListSearchDevices.TabIndex = 0;
            this.cmdDeviceListSearchDevices.Text = "Geräte Suchen";
            this.cmdDeviceListSearchDevices.UseVisualStyleBackColor = true;
            this.cmdDeviceListSearchDevices.Click += new System.EventHandler(this.CmdDeviceListSearchDevicesClick);
            // 
            // uctDeviceListMain
            // 
            this.uctDeviceListMain.AutoScroll = true;
            this.uctDeviceListMain.BackColor = System.Drawing.SystemColors.Window;
            this.uctDeviceListMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uctDeviceListMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctDeviceListMain.Location = new System.Drawing.Point(0, 0);
            this.uctDeviceListMain.MinimumSize = new System.Drawing.Size(4, 4);
            this.uctDeviceListMain.Name = "uctDeviceListMain";
            this.uctDeviceListMain.Size = new System.Drawing.Size(668, 459);
            this.uctDeviceListMain.TabIndex = 7;
            // 
            // mnuServicePdbJustageAndTest
            // 
            this.mnuServicePdbJustageAndTest.Name = "mnuServicePdbJustageAndTest";
            this.mnuServicePdbJustageAndTest.Size = new System.Drawing.Size(318, 22);
            this.mnuServicePdbJustageAndTest.Text = "2311 PDB-Abgleich und Prüfung";
            this.mnuServicePdbJustageAndTest.Click += new System.EventHandler(this.mnuServicePdbJustageAndTest_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 542);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.staStatusStripMain);
            this.Controls.Add(this.mnuMenuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(820, 580);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DigiControl";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainLoad);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.mnuMenuStripMain.ResumeLayout(false);
            this.mnuMenuStripMain.PerformLayout();
            this.staStatusStripMain.ResumeLayout(false);
            this.staStatusStripMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panViewHost.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tsMainIconToolStrip.ResumeLayout(false);
            this.tsMainIconToolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
