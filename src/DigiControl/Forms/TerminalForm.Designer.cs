namespace DigiControl.Forms
{
    partial class TerminalForm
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

        private void InitializeComponent()
        {
            MeldaTra.Communication.Settings.CBCCSettingsUdp cbccSettingsUdp1 = new MeldaTra.Communication.Settings.CBCCSettingsUdp();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalForm));
            this.tabTerminal = new System.Windows.Forms.TabControl();
            this.tpInterface = new System.Windows.Forms.TabPage();
            this.cmdInterface = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TerminalDeviceSettings = new MeldaTra.UI.Controls.Communication.Device.CommunicationSettings.SettingsCommunikationInterface();
            this.tabCommands = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabCommunication = new System.Windows.Forms.TabPage();
            this.lv_TerminalString = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabDebug = new System.Windows.Forms.TabPage();
            this.lv_TerminalDebug = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabSendSingle = new System.Windows.Forms.TabPage();
            this.cmdSendCommand = new System.Windows.Forms.Button();
            this.numRepetition = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labTimespan = new System.Windows.Forms.Label();
            this.labSendCommand = new System.Windows.Forms.Label();
            this.txtFreeCommand = new System.Windows.Forms.TextBox();
            this.gb_Befehlsliste = new System.Windows.Forms.GroupBox();
            this.lv_Commands = new System.Windows.Forms.ListView();
            this.clhCommand = new System.Windows.Forms.ColumnHeader();
            this.clhBeschreibung = new System.Windows.Forms.ColumnHeader();
            this.lblWiederholungen = new System.Windows.Forms.Label();
            this.labResponseLen = new System.Windows.Forms.Label();
            this.tabSendScript = new System.Windows.Forms.TabPage();
            this.cmdStartScript = new System.Windows.Forms.Button();
            this.cmdSaveScript = new System.Windows.Forms.Button();
            this.cmdLoadScript = new System.Windows.Forms.Button();
            this.chkUpdateLists = new System.Windows.Forms.CheckBox();
            this.cmdDeleteList = new System.Windows.Forms.Button();
            this.ipAddressBox1 = new MeldaTra.UI.Controls.IpAddressBox();
            this.butExit = new System.Windows.Forms.Button();
            this.sStatus = new System.Windows.Forms.StatusStrip();
            this.ttsStatusImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.ttsStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.tabTerminal.SuspendLayout();
            this.tpInterface.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCommands.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabCommunication.SuspendLayout();
            this.tabDebug.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabSendSingle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetition)).BeginInit();
            this.gb_Befehlsliste.SuspendLayout();
            this.tabSendScript.SuspendLayout();
            this.sStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmdDeleteList);
            this.panButtonHost.Location = new System.Drawing.Point(0, 530);
            this.panButtonHost.Size = new System.Drawing.Size(872, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.cmdDeleteList, 0);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(630, 0);
            // 
            // tabTerminal
            // 
            this.tabTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTerminal.Controls.Add(this.tpInterface);
            this.tabTerminal.Controls.Add(this.tabCommands);
            this.tabTerminal.Location = new System.Drawing.Point(6, 6);
            this.tabTerminal.Name = "tabTerminal";
            this.tabTerminal.SelectedIndex = 0;
            this.tabTerminal.Size = new System.Drawing.Size(866, 528);
            this.tabTerminal.TabIndex = 4;
            this.tabTerminal.SelectedIndexChanged += new System.EventHandler(this.TabTerminalSelectedIndexChanged);
            // 
            // tpInterface
            // 
            this.tpInterface.Controls.Add(this.cmdInterface);
            this.tpInterface.Controls.Add(this.groupBox1);
            this.tpInterface.Location = new System.Drawing.Point(4, 22);
            this.tpInterface.Name = "tpInterface";
            this.tpInterface.Padding = new System.Windows.Forms.Padding(10);
            this.tpInterface.Size = new System.Drawing.Size(858, 502);
            this.tpInterface.TabIndex = 0;
            this.tpInterface.Text = "Schnittstelle";
            this.tpInterface.UseVisualStyleBackColor = true;
            // 
            // cmdInterface
            // 
            this.cmdInterface.Location = new System.Drawing.Point(13, 157);
            this.cmdInterface.Name = "cmdInterface";
            this.cmdInterface.Size = new System.Drawing.Size(147, 25);
            this.cmdInterface.TabIndex = 21;
            this.cmdInterface.Text = "Öffnen";
            this.cmdInterface.UseVisualStyleBackColor = true;
            this.cmdInterface.Click += new System.EventHandler(this.CmdInterfaceClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TerminalDeviceSettings);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(838, 141);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Geräteauswahl";
            // 
            // TerminalDeviceSettings
            // 
            cbccSettingsUdp1.BCC = false;
            cbccSettingsUdp1.ComTyp = MeldaTra.Communication.Enums.EBCCCommunicationInterfaceTypes.Udp;
            cbccSettingsUdp1.Crypt = false;
            cbccSettingsUdp1.Description = null;
            cbccSettingsUdp1.IsLoggingEnabled = false;
            cbccSettingsUdp1.LocalEndPoint = ((System.Net.IPEndPoint)(resources.GetObject("cbccSettingsUdp1.LocalEndPoint")));
            cbccSettingsUdp1.Mode = MeldaTra.Communication.Enums.EBCCCommunicationModes.Regular;
            cbccSettingsUdp1.Name = null;
            cbccSettingsUdp1.NicID = null;
            cbccSettingsUdp1.Persistable = "Udp,\"\",\"\",1000,1,Regular,False,False,False,0.0.0.0:0,0.0.0.0:8364";
            cbccSettingsUdp1.PersistBase = ((System.Collections.Generic.List<string>)(resources.GetObject("cbccSettingsUdp1.PersistBase")));
            cbccSettingsUdp1.RemoteEndPoint = ((System.Net.IPEndPoint)(resources.GetObject("cbccSettingsUdp1.RemoteEndPoint")));
            cbccSettingsUdp1.Timeout = 1000;
            cbccSettingsUdp1.WriteAttempts = 1;
            this.TerminalDeviceSettings.CurrentCommunicationSettings = cbccSettingsUdp1;
            this.TerminalDeviceSettings.CurrentDevice = null;
            this.TerminalDeviceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TerminalDeviceSettings.Location = new System.Drawing.Point(3, 16);
            this.TerminalDeviceSettings.Margin = new System.Windows.Forms.Padding(4);
            this.TerminalDeviceSettings.Name = "TerminalDeviceSettings";
            this.TerminalDeviceSettings.Size = new System.Drawing.Size(832, 122);
            this.TerminalDeviceSettings.TabIndex = 0;
            this.TerminalDeviceSettings.UdpDeviceSerial = "";
            // 
            // tabCommands
            // 
            this.tabCommands.Controls.Add(this.tabControl3);
            this.tabCommands.Controls.Add(this.tabControl2);
            this.tabCommands.Location = new System.Drawing.Point(4, 22);
            this.tabCommands.Name = "tabCommands";
            this.tabCommands.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommands.Size = new System.Drawing.Size(858, 502);
            this.tabCommands.TabIndex = 1;
            this.tabCommands.Text = "Kommandos";
            this.tabCommands.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabCommunication);
            this.tabControl3.Controls.Add(this.tabDebug);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 125);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(852, 374);
            this.tabControl3.TabIndex = 25;
            // 
            // tabCommunication
            // 
            this.tabCommunication.Controls.Add(this.lv_TerminalString);
            this.tabCommunication.Location = new System.Drawing.Point(4, 22);
            this.tabCommunication.Name = "tabCommunication";
            this.tabCommunication.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommunication.Size = new System.Drawing.Size(844, 348);
            this.tabCommunication.TabIndex = 0;
            this.tabCommunication.Text = "Kommunikation";
            this.tabCommunication.UseVisualStyleBackColor = true;
            // 
            // lv_TerminalString
            // 
            this.lv_TerminalString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_TerminalString.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lv_TerminalString.Cursor = System.Windows.Forms.Cursors.Default;
            this.lv_TerminalString.FullRowSelect = true;
            this.lv_TerminalString.Location = new System.Drawing.Point(3, 3);
            this.lv_TerminalString.MultiSelect = false;
            this.lv_TerminalString.Name = "lv_TerminalString";
            this.lv_TerminalString.ShowItemToolTips = true;
            this.lv_TerminalString.Size = new System.Drawing.Size(835, 342);
            this.lv_TerminalString.TabIndex = 17;
            this.lv_TerminalString.UseCompatibleStateImageBehavior = false;
            this.lv_TerminalString.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Zähler";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Zeit";
            this.columnHeader2.Width = 84;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Dauer";
            this.columnHeader3.Width = 57;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Richtung";
            this.columnHeader4.Width = 59;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Daten";
            this.columnHeader5.Width = 600;
            // 
            // tabDebug
            // 
            this.tabDebug.Controls.Add(this.lv_TerminalDebug);
            this.tabDebug.Location = new System.Drawing.Point(4, 22);
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabDebug.Size = new System.Drawing.Size(844, 348);
            this.tabDebug.TabIndex = 1;
            this.tabDebug.Text = "Debuggen";
            this.tabDebug.UseVisualStyleBackColor = true;
            // 
            // lv_TerminalDebug
            // 
            this.lv_TerminalDebug.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.lv_TerminalDebug.Cursor = System.Windows.Forms.Cursors.Default;
            this.lv_TerminalDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_TerminalDebug.FullRowSelect = true;
            this.lv_TerminalDebug.Location = new System.Drawing.Point(3, 3);
            this.lv_TerminalDebug.MultiSelect = false;
            this.lv_TerminalDebug.Name = "lv_TerminalDebug";
            this.lv_TerminalDebug.ShowItemToolTips = true;
            this.lv_TerminalDebug.Size = new System.Drawing.Size(838, 342);
            this.lv_TerminalDebug.TabIndex = 18;
            this.lv_TerminalDebug.UseCompatibleStateImageBehavior = false;
            this.lv_TerminalDebug.View = System.Windows.Forms.View.Details;
            this.lv_TerminalDebug.DoubleClick += new System.EventHandler(this.LvTerminalDebugDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Zähler";
            this.columnHeader6.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Zeit";
            this.columnHeader7.Width = 93;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Dauer";
            this.columnHeader8.Width = 57;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Richtung";
            this.columnHeader9.Width = 64;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Daten";
            this.columnHeader10.Width = 600;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabSendSingle);
            this.tabControl2.Controls.Add(this.tabSendScript);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(852, 122);
            this.tabControl2.TabIndex = 24;
            // 
            // tabSendSingle
            // 
            this.tabSendSingle.Controls.Add(this.cmdSendCommand);
            this.tabSendSingle.Controls.Add(this.numRepetition);
            this.tabSendSingle.Controls.Add(this.labTimespan);
            this.tabSendSingle.Controls.Add(this.labSendCommand);
            this.tabSendSingle.Controls.Add(this.txtFreeCommand);
            this.tabSendSingle.Controls.Add(this.gb_Befehlsliste);
            this.tabSendSingle.Controls.Add(this.lblWiederholungen);
            this.tabSendSingle.Controls.Add(this.labResponseLen);
            this.tabSendSingle.Location = new System.Drawing.Point(4, 22);
            this.tabSendSingle.Name = "tabSendSingle";
            this.tabSendSingle.Padding = new System.Windows.Forms.Padding(3);
            this.tabSendSingle.Size = new System.Drawing.Size(844, 96);
            this.tabSendSingle.TabIndex = 0;
            this.tabSendSingle.Text = "Einzelbefehl";
            this.tabSendSingle.UseVisualStyleBackColor = true;
            // 
            // cmdSendCommand
            // 
            this.cmdSendCommand.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdSendCommand.Location = new System.Drawing.Point(13, 62);
            this.cmdSendCommand.Name = "cmdSendCommand";
            this.cmdSendCommand.Size = new System.Drawing.Size(175, 27);
            this.cmdSendCommand.TabIndex = 17;
            this.cmdSendCommand.Text = "Senden";
            this.cmdSendCommand.UseVisualStyleBackColor = true;
            this.cmdSendCommand.Click += new System.EventHandler(this.CmdSendCommandClick);
            // 
            // numRepetition
            // 
            this.numRepetition.FloatValue = 1F;
            this.numRepetition.IntValue = 1;
            this.numRepetition.Location = new System.Drawing.Point(296, 29);
            this.numRepetition.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numRepetition.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepetition.Name = "numRepetition";
            this.numRepetition.Size = new System.Drawing.Size(79, 20);
            this.numRepetition.TabIndex = 25;
            this.numRepetition.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labTimespan
            // 
            this.labTimespan.AutoSize = true;
            this.labTimespan.Location = new System.Drawing.Point(194, 62);
            this.labTimespan.Name = "labTimespan";
            this.labTimespan.Size = new System.Drawing.Size(45, 13);
            this.labTimespan.TabIndex = 24;
            this.labTimespan.Text = "Ø-Zeit: -";
            this.labTimespan.Visible = false;
            // 
            // labSendCommand
            // 
            this.labSendCommand.Cursor = System.Windows.Forms.Cursors.Default;
            this.labSendCommand.Location = new System.Drawing.Point(10, 13);
            this.labSendCommand.Name = "labSendCommand";
            this.labSendCommand.Size = new System.Drawing.Size(105, 13);
            this.labSendCommand.TabIndex = 23;
            this.labSendCommand.Text = "Sendebefehl";
            this.labSendCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFreeCommand
            // 
            this.txtFreeCommand.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFreeCommand.Location = new System.Drawing.Point(13, 29);
            this.txtFreeCommand.Name = "txtFreeCommand";
            this.txtFreeCommand.Size = new System.Drawing.Size(265, 20);
            this.txtFreeCommand.TabIndex = 16;
            this.txtFreeCommand.Text = "INFO?";
            this.txtFreeCommand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFreeCommandKeyPress);
            // 
            // gb_Befehlsliste
            // 
            this.gb_Befehlsliste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Befehlsliste.Controls.Add(this.lv_Commands);
            this.gb_Befehlsliste.Cursor = System.Windows.Forms.Cursors.Default;
            this.gb_Befehlsliste.Enabled = false;
            this.gb_Befehlsliste.Location = new System.Drawing.Point(467, 6);
            this.gb_Befehlsliste.Name = "gb_Befehlsliste";
            this.gb_Befehlsliste.Size = new System.Drawing.Size(360, 84);
            this.gb_Befehlsliste.TabIndex = 17;
            this.gb_Befehlsliste.TabStop = false;
            this.gb_Befehlsliste.Text = "Befehlsübersicht";
            this.gb_Befehlsliste.Visible = false;
            // 
            // lv_Commands
            // 
            this.lv_Commands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Commands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhCommand,
            this.clhBeschreibung});
            this.lv_Commands.FullRowSelect = true;
            this.lv_Commands.Location = new System.Drawing.Point(3, 16);
            this.lv_Commands.MultiSelect = false;
            this.lv_Commands.Name = "lv_Commands";
            this.lv_Commands.ShowItemToolTips = true;
            this.lv_Commands.Size = new System.Drawing.Size(352, 62);
            this.lv_Commands.TabIndex = 14;
            this.lv_Commands.UseCompatibleStateImageBehavior = false;
            this.lv_Commands.View = System.Windows.Forms.View.Details;
            // 
            // clhCommand
            // 
            this.clhCommand.Text = "Befehl";
            this.clhCommand.Width = 71;
            // 
            // clhBeschreibung
            // 
            this.clhBeschreibung.Text = "Beschreibung";
            this.clhBeschreibung.Width = 216;
            // 
            // lblWiederholungen
            // 
            this.lblWiederholungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblWiederholungen.Location = new System.Drawing.Point(293, 13);
            this.lblWiederholungen.Name = "lblWiederholungen";
            this.lblWiederholungen.Size = new System.Drawing.Size(105, 13);
            this.lblWiederholungen.TabIndex = 18;
            this.lblWiederholungen.Text = "Wiederholungen";
            this.lblWiederholungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labResponseLen
            // 
            this.labResponseLen.Location = new System.Drawing.Point(10, 52);
            this.labResponseLen.Name = "labResponseLen";
            this.labResponseLen.Size = new System.Drawing.Size(268, 33);
            this.labResponseLen.TabIndex = 22;
            this.labResponseLen.Text = "Empfangene Zeichenlänge: ";
            this.labResponseLen.Visible = false;
            // 
            // tabSendScript
            // 
            this.tabSendScript.Controls.Add(this.cmdStartScript);
            this.tabSendScript.Controls.Add(this.cmdSaveScript);
            this.tabSendScript.Controls.Add(this.cmdLoadScript);
            this.tabSendScript.Location = new System.Drawing.Point(4, 22);
            this.tabSendScript.Name = "tabSendScript";
            this.tabSendScript.Padding = new System.Windows.Forms.Padding(3);
            this.tabSendScript.Size = new System.Drawing.Size(844, 96);
            this.tabSendScript.TabIndex = 1;
            this.tabSendScript.Text = "Skriptablauf";
            this.tabSendScript.UseVisualStyleBackColor = true;
            // 
            // cmdStartScript
            // 
            this.cmdStartScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStartScript.Enabled = false;
            this.cmdStartScript.Location = new System.Drawing.Point(716, 19);
            this.cmdStartScript.Name = "cmdStartScript";
            this.cmdStartScript.Size = new System.Drawing.Size(122, 31);
            this.cmdStartScript.TabIndex = 2;
            this.cmdStartScript.Text = "Skript ausführen!";
            this.cmdStartScript.UseVisualStyleBackColor = true;
            // 
            // cmdSaveScript
            // 
            this.cmdSaveScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSaveScript.Location = new System.Drawing.Point(715, 150);
            this.cmdSaveScript.Name = "cmdSaveScript";
            this.cmdSaveScript.Size = new System.Drawing.Size(123, 31);
            this.cmdSaveScript.TabIndex = 1;
            this.cmdSaveScript.Text = "Skript speichern...";
            this.cmdSaveScript.UseVisualStyleBackColor = true;
            // 
            // cmdLoadScript
            // 
            this.cmdLoadScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLoadScript.Location = new System.Drawing.Point(716, 113);
            this.cmdLoadScript.Name = "cmdLoadScript";
            this.cmdLoadScript.Size = new System.Drawing.Size(122, 31);
            this.cmdLoadScript.TabIndex = 0;
            this.cmdLoadScript.Text = "Skript laden...";
            this.cmdLoadScript.UseVisualStyleBackColor = true;
            // 
            // chkUpdateLists
            // 
            this.chkUpdateLists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkUpdateLists.AutoSize = true;
            this.chkUpdateLists.Checked = true;
            this.chkUpdateLists.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateLists.Location = new System.Drawing.Point(116, 541);
            this.chkUpdateLists.Name = "chkUpdateLists";
            this.chkUpdateLists.Size = new System.Drawing.Size(183, 17);
            this.chkUpdateLists.TabIndex = 28;
            this.chkUpdateLists.Text = "Listen anzeigen und aktualisieren";
            this.chkUpdateLists.UseVisualStyleBackColor = true;
            this.chkUpdateLists.CheckedChanged += new System.EventHandler(this.ChkUpdateListsCheckedChanged);
            // 
            // cmdDeleteList
            // 
            this.cmdDeleteList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDeleteList.Location = new System.Drawing.Point(10, 6);
            this.cmdDeleteList.Name = "cmdDeleteList";
            this.cmdDeleteList.Size = new System.Drawing.Size(94, 23);
            this.cmdDeleteList.TabIndex = 27;
            this.cmdDeleteList.Text = "Liste löschen";
            this.cmdDeleteList.UseVisualStyleBackColor = true;
            this.cmdDeleteList.Click += new System.EventHandler(this.CmdDeleteListClick);
            // 
            // ipAddressBox1
            // 
            this.ipAddressBox1.Location = new System.Drawing.Point(335, 159);
            this.ipAddressBox1.Name = "ipAddressBox1";
            this.ipAddressBox1.Size = new System.Drawing.Size(100, 20);
            this.ipAddressBox1.TabIndex = 2;
            // 
            // butExit
            // 
            this.butExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butExit.Location = new System.Drawing.Point(648, 534);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(94, 31);
            this.butExit.TabIndex = 32;
            this.butExit.Text = "Beenden";
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.CmdCloseClick);
            // 
            // sStatus
            // 
            this.sStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ttsStatusImage,
            this.ttsStatus1});
            this.sStatus.Location = new System.Drawing.Point(0, 564);
            this.sStatus.Name = "sStatus";
            this.sStatus.Size = new System.Drawing.Size(872, 22);
            this.sStatus.TabIndex = 33;
            this.sStatus.Text = "statusStrip1";
            // 
            // ttsStatusImage
            // 
            this.ttsStatusImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ttsStatusImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttsStatusImage.Name = "ttsStatusImage";
            this.ttsStatusImage.Size = new System.Drawing.Size(0, 17);
            // 
            // ttsStatus1
            // 
            this.ttsStatus1.Name = "ttsStatus1";
            this.ttsStatus1.Size = new System.Drawing.Size(857, 17);
            this.ttsStatus1.Spring = true;
            this.ttsStatus1.Text = "toolStripStatusLabel1";
            this.ttsStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TerminalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 586);
            this.Controls.Add(this.sStatus);
            this.Controls.Add(this.chkUpdateLists);
            this.Controls.Add(this.tabTerminal);
            this.Controls.Add(this.ipAddressBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(880, 619);
            this.Name = "TerminalForm";
            this.Text = "Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTerminalFormClosing);
            this.Load += new System.EventHandler(this.TerminalFormLoad);
            this.Controls.SetChildIndex(this.ipAddressBox1, 0);
            this.Controls.SetChildIndex(this.tabTerminal, 0);
            this.Controls.SetChildIndex(this.chkUpdateLists, 0);
            this.Controls.SetChildIndex(this.sStatus, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.tabTerminal.ResumeLayout(false);
            this.tpInterface.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabCommands.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabCommunication.ResumeLayout(false);
            this.tabDebug.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabSendSingle.ResumeLayout(false);
            this.tabSendSingle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepetition)).EndInit();
            this.gb_Befehlsliste.ResumeLayout(false);
            this.tabSendScript.ResumeLayout(false);
            this.sStatus.ResumeLayout(false);
            this.sStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MeldaTra.UI.Controls.IpAddressBox ipAddressBox1;
        private System.Windows.Forms.TabControl tabTerminal;
        private System.Windows.Forms.TabPage tpInterface;
        private System.Windows.Forms.TabPage tabCommands;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdInterface;
        private System.Windows.Forms.CheckBox chkUpdateLists;
        private System.Windows.Forms.Button cmdDeleteList;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabCommunication;
        private System.Windows.Forms.ListView lv_TerminalString;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TabPage tabDebug;
        private System.Windows.Forms.ListView lv_TerminalDebug;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabSendSingle;
        private System.Windows.Forms.Label labTimespan;
        private System.Windows.Forms.Label labSendCommand;
        private System.Windows.Forms.TextBox txtFreeCommand;
        private System.Windows.Forms.GroupBox gb_Befehlsliste;
        private System.Windows.Forms.ListView lv_Commands;
        private System.Windows.Forms.ColumnHeader clhCommand;
        private System.Windows.Forms.ColumnHeader clhBeschreibung;
        private System.Windows.Forms.Label labResponseLen;
        private System.Windows.Forms.Button cmdSendCommand;
        private System.Windows.Forms.Label lblWiederholungen;
        private System.Windows.Forms.TabPage tabSendScript;
        private System.Windows.Forms.Button cmdStartScript;
        private System.Windows.Forms.Button cmdSaveScript;
        private System.Windows.Forms.Button cmdLoadScript;
        private MeldaTra.UI.Controls.NumericUpDownEx numRepetition;
        private MeldaTra.UI.Controls.Communication.Device.CommunicationSettings.SettingsCommunikationInterface TerminalDeviceSettings;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.StatusStrip sStatus;
        private System.Windows.Forms.ToolStripStatusLabel ttsStatus1;
        private System.Windows.Forms.ToolStripStatusLabel ttsStatusImage;
    }
}
