using Core = MeldaTra;
namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings {
    partial class uctrl2511ParamBasicSettingsOrderSheet {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.labAUBA = new System.Windows.Forms.Label();
            this.txtAUCH = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtAUBA = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUCH = new System.Windows.Forms.Label();
            this.txtAUNR = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUNR = new System.Windows.Forms.Label();
            this.labAUWE = new System.Windows.Forms.Label();
            this.txtAUWE = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.tabOrdersheetMeaschannels = new System.Windows.Forms.TabControl();
            this.tabOrdersheetChannel1 = new System.Windows.Forms.TabPage();
            this.txtAUS2_CH1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS2_CH1 = new System.Windows.Forms.Label();
            this.txtAUS1_CH1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS1_CH1 = new System.Windows.Forms.Label();
            this.tabOrdersheetChannel2 = new System.Windows.Forms.TabPage();
            this.txtAUS2_CH2 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS2_CH2 = new System.Windows.Forms.Label();
            this.txtAUS1_CH2 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS1_CH2 = new System.Windows.Forms.Label();
            this.tabOrdersheetChannel3 = new System.Windows.Forms.TabPage();
            this.txtAUS2_CH3 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS2_CH3 = new System.Windows.Forms.Label();
            this.txtAUS1_CH3 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS1_CH3 = new System.Windows.Forms.Label();
            this.tabOrdersheetChannel4 = new System.Windows.Forms.TabPage();
            this.txtAUS2_CH4 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS2_CH4 = new System.Windows.Forms.Label();
            this.txtAUS1_CH4 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS1_CH4 = new System.Windows.Forms.Label();
            this.tabOrdersheetChannel5 = new System.Windows.Forms.TabPage();
            this.txtAUS2_CH5 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS2_CH5 = new System.Windows.Forms.Label();
            this.txtAUS1_CH5 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUS1_CH5 = new System.Windows.Forms.Label();
            this.tabOrdersheetMeaschannels.SuspendLayout();
            this.tabOrdersheetChannel1.SuspendLayout();
            this.tabOrdersheetChannel2.SuspendLayout();
            this.tabOrdersheetChannel3.SuspendLayout();
            this.tabOrdersheetChannel4.SuspendLayout();
            this.tabOrdersheetChannel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // labAUBA
            // 
            this.labAUBA.AutoSize = true;
            this.labAUBA.Location = new System.Drawing.Point(3, 85);
            this.labAUBA.Name = "labAUBA";
            this.labAUBA.Size = new System.Drawing.Size(39, 13);
            this.labAUBA.TabIndex = 28;
            this.labAUBA.Text = "Bauteil";
            // 
            // txtAUCH
            // 
            this.txtAUCH.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUCH.Location = new System.Drawing.Point(113, 57);
            this.txtAUCH.MaxLength = 64;
            this.txtAUCH.MinTextLenght = 0;
            this.txtAUCH.Name = "txtAUCH";
            this.txtAUCH.Size = new System.Drawing.Size(452, 20);
            this.txtAUCH.TabIndex = 27;
            // 
            // txtAUBA
            // 
            this.txtAUBA.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUBA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUBA.Location = new System.Drawing.Point(113, 83);
            this.txtAUBA.MaxLength = 64;
            this.txtAUBA.MinTextLenght = 0;
            this.txtAUBA.Name = "txtAUBA";
            this.txtAUBA.Size = new System.Drawing.Size(452, 20);
            this.txtAUBA.TabIndex = 29;
            // 
            // labAUCH
            // 
            this.labAUCH.AutoSize = true;
            this.labAUCH.Location = new System.Drawing.Point(3, 59);
            this.labAUCH.Name = "labAUCH";
            this.labAUCH.Size = new System.Drawing.Size(41, 13);
            this.labAUCH.TabIndex = 26;
            this.labAUCH.Text = "Charge";
            // 
            // txtAUNR
            // 
            this.txtAUNR.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUNR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUNR.Location = new System.Drawing.Point(113, 31);
            this.txtAUNR.MaxLength = 64;
            this.txtAUNR.MinTextLenght = 0;
            this.txtAUNR.Name = "txtAUNR";
            this.txtAUNR.Size = new System.Drawing.Size(452, 20);
            this.txtAUNR.TabIndex = 25;
            // 
            // labAUNR
            // 
            this.labAUNR.AutoSize = true;
            this.labAUNR.Location = new System.Drawing.Point(3, 34);
            this.labAUNR.Name = "labAUNR";
            this.labAUNR.Size = new System.Drawing.Size(83, 13);
            this.labAUNR.TabIndex = 24;
            this.labAUNR.Text = "Auftragsnummer";
            // 
            // labAUWE
            // 
            this.labAUWE.AutoSize = true;
            this.labAUWE.Location = new System.Drawing.Point(3, 9);
            this.labAUWE.Name = "labAUWE";
            this.labAUWE.Size = new System.Drawing.Size(42, 13);
            this.labAUWE.TabIndex = 22;
            this.labAUWE.Text = "Werker";
            // 
            // txtAUWE
            // 
            this.txtAUWE.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUWE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUWE.Location = new System.Drawing.Point(113, 6);
            this.txtAUWE.MaxLength = 64;
            this.txtAUWE.MinTextLenght = 0;
            this.txtAUWE.Name = "txtAUWE";
            this.txtAUWE.Size = new System.Drawing.Size(452, 20);
            this.txtAUWE.TabIndex = 23;
            // 
            // tabOrdersheetMeaschannels
            // 
            this.tabOrdersheetMeaschannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOrdersheetMeaschannels.Controls.Add(this.tabOrdersheetChannel1);
            this.tabOrdersheetMeaschannels.Controls.Add(this.tabOrdersheetChannel2);
            this.tabOrdersheetMeaschannels.Controls.Add(this.tabOrdersheetChannel3);
            this.tabOrdersheetMeaschannels.Controls.Add(this.tabOrdersheetChannel4);
            this.tabOrdersheetMeaschannels.Controls.Add(this.tabOrdersheetChannel5);
            this.tabOrdersheetMeaschannels.Location = new System.Drawing.Point(6, 109);
            this.tabOrdersheetMeaschannels.Name = "tabOrdersheetMeaschannels";
            this.tabOrdersheetMeaschannels.SelectedIndex = 0;
            this.tabOrdersheetMeaschannels.Size = new System.Drawing.Size(569, 112);
            this.tabOrdersheetMeaschannels.TabIndex = 34;
            // 
            // tabOrdersheetChannel1
            // 
            this.tabOrdersheetChannel1.Controls.Add(this.txtAUS2_CH1);
            this.tabOrdersheetChannel1.Controls.Add(this.labAUS2_CH1);
            this.tabOrdersheetChannel1.Controls.Add(this.txtAUS1_CH1);
            this.tabOrdersheetChannel1.Controls.Add(this.labAUS1_CH1);
            this.tabOrdersheetChannel1.Location = new System.Drawing.Point(4, 22);
            this.tabOrdersheetChannel1.Name = "tabOrdersheetChannel1";
            this.tabOrdersheetChannel1.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrdersheetChannel1.Size = new System.Drawing.Size(561, 86);
            this.tabOrdersheetChannel1.TabIndex = 0;
            this.tabOrdersheetChannel1.Text = "Messkanal 1";
            // 
            // txtAUS2_CH1
            // 
            this.txtAUS2_CH1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2_CH1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2_CH1.Location = new System.Drawing.Point(116, 41);
            this.txtAUS2_CH1.MaxLength = 64;
            this.txtAUS2_CH1.MinTextLenght = 0;
            this.txtAUS2_CH1.Name = "txtAUS2_CH1";
            this.txtAUS2_CH1.Size = new System.Drawing.Size(424, 20);
            this.txtAUS2_CH1.TabIndex = 37;
            // 
            // labAUS2_CH1
            // 
            this.labAUS2_CH1.AutoSize = true;
            this.labAUS2_CH1.Location = new System.Drawing.Point(6, 43);
            this.labAUS2_CH1.Name = "labAUS2_CH1";
            this.labAUS2_CH1.Size = new System.Drawing.Size(28, 13);
            this.labAUS2_CH1.TabIndex = 36;
            this.labAUS2_CH1.Text = "SN2";
            // 
            // txtAUS1_CH1
            // 
            this.txtAUS1_CH1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1_CH1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1_CH1.Location = new System.Drawing.Point(116, 15);
            this.txtAUS1_CH1.MaxLength = 64;
            this.txtAUS1_CH1.MinTextLenght = 0;
            this.txtAUS1_CH1.Name = "txtAUS1_CH1";
            this.txtAUS1_CH1.Size = new System.Drawing.Size(424, 20);
            this.txtAUS1_CH1.TabIndex = 35;
            // 
            // labAUS1_CH1
            // 
            this.labAUS1_CH1.AutoSize = true;
            this.labAUS1_CH1.Location = new System.Drawing.Point(6, 17);
            this.labAUS1_CH1.Name = "labAUS1_CH1";
            this.labAUS1_CH1.Size = new System.Drawing.Size(28, 13);
            this.labAUS1_CH1.TabIndex = 34;
            this.labAUS1_CH1.Text = "SN1";
            // 
            // tabOrdersheetChannel2
            // 
            this.tabOrdersheetChannel2.Controls.Add(this.txtAUS2_CH2);
            this.tabOrdersheetChannel2.Controls.Add(this.labAUS2_CH2);
            this.tabOrdersheetChannel2.Controls.Add(this.txtAUS1_CH2);
            this.tabOrdersheetChannel2.Controls.Add(this.labAUS1_CH2);
            this.tabOrdersheetChannel2.Location = new System.Drawing.Point(4, 22);
            this.tabOrdersheetChannel2.Name = "tabOrdersheetChannel2";
            this.tabOrdersheetChannel2.Padding = new System.Windows.Forms.Padding(3);
            this.tabOrdersheetChannel2.Size = new System.Drawing.Size(561, 86);
            this.tabOrdersheetChannel2.TabIndex = 1;
            this.tabOrdersheetChannel2.Text = "Messkanal 2";
            // 
            // txtAUS2_CH2
            // 
            this.txtAUS2_CH2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2_CH2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2_CH2.Location = new System.Drawing.Point(120, 42);
            this.txtAUS2_CH2.MaxLength = 64;
            this.txtAUS2_CH2.MinTextLenght = 0;
            this.txtAUS2_CH2.Name = "txtAUS2_CH2";
            this.txtAUS2_CH2.Size = new System.Drawing.Size(424, 20);
            this.txtAUS2_CH2.TabIndex = 41;
            // 
            // labAUS2_CH2
            // 
            this.labAUS2_CH2.AutoSize = true;
            this.labAUS2_CH2.Location = new System.Drawing.Point(10, 44);
            this.labAUS2_CH2.Name = "labAUS2_CH2";
            this.labAUS2_CH2.Size = new System.Drawing.Size(28, 13);
            this.labAUS2_CH2.TabIndex = 40;
            this.labAUS2_CH2.Text = "SN2";
            // 
            // txtAUS1_CH2
            // 
            this.txtAUS1_CH2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1_CH2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1_CH2.Location = new System.Drawing.Point(120, 16);
            this.txtAUS1_CH2.MaxLength = 64;
            this.txtAUS1_CH2.MinTextLenght = 0;
            this.txtAUS1_CH2.Name = "txtAUS1_CH2";
            this.txtAUS1_CH2.Size = new System.Drawing.Size(424, 20);
            this.txtAUS1_CH2.TabIndex = 39;
            // 
            // labAUS1_CH2
            // 
            this.labAUS1_CH2.AutoSize = true;
            this.labAUS1_CH2.Location = new System.Drawing.Point(10, 18);
            this.labAUS1_CH2.Name = "labAUS1_CH2";
            this.labAUS1_CH2.Size = new System.Drawing.Size(28, 13);
            this.labAUS1_CH2.TabIndex = 38;
            this.labAUS1_CH2.Text = "SN1";
            // 
            // tabOrdersheetChannel3
            // 
            this.tabOrdersheetChannel3.Controls.Add(this.txtAUS2_CH3);
            this.tabOrdersheetChannel3.Controls.Add(this.labAUS2_CH3);
            this.tabOrdersheetChannel3.Controls.Add(this.txtAUS1_CH3);
            this.tabOrdersheetChannel3.Controls.Add(this.labAUS1_CH3);
            this.tabOrdersheetChannel3.Location = new System.Drawing.Point(4, 22);
            this.tabOrdersheetChannel3.Name = "tabOrdersheetChannel3";
            this.tabOrdersheetChannel3.Size = new System.Drawing.Size(561, 86);
            this.tabOrdersheetChannel3.TabIndex = 2;
            this.tabOrdersheetChannel3.Text = "Messkanal 3";
            // 
            // txtAUS2_CH3
            // 
            this.txtAUS2_CH3.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2_CH3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2_CH3.Location = new System.Drawing.Point(123, 46);
            this.txtAUS2_CH3.MaxLength = 64;
            this.txtAUS2_CH3.MinTextLenght = 0;
            this.txtAUS2_CH3.Name = "txtAUS2_CH3";
            this.txtAUS2_CH3.Size = new System.Drawing.Size(424, 20);
            this.txtAUS2_CH3.TabIndex = 41;
            // 
            // labAUS2_CH3
            // 
            this.labAUS2_CH3.AutoSize = true;
            this.labAUS2_CH3.Location = new System.Drawing.Point(13, 48);
            this.labAUS2_CH3.Name = "labAUS2_CH3";
            this.labAUS2_CH3.Size = new System.Drawing.Size(28, 13);
            this.labAUS2_CH3.TabIndex = 40;
            this.labAUS2_CH3.Text = "SN2";
            // 
            // txtAUS1_CH3
            // 
            this.txtAUS1_CH3.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1_CH3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1_CH3.Location = new System.Drawing.Point(123, 20);
            this.txtAUS1_CH3.MaxLength = 64;
            this.txtAUS1_CH3.MinTextLenght = 0;
            this.txtAUS1_CH3.Name = "txtAUS1_CH3";
            this.txtAUS1_CH3.Size = new System.Drawing.Size(424, 20);
            this.txtAUS1_CH3.TabIndex = 39;
            // 
            // labAUS1_CH3
            // 
            this.labAUS1_CH3.AutoSize = true;
            this.labAUS1_CH3.Location = new System.Drawing.Point(13, 22);
            this.labAUS1_CH3.Name = "labAUS1_CH3";
            this.labAUS1_CH3.Size = new System.Drawing.Size(28, 13);
            this.labAUS1_CH3.TabIndex = 38;
            this.labAUS1_CH3.Text = "SN1";
            // 
            // tabOrdersheetChannel4
            // 
            this.tabOrdersheetChannel4.Controls.Add(this.txtAUS2_CH4);
            this.tabOrdersheetChannel4.Controls.Add(this.labAUS2_CH4);
            this.tabOrdersheetChannel4.Controls.Add(this.txtAUS1_CH4);
            this.tabOrdersheetChannel4.Controls.Add(this.labAUS1_CH4);
            this.tabOrdersheetChannel4.Location = new System.Drawing.Point(4, 22);
            this.tabOrdersheetChannel4.Name = "tabOrdersheetChannel4";
            this.tabOrdersheetChannel4.Size = new System.Drawing.Size(561, 86);
            this.tabOrdersheetChannel4.TabIndex = 3;
            this.tabOrdersheetChannel4.Text = "Messkanal 4";
            // 
            // txtAUS2_CH4
            // 
            this.txtAUS2_CH4.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2_CH4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2_CH4.Location = new System.Drawing.Point(123, 46);
            this.txtAUS2_CH4.MaxLength = 64;
            this.txtAUS2_CH4.MinTextLenght = 0;
            this.txtAUS2_CH4.Name = "txtAUS2_CH4";
            this.txtAUS2_CH4.Size = new System.Drawing.Size(424, 20);
            this.txtAUS2_CH4.TabIndex = 41;
            // 
            // labAUS2_CH4
            // 
            this.labAUS2_CH4.AutoSize = true;
            this.labAUS2_CH4.Location = new System.Drawing.Point(13, 48);
            this.labAUS2_CH4.Name = "labAUS2_CH4";
            this.labAUS2_CH4.Size = new System.Drawing.Size(28, 13);
            this.labAUS2_CH4.TabIndex = 40;
            this.labAUS2_CH4.Text = "SN2";
            // 
            // txtAUS1_CH4
            // 
            this.txtAUS1_CH4.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1_CH4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1_CH4.Location = new System.Drawing.Point(123, 20);
            this.txtAUS1_CH4.MaxLength = 64;
            this.txtAUS1_CH4.MinTextLenght = 0;
            this.txtAUS1_CH4.Name = "txtAUS1_CH4";
            this.txtAUS1_CH4.Size = new System.Drawing.Size(424, 20);
            this.txtAUS1_CH4.TabIndex = 39;
            // 
            // labAUS1_CH4
            // 
            this.labAUS1_CH4.AutoSize = true;
            this.labAUS1_CH4.Location = new System.Drawing.Point(13, 22);
            this.labAUS1_CH4.Name = "labAUS1_CH4";
            this.labAUS1_CH4.Size = new System.Drawing.Size(28, 13);
            this.labAUS1_CH4.TabIndex = 38;
            this.labAUS1_CH4.Text = "SN1";
            // 
            // tabOrdersheetChannel5
            // 
            this.tabOrdersheetChannel5.Controls.Add(this.txtAUS2_CH5);
            this.tabOrdersheetChannel5.Controls.Add(this.labAUS2_CH5);
            this.tabOrdersheetChannel5.Controls.Add(this.txtAUS1_CH5);
            this.tabOrdersheetChannel5.Controls.Add(this.labAUS1_CH5);
            this.tabOrdersheetChannel5.Location = new System.Drawing.Point(4, 22);
            this.tabOrdersheetChannel5.Name = "tabOrdersheetChannel5";
            this.tabOrdersheetChannel5.Size = new System.Drawing.Size(561, 86);
            this.tabOrdersheetChannel5.TabIndex = 4;
            this.tabOrdersheetChannel5.Text = "Messkanal 5";
            // 
            // txtAUS2_CH5
            // 
            this.txtAUS2_CH5.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2_CH5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2_CH5.Location = new System.Drawing.Point(123, 46);
            this.txtAUS2_CH5.MaxLength = 64;
            this.txtAUS2_CH5.MinTextLenght = 0;
            this.txtAUS2_CH5.Name = "txtAUS2_CH5";
            this.txtAUS2_CH5.Size = new System.Drawing.Size(424, 20);
            this.txtAUS2_CH5.TabIndex = 41;
            // 
            // labAUS2_CH5
            // 
            this.labAUS2_CH5.AutoSize = true;
            this.labAUS2_CH5.Location = new System.Drawing.Point(13, 48);
            this.labAUS2_CH5.Name = "labAUS2_CH5";
            this.labAUS2_CH5.Size = new System.Drawing.Size(28, 13);
            this.labAUS2_CH5.TabIndex = 40;
            this.labAUS2_CH5.Text = "SN2";
            // 
            // txtAUS1_CH5
            // 
            this.txtAUS1_CH5.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1_CH5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1_CH5.Location = new System.Drawing.Point(123, 20);
            this.txtAUS1_CH5.MaxLength = 64;
            this.txtAUS1_CH5.MinTextLenght = 0;
            this.txtAUS1_CH5.Name = "txtAUS1_CH5";
            this.txtAUS1_CH5.Size = new System.Drawing.Size(424, 20);
            this.txtAUS1_CH5.TabIndex = 39;
            // 
            // labAUS1_CH5
            // 
            this.labAUS1_CH5.AutoSize = true;
            this.labAUS1_CH5.Location = new System.Drawing.Point(13, 22);
            this.labAUS1_CH5.Name = "labAUS1_CH5";
            this.labAUS1_CH5.Size = new System.Drawing.Size(28, 13);
            this.labAUS1_CH5.TabIndex = 38;
            this.labAUS1_CH5.Text = "SN1";
            // 
            // uctrl2511ParamBasicSettingsOrderSheet
            // 
            this.AutoScroll = true;
            this.BindingActiv = true;
            this.Controls.Add(this.tabOrdersheetMeaschannels);
            this.Controls.Add(this.txtAUWE);
            this.Controls.Add(this.labAUWE);
            this.Controls.Add(this.labAUBA);
            this.Controls.Add(this.txtAUCH);
            this.Controls.Add(this.labAUNR);
            this.Controls.Add(this.txtAUBA);
            this.Controls.Add(this.labAUCH);
            this.Controls.Add(this.txtAUNR);
            this.Name = "uctrl2511ParamBasicSettingsOrderSheet";
            this.Size = new System.Drawing.Size(578, 238);
            this.Load += new System.EventHandler(this.uctrl9311ParamBasicSettingsOrderSheet_Load);
            this.tabOrdersheetMeaschannels.ResumeLayout(false);
            this.tabOrdersheetChannel1.ResumeLayout(false);
            this.tabOrdersheetChannel1.PerformLayout();
            this.tabOrdersheetChannel2.ResumeLayout(false);
            this.tabOrdersheetChannel2.PerformLayout();
            this.tabOrdersheetChannel3.ResumeLayout(false);
            this.tabOrdersheetChannel3.PerformLayout();
            this.tabOrdersheetChannel4.ResumeLayout(false);
            this.tabOrdersheetChannel4.PerformLayout();
            this.tabOrdersheetChannel5.ResumeLayout(false);
            this.tabOrdersheetChannel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labAUBA;
        private Core.UI.Controls.RestrictedTextBox txtAUCH;
        private Core.UI.Controls.RestrictedTextBox txtAUBA;
        private System.Windows.Forms.Label labAUCH;
        private Core.UI.Controls.RestrictedTextBox txtAUNR;
        private System.Windows.Forms.Label labAUNR;
        private System.Windows.Forms.Label labAUWE;
        private Core.UI.Controls.RestrictedTextBox txtAUWE;
        private System.Windows.Forms.TabControl tabOrdersheetMeaschannels;
        private System.Windows.Forms.TabPage tabOrdersheetChannel1;
        private Core.UI.Controls.RestrictedTextBox txtAUS2_CH1;
        private System.Windows.Forms.Label labAUS2_CH1;
        private Core.UI.Controls.RestrictedTextBox txtAUS1_CH1;
        private System.Windows.Forms.Label labAUS1_CH1;
        private System.Windows.Forms.TabPage tabOrdersheetChannel2;
        private Core.UI.Controls.RestrictedTextBox txtAUS2_CH2;
        private System.Windows.Forms.Label labAUS2_CH2;
        private Core.UI.Controls.RestrictedTextBox txtAUS1_CH2;
        private System.Windows.Forms.Label labAUS1_CH2;
        private System.Windows.Forms.TabPage tabOrdersheetChannel3;
        private Core.UI.Controls.RestrictedTextBox txtAUS2_CH3;
        private System.Windows.Forms.Label labAUS2_CH3;
        private Core.UI.Controls.RestrictedTextBox txtAUS1_CH3;
        private System.Windows.Forms.Label labAUS1_CH3;
        private System.Windows.Forms.TabPage tabOrdersheetChannel4;
        private Core.UI.Controls.RestrictedTextBox txtAUS2_CH4;
        private System.Windows.Forms.Label labAUS2_CH4;
        private Core.UI.Controls.RestrictedTextBox txtAUS1_CH4;
        private System.Windows.Forms.Label labAUS1_CH4;
        private System.Windows.Forms.TabPage tabOrdersheetChannel5;
        private Core.UI.Controls.RestrictedTextBox txtAUS2_CH5;
        private System.Windows.Forms.Label labAUS2_CH5;
        private Core.UI.Controls.RestrictedTextBox txtAUS1_CH5;
        private System.Windows.Forms.Label labAUS1_CH5;
    }
}
