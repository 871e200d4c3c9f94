namespace GALSAZA.Device.DC2311.UI.Forms
{
    /// <summary>
    /// <para>===========================================================================</para>
    /// <para>Projekt     :  Keithley 2311 - Toleranztest Settings                        </para>
    /// <para>Datei       :  ToleranztestSettings.Designer.cs                             </para>
    /// <para>Funktion    :  Einstellungen für Toleranztest                               </para>
    /// <para>                                                                           </para>
    /// <para>Quellen     :  Microsoft Visual C#  2013                       </para>
    /// <para>                                                                           </para>
    /// <para>Ersatz für  :  -                                                           </para>
    /// <para>Ersatz durch:  -                                                           </para>
    /// <para>                                                                           </para>
    /// <para>Version     :  -                                                           </para>
    /// <para>                                                                           </para>
    /// <para>Parameter   :                                                              </para>
    /// <para>Aufruf:     :                                                              </para>
    /// <para>===========================================================================</para>
    /// </summary> 
    partial class ToleranztestSettings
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvOrders2311 = new System.Windows.Forms.DataGridView();
            this.Verzeichnis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp2311OrderList = new System.Windows.Forms.GroupBox();
            this.grp4463OrderList = new System.Windows.Forms.GroupBox();
            this.dgvOrders4463 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp6500OrderList = new System.Windows.Forms.GroupBox();
            this.lab6500MeasDeviation10V = new System.Windows.Forms.Label();
            this.num6500MeasDeviation10V = new System.Windows.Forms.NumericUpDown();
            this.lab6500MeasRepetitions = new System.Windows.Forms.Label();
            this.num6500MeasRepetitions = new System.Windows.Forms.NumericUpDown();
            this.labKeithleyTimeout = new System.Windows.Forms.Label();
            this.numKeithleyTimeoutMs = new System.Windows.Forms.NumericUpDown();
            this.dgvOrders6500 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation100V = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation1V = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.num6500MeasDeviation100mV = new System.Windows.Forms.NumericUpDown();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders2311)).BeginInit();
            this.grp2311OrderList.SuspendLayout();
            this.grp4463OrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders4463)).BeginInit();
            this.grp6500OrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation10V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasRepetitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKeithleyTimeoutMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders6500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100mV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 609);
            this.panButtonHost.Size = new System.Drawing.Size(905, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(50, 5);
            this.butOk.Size = new System.Drawing.Size(110, 24);
            this.butOk.Text = "Übernehmen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(594, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // dgvOrders2311
            // 
            this.dgvOrders2311.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders2311.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders2311.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders2311.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Verzeichnis});
            this.dgvOrders2311.Location = new System.Drawing.Point(16, 19);
            this.dgvOrders2311.MultiSelect = false;
            this.dgvOrders2311.Name = "dgvOrders2311";
            this.dgvOrders2311.RowHeadersWidth = 28;
            this.dgvOrders2311.RowTemplate.Height = 23;
            this.dgvOrders2311.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders2311.Size = new System.Drawing.Size(326, 147);
            this.dgvOrders2311.TabIndex = 61;
            // 
            // Verzeichnis
            // 
            this.Verzeichnis.HeaderText = "Befehle";
            this.Verzeichnis.Name = "Verzeichnis";
            this.Verzeichnis.Width = 560;
            // 
            // grp2311OrderList
            // 
            this.grp2311OrderList.Controls.Add(this.dgvOrders2311);
            this.grp2311OrderList.Location = new System.Drawing.Point(12, 12);
            this.grp2311OrderList.Name = "grp2311OrderList";
            this.grp2311OrderList.Size = new System.Drawing.Size(361, 183);
            this.grp2311OrderList.TabIndex = 62;
            this.grp2311OrderList.TabStop = false;
            this.grp2311OrderList.Text = "Resistomat 2311 optionale Befehle";
            // 
            // grp4463OrderList
            // 
            this.grp4463OrderList.Controls.Add(this.dgvOrders4463);
            this.grp4463OrderList.Location = new System.Drawing.Point(12, 210);
            this.grp4463OrderList.Name = "grp4463OrderList";
            this.grp4463OrderList.Size = new System.Drawing.Size(361, 183);
            this.grp4463OrderList.TabIndex = 63;
            this.grp4463OrderList.TabStop = false;
            this.grp4463OrderList.Text = "Digistant 4463 optionale Befehle";
            // 
            // dgvOrders4463
            // 
            this.dgvOrders4463.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders4463.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders4463.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders4463.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvOrders4463.Location = new System.Drawing.Point(16, 19);
            this.dgvOrders4463.MultiSelect = false;
            this.dgvOrders4463.Name = "dgvOrders4463";
            this.dgvOrders4463.RowHeadersWidth = 28;
            this.dgvOrders4463.RowTemplate.Height = 23;
            this.dgvOrders4463.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders4463.Size = new System.Drawing.Size(326, 147);
            this.dgvOrders4463.TabIndex = 61;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Befehle";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 560;
            // 
            // grp6500OrderList
            // 
            this.grp6500OrderList.Controls.Add(this.label7);
            this.grp6500OrderList.Controls.Add(this.label8);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation100mV);
            this.grp6500OrderList.Controls.Add(this.label5);
            this.grp6500OrderList.Controls.Add(this.label6);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation1V);
            this.grp6500OrderList.Controls.Add(this.label3);
            this.grp6500OrderList.Controls.Add(this.label4);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation100V);
            this.grp6500OrderList.Controls.Add(this.label2);
            this.grp6500OrderList.Controls.Add(this.label1);
            this.grp6500OrderList.Controls.Add(this.lab6500MeasDeviation10V);
            this.grp6500OrderList.Controls.Add(this.num6500MeasDeviation10V);
            this.grp6500OrderList.Controls.Add(this.lab6500MeasRepetitions);
            this.grp6500OrderList.Controls.Add(this.num6500MeasRepetitions);
            this.grp6500OrderList.Controls.Add(this.labKeithleyTimeout);
            this.grp6500OrderList.Controls.Add(this.numKeithleyTimeoutMs);
            this.grp6500OrderList.Controls.Add(this.dgvOrders6500);
            this.grp6500OrderList.Location = new System.Drawing.Point(425, 12);
            this.grp6500OrderList.Name = "grp6500OrderList";
            this.grp6500OrderList.Size = new System.Drawing.Size(456, 381);
            this.grp6500OrderList.TabIndex = 64;
            this.grp6500OrderList.TabStop = false;
            this.grp6500OrderList.Text = "Keithley optionale Befehle";
            // 
            // lab6500MeasDeviation10V
            // 
            this.lab6500MeasDeviation10V.AutoSize = true;
            this.lab6500MeasDeviation10V.Location = new System.Drawing.Point(21, 321);
            this.lab6500MeasDeviation10V.Name = "lab6500MeasDeviation10V";
            this.lab6500MeasDeviation10V.Size = new System.Drawing.Size(157, 13);
            this.lab6500MeasDeviation10V.TabIndex = 68;
            this.lab6500MeasDeviation10V.Text = "Messabweichung 10 V-Bereich:";
            // 
            // num6500MeasDeviation10V
            // 
            this.num6500MeasDeviation10V.DecimalPlaces = 8;
            this.num6500MeasDeviation10V.Location = new System.Drawing.Point(207, 319);
            this.num6500MeasDeviation10V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation10V.Name = "num6500MeasDeviation10V";
            this.num6500MeasDeviation10V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation10V.TabIndex = 67;
            this.num6500MeasDeviation10V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // lab6500MeasRepetitions
            // 
            this.lab6500MeasRepetitions.AutoSize = true;
            this.lab6500MeasRepetitions.Location = new System.Drawing.Point(21, 243);
            this.lab6500MeasRepetitions.Name = "lab6500MeasRepetitions";
            this.lab6500MeasRepetitions.Size = new System.Drawing.Size(110, 13);
            this.lab6500MeasRepetitions.TabIndex = 66;
            this.lab6500MeasRepetitions.Text = "Messwiederholungen:";
            // 
            // num6500MeasRepetitions
            // 
            this.num6500MeasRepetitions.Location = new System.Drawing.Point(207, 241);
            this.num6500MeasRepetitions.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num6500MeasRepetitions.Name = "num6500MeasRepetitions";
            this.num6500MeasRepetitions.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasRepetitions.TabIndex = 65;
            this.num6500MeasRepetitions.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labKeithleyTimeout
            // 
            this.labKeithleyTimeout.AutoSize = true;
            this.labKeithleyTimeout.Location = new System.Drawing.Point(21, 217);
            this.labKeithleyTimeout.Name = "labKeithleyTimeout";
            this.labKeithleyTimeout.Size = new System.Drawing.Size(48, 13);
            this.labKeithleyTimeout.TabIndex = 64;
            this.labKeithleyTimeout.Text = "Timeout:";
            // 
            // numKeithleyTimeoutMs
            // 
            this.numKeithleyTimeoutMs.Location = new System.Drawing.Point(207, 217);
            this.numKeithleyTimeoutMs.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numKeithleyTimeoutMs.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numKeithleyTimeoutMs.Name = "numKeithleyTimeoutMs";
            this.numKeithleyTimeoutMs.Size = new System.Drawing.Size(95, 20);
            this.numKeithleyTimeoutMs.TabIndex = 63;
            this.numKeithleyTimeoutMs.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // dgvOrders6500
            // 
            this.dgvOrders6500.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders6500.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders6500.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders6500.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvOrders6500.Location = new System.Drawing.Point(16, 19);
            this.dgvOrders6500.MultiSelect = false;
            this.dgvOrders6500.Name = "dgvOrders6500";
            this.dgvOrders6500.RowHeadersWidth = 28;
            this.dgvOrders6500.RowTemplate.Height = 23;
            this.dgvOrders6500.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders6500.Size = new System.Drawing.Size(421, 147);
            this.dgvOrders6500.TabIndex = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Befehle";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 560;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "ms";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(308, 323);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 70;
            this.label2.Text = "V";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 349);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "V";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 347);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "Messabweichung 100 V-Bereich:";
            // 
            // num6500MeasDeviation100V
            // 
            this.num6500MeasDeviation100V.DecimalPlaces = 8;
            this.num6500MeasDeviation100V.Location = new System.Drawing.Point(207, 345);
            this.num6500MeasDeviation100V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation100V.Name = "num6500MeasDeviation100V";
            this.num6500MeasDeviation100V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation100V.TabIndex = 71;
            this.num6500MeasDeviation100V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 297);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "V";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 295);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 13);
            this.label6.TabIndex = 75;
            this.label6.Text = "Messabweichung 1 V-Bereich:";
            // 
            // num6500MeasDeviation1V
            // 
            this.num6500MeasDeviation1V.DecimalPlaces = 8;
            this.num6500MeasDeviation1V.Location = new System.Drawing.Point(207, 293);
            this.num6500MeasDeviation1V.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation1V.Name = "num6500MeasDeviation1V";
            this.num6500MeasDeviation1V.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation1V.TabIndex = 74;
            this.num6500MeasDeviation1V.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 79;
            this.label7.Text = "V";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(171, 13);
            this.label8.TabIndex = 78;
            this.label8.Text = "Messabweichung 100 mV-Bereich:";
            // 
            // num6500MeasDeviation100mV
            // 
            this.num6500MeasDeviation100mV.DecimalPlaces = 8;
            this.num6500MeasDeviation100mV.Location = new System.Drawing.Point(207, 267);
            this.num6500MeasDeviation100mV.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num6500MeasDeviation100mV.Name = "num6500MeasDeviation100mV";
            this.num6500MeasDeviation100mV.Size = new System.Drawing.Size(95, 20);
            this.num6500MeasDeviation100mV.TabIndex = 77;
            this.num6500MeasDeviation100mV.Value = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            // 
            // ToleranztestSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(905, 643);
            this.Controls.Add(this.grp6500OrderList);
            this.Controls.Add(this.grp4463OrderList);
            this.Controls.Add(this.grp2311OrderList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ToleranztestSettings";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Toleranztest Einstellungen";
            this.Load += new System.EventHandler(this.AbgleichLoad);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grp2311OrderList, 0);
            this.Controls.SetChildIndex(this.grp4463OrderList, 0);
            this.Controls.SetChildIndex(this.grp6500OrderList, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders2311)).EndInit();
            this.grp2311OrderList.ResumeLayout(false);
            this.grp4463OrderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders4463)).EndInit();
            this.grp6500OrderList.ResumeLayout(false);
            this.grp6500OrderList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation10V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasRepetitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKeithleyTimeoutMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders6500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num6500MeasDeviation100mV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvOrders2311;
        private System.Windows.Forms.DataGridViewTextBoxColumn Verzeichnis;
        private System.Windows.Forms.GroupBox grp2311OrderList;
        private System.Windows.Forms.GroupBox grp4463OrderList;
        private System.Windows.Forms.DataGridView dgvOrders4463;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.GroupBox grp6500OrderList;
        private System.Windows.Forms.DataGridView dgvOrders6500;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label labKeithleyTimeout;
        private System.Windows.Forms.NumericUpDown numKeithleyTimeoutMs;
        private System.Windows.Forms.Label lab6500MeasDeviation10V;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation10V;
        private System.Windows.Forms.Label lab6500MeasRepetitions;
        private System.Windows.Forms.NumericUpDown num6500MeasRepetitions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation100V;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation100mV;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num6500MeasDeviation1V;
    }
}
