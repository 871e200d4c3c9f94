namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Propertys {
    partial class DevicePropertysUserTabControl {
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.grpCommon = new System.Windows.Forms.GroupBox();
            this.dataListCommon = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.tpCommunication = new System.Windows.Forms.TabPage();
            this.grpCommunication = new System.Windows.Forms.GroupBox();
            this.dataListCommunication = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.tpMeas = new System.Windows.Forms.TabPage();
            this.tabMeas = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.grpMeasurementData = new System.Windows.Forms.GroupBox();
            this.dataListMeasurement = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.tabDocu = new System.Windows.Forms.TabPage();
            this.grpMeasurementDocu = new System.Windows.Forms.GroupBox();
            this.dataListMeasurementDocu = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.tabSeparateDocu = new System.Windows.Forms.TabPage();
            this.grpMeasurementDocuSeparat = new System.Windows.Forms.GroupBox();
            this.dataListMeasurementDocuSeparate = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.labEditDocuParameterNote = new System.Windows.Forms.Label();
            this.labEditDocuParameterNoteY2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tpCommon.SuspendLayout();
            this.grpCommon.SuspendLayout();
            this.tpCommunication.SuspendLayout();
            this.grpCommunication.SuspendLayout();
            this.tpMeas.SuspendLayout();
            this.tabMeas.SuspendLayout();
            this.tabData.SuspendLayout();
            this.grpMeasurementData.SuspendLayout();
            this.tabDocu.SuspendLayout();
            this.grpMeasurementDocu.SuspendLayout();
            this.tabSeparateDocu.SuspendLayout();
            this.grpMeasurementDocuSeparat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpCommon);
            this.tabControl1.Controls.Add(this.tpCommunication);
            this.tabControl1.Controls.Add(this.tpMeas);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(436, 459);
            this.tabControl1.TabIndex = 0;
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.grpCommon);
            this.tpCommon.Location = new System.Drawing.Point(4, 22);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tpCommon.Size = new System.Drawing.Size(428, 433);
            this.tpCommon.TabIndex = 0;
            this.tpCommon.Text = "Allgemein";
            this.tpCommon.UseVisualStyleBackColor = true;
            // 
            // grpCommon
            // 
            this.grpCommon.Controls.Add(this.dataListCommon);
            this.grpCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCommon.Location = new System.Drawing.Point(3, 10);
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.Size = new System.Drawing.Size(422, 420);
            this.grpCommon.TabIndex = 1;
            this.grpCommon.TabStop = false;
            // 
            // dataListCommon
            // 
            this.dataListCommon.BindingActiv = false;
            this.dataListCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListCommon.Location = new System.Drawing.Point(3, 16);
            this.dataListCommon.Margin = new System.Windows.Forms.Padding(4);
            this.dataListCommon.Name = "dataListCommon";
            this.dataListCommon.Size = new System.Drawing.Size(416, 401);
            this.dataListCommon.TabIndex = 0;
            // 
            // tpCommunication
            // 
            this.tpCommunication.Controls.Add(this.grpCommunication);
            this.tpCommunication.Location = new System.Drawing.Point(4, 22);
            this.tpCommunication.Name = "tpCommunication";
            this.tpCommunication.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tpCommunication.Size = new System.Drawing.Size(428, 433);
            this.tpCommunication.TabIndex = 1;
            this.tpCommunication.Text = "Kommunikation";
            this.tpCommunication.UseVisualStyleBackColor = true;
            // 
            // grpCommunication
            // 
            this.grpCommunication.Controls.Add(this.dataListCommunication);
            this.grpCommunication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCommunication.Location = new System.Drawing.Point(3, 10);
            this.grpCommunication.Name = "grpCommunication";
            this.grpCommunication.Size = new System.Drawing.Size(422, 420);
            this.grpCommunication.TabIndex = 2;
            this.grpCommunication.TabStop = false;
            // 
            // dataListCommunication
            // 
            this.dataListCommunication.BindingActiv = false;
            this.dataListCommunication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListCommunication.Location = new System.Drawing.Point(3, 16);
            this.dataListCommunication.Margin = new System.Windows.Forms.Padding(4);
            this.dataListCommunication.Name = "dataListCommunication";
            this.dataListCommunication.Size = new System.Drawing.Size(416, 401);
            this.dataListCommunication.TabIndex = 1;
            // 
            // tpMeas
            // 
            this.tpMeas.Controls.Add(this.tabMeas);
            this.tpMeas.Location = new System.Drawing.Point(4, 22);
            this.tpMeas.Name = "tpMeas";
            this.tpMeas.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tpMeas.Size = new System.Drawing.Size(428, 433);
            this.tpMeas.TabIndex = 2;
            this.tpMeas.Text = "Messbetrieb";
            this.tpMeas.UseVisualStyleBackColor = true;
            // 
            // tabMeas
            // 
            this.tabMeas.Controls.Add(this.tabData);
            this.tabMeas.Controls.Add(this.tabDocu);
            this.tabMeas.Controls.Add(this.tabSeparateDocu);
            this.tabMeas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMeas.Location = new System.Drawing.Point(3, 10);
            this.tabMeas.Name = "tabMeas";
            this.tabMeas.SelectedIndex = 0;
            this.tabMeas.Size = new System.Drawing.Size(422, 420);
            this.tabMeas.TabIndex = 2;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.grpMeasurementData);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(414, 394);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "Datenerfassung";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // grpMeasurementData
            // 
            this.grpMeasurementData.Controls.Add(this.dataListMeasurement);
            this.grpMeasurementData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasurementData.Location = new System.Drawing.Point(3, 3);
            this.grpMeasurementData.Name = "grpMeasurementData";
            this.grpMeasurementData.Size = new System.Drawing.Size(408, 388);
            this.grpMeasurementData.TabIndex = 2;
            this.grpMeasurementData.TabStop = false;
            // 
            // dataListMeasurement
            // 
            this.dataListMeasurement.BindingActiv = false;
            this.dataListMeasurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListMeasurement.Location = new System.Drawing.Point(3, 16);
            this.dataListMeasurement.Margin = new System.Windows.Forms.Padding(4);
            this.dataListMeasurement.Name = "dataListMeasurement";
            this.dataListMeasurement.Size = new System.Drawing.Size(402, 369);
            this.dataListMeasurement.TabIndex = 1;
            // 
            // tabDocu
            // 
            this.tabDocu.Controls.Add(this.grpMeasurementDocu);
            this.tabDocu.Location = new System.Drawing.Point(4, 22);
            this.tabDocu.Name = "tabDocu";
            this.tabDocu.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocu.Size = new System.Drawing.Size(414, 394);
            this.tabDocu.TabIndex = 1;
            this.tabDocu.Text = "Dokumentation";
            this.tabDocu.UseVisualStyleBackColor = true;
            // 
            // grpMeasurementDocu
            // 
            this.grpMeasurementDocu.Controls.Add(this.labEditDocuParameterNote);
            this.grpMeasurementDocu.Controls.Add(this.dataListMeasurementDocu);
            this.grpMeasurementDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasurementDocu.Location = new System.Drawing.Point(3, 3);
            this.grpMeasurementDocu.Name = "grpMeasurementDocu";
            this.grpMeasurementDocu.Size = new System.Drawing.Size(408, 388);
            this.grpMeasurementDocu.TabIndex = 3;
            this.grpMeasurementDocu.TabStop = false;
            // 
            // dataListMeasurementDocu
            // 
            this.dataListMeasurementDocu.BindingActiv = false;
            this.dataListMeasurementDocu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListMeasurementDocu.Location = new System.Drawing.Point(3, 16);
            this.dataListMeasurementDocu.Margin = new System.Windows.Forms.Padding(4);
            this.dataListMeasurementDocu.Name = "dataListMeasurementDocu";
            this.dataListMeasurementDocu.Size = new System.Drawing.Size(402, 369);
            this.dataListMeasurementDocu.TabIndex = 2;
            // 
            // tabSeparateDocu
            // 
            this.tabSeparateDocu.Controls.Add(this.grpMeasurementDocuSeparat);
            this.tabSeparateDocu.Location = new System.Drawing.Point(4, 22);
            this.tabSeparateDocu.Name = "tabSeparateDocu";
            this.tabSeparateDocu.Size = new System.Drawing.Size(414, 394);
            this.tabSeparateDocu.TabIndex = 2;
            this.tabSeparateDocu.Text = "Dokumentation Separate Datenerfassung";
            this.tabSeparateDocu.UseVisualStyleBackColor = true;
            // 
            // grpMeasurementDocuSeparat
            // 
            this.grpMeasurementDocuSeparat.Controls.Add(this.labEditDocuParameterNoteY2);
            this.grpMeasurementDocuSeparat.Controls.Add(this.dataListMeasurementDocuSeparate);
            this.grpMeasurementDocuSeparat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeasurementDocuSeparat.Location = new System.Drawing.Point(0, 0);
            this.grpMeasurementDocuSeparat.Name = "grpMeasurementDocuSeparat";
            this.grpMeasurementDocuSeparat.Size = new System.Drawing.Size(414, 394);
            this.grpMeasurementDocuSeparat.TabIndex = 3;
            this.grpMeasurementDocuSeparat.TabStop = false;
            // 
            // dataListMeasurementDocuSeparate
            // 
            this.dataListMeasurementDocuSeparate.BindingActiv = false;
            this.dataListMeasurementDocuSeparate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListMeasurementDocuSeparate.Location = new System.Drawing.Point(3, 16);
            this.dataListMeasurementDocuSeparate.Margin = new System.Windows.Forms.Padding(4);
            this.dataListMeasurementDocuSeparate.Name = "dataListMeasurementDocuSeparate";
            this.dataListMeasurementDocuSeparate.Size = new System.Drawing.Size(408, 375);
            this.dataListMeasurementDocuSeparate.TabIndex = 2;
            // 
            // labEditDocuParameterNote
            // 
            this.labEditDocuParameterNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labEditDocuParameterNote.AutoSize = true;
            this.labEditDocuParameterNote.Location = new System.Drawing.Point(8, 363);
            this.labEditDocuParameterNote.Name = "labEditDocuParameterNote";
            this.labEditDocuParameterNote.Size = new System.Drawing.Size(316, 13);
            this.labEditDocuParameterNote.TabIndex = 4;
            this.labEditDocuParameterNote.Text = "Edit * = Dokumentationsparameter für Messbetrieb dokumentieren";
            this.labEditDocuParameterNote.Visible = false;
            // 
            // labEditDocuParameterNoteY2
            // 
            this.labEditDocuParameterNoteY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labEditDocuParameterNoteY2.AutoSize = true;
            this.labEditDocuParameterNoteY2.Location = new System.Drawing.Point(12, 366);
            this.labEditDocuParameterNoteY2.Name = "labEditDocuParameterNoteY2";
            this.labEditDocuParameterNoteY2.Size = new System.Drawing.Size(316, 13);
            this.labEditDocuParameterNoteY2.TabIndex = 4;
            this.labEditDocuParameterNoteY2.Text = "Edit * = Dokumentationsparameter für Messbetrieb dokumentieren";
            this.labEditDocuParameterNoteY2.Visible = false;
            // 
            // DevicePropertysUserTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "DevicePropertysUserTabControl";
            this.Size = new System.Drawing.Size(436, 459);
            this.tabControl1.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.grpCommon.ResumeLayout(false);
            this.tpCommunication.ResumeLayout(false);
            this.grpCommunication.ResumeLayout(false);
            this.tpMeas.ResumeLayout(false);
            this.tabMeas.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.grpMeasurementData.ResumeLayout(false);
            this.tabDocu.ResumeLayout(false);
            this.grpMeasurementDocu.ResumeLayout(false);
            this.grpMeasurementDocu.PerformLayout();
            this.tabSeparateDocu.ResumeLayout(false);
            this.grpMeasurementDocuSeparat.ResumeLayout(false);
            this.grpMeasurementDocuSeparat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListCommon;
        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListCommunication;
        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListMeasurement;
        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListMeasurementDocu;
        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListMeasurementDocuSeparate;
        private System.Windows.Forms.GroupBox grpCommon;
        private System.Windows.Forms.GroupBox grpCommunication;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tpCommon;
        public System.Windows.Forms.TabPage tpCommunication;
        public System.Windows.Forms.TabPage tpMeas;
        public System.Windows.Forms.TabControl tabMeas;
        public System.Windows.Forms.GroupBox grpMeasurementData;
        public System.Windows.Forms.GroupBox grpMeasurementDocu;
        public System.Windows.Forms.TabPage tabData;
        public System.Windows.Forms.TabPage tabDocu;
        public System.Windows.Forms.TabPage tabSeparateDocu;
        private System.Windows.Forms.GroupBox grpMeasurementDocuSeparat;
        private System.Windows.Forms.Label labEditDocuParameterNote;
        private System.Windows.Forms.Label labEditDocuParameterNoteY2;
    }
}
