namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class AbgleichDatenEditieren
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpResistance = new System.Windows.Forms.GroupBox();
            this.grp2511OrderList = new System.Windows.Forms.GroupBox();
            this.dgvOrders2511 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numPt100B = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numPt100A = new System.Windows.Forms.NumericUpDown();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpResistance.SuspendLayout();
            this.grp2511OrderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders2511)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 593);
            this.panButtonHost.Size = new System.Drawing.Size(531, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Quit";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Übertragen";
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(220, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // grpResistance
            // 
            this.grpResistance.Controls.Add(this.grp2511OrderList);
            this.grpResistance.Controls.Add(this.label2);
            this.grpResistance.Controls.Add(this.label5);
            this.grpResistance.Controls.Add(this.numPt100B);
            this.grpResistance.Controls.Add(this.label6);
            this.grpResistance.Controls.Add(this.label7);
            this.grpResistance.Controls.Add(this.numPt100A);
            this.grpResistance.Location = new System.Drawing.Point(12, 12);
            this.grpResistance.Name = "grpResistance";
            this.grpResistance.Size = new System.Drawing.Size(505, 565);
            this.grpResistance.TabIndex = 16;
            this.grpResistance.TabStop = false;
            this.grpResistance.Text = "Justage Resistances";
            // 
            // grp2511OrderList
            // 
            this.grp2511OrderList.Controls.Add(this.dgvOrders2511);
            this.grp2511OrderList.Location = new System.Drawing.Point(23, 143);
            this.grp2511OrderList.Name = "grp2511OrderList";
            this.grp2511OrderList.Size = new System.Drawing.Size(456, 381);
            this.grp2511OrderList.TabIndex = 179;
            this.grp2511OrderList.TabStop = false;
            this.grp2511OrderList.Text = "2511 optional orders";
            // 
            // dgvOrders2511
            // 
            this.dgvOrders2511.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders2511.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvOrders2511.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrders2511.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvOrders2511.Location = new System.Drawing.Point(16, 19);
            this.dgvOrders2511.MultiSelect = false;
            this.dgvOrders2511.Name = "dgvOrders2511";
            this.dgvOrders2511.RowHeadersWidth = 28;
            this.dgvOrders2511.RowTemplate.Height = 23;
            this.dgvOrders2511.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrders2511.Size = new System.Drawing.Size(421, 325);
            this.dgvOrders2511.TabIndex = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Befehle";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 560;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Resistance PT100, 100 °C (~138 Ω)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Ω";
            // 
            // numPt100B
            // 
            this.numPt100B.DecimalPlaces = 8;
            this.numPt100B.Location = new System.Drawing.Point(22, 99);
            this.numPt100B.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPt100B.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPt100B.Name = "numPt100B";
            this.numPt100B.Size = new System.Drawing.Size(170, 20);
            this.numPt100B.TabIndex = 63;
            this.numPt100B.Value = new decimal(new int[] {
            138,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "Resistance PT100, 0 °C (~100 Ω)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 61;
            this.label7.Text = "Ω";
            // 
            // numPt100A
            // 
            this.numPt100A.DecimalPlaces = 8;
            this.numPt100A.Location = new System.Drawing.Point(23, 48);
            this.numPt100A.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numPt100A.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numPt100A.Name = "numPt100A";
            this.numPt100A.Size = new System.Drawing.Size(170, 20);
            this.numPt100A.TabIndex = 60;
            this.numPt100A.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // AbgleichDatenEditieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 627);
            this.Controls.Add(this.grpResistance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AbgleichDatenEditieren";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Justage Resistances";
            this.Load += new System.EventHandler(this.AbgleichLoad);
            this.Controls.SetChildIndex(this.grpResistance, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpResistance.ResumeLayout(false);
            this.grpResistance.PerformLayout();
            this.grp2511OrderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders2511)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPt100A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpResistance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPt100B;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numPt100A;
        private System.Windows.Forms.GroupBox grp2511OrderList;
        private System.Windows.Forms.DataGridView dgvOrders2511;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
