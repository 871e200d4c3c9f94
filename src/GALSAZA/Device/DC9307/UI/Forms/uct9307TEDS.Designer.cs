namespace GALSAZA.Device.DC9307.UI.Forms
{
    partial class uct9307TEDS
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
            this.cboTemplateId = new System.Windows.Forms.ComboBox();
            this.tblTedsData = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTemplateId
            // 
            this.cboTemplateId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTemplateId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateId.FormattingEnabled = true;
            this.cboTemplateId.Items.AddRange(new object[] {
            "DMS Vollbrücke mit Spannungsspeisung (Nullpunkt/Kennwert)",
            "DMS Vollbrücke mit Spannungsspeisung (Anfagswert/Endwert) ",
            "Poti \t\t(Referenzpunkte)",
            "Poti \t\t(Anfangswert/Endwert)",
            "Normsignal \t(Referenzpunkte)",
            "Normsignal\t(Anfangswert/Endwert)"});
            this.cboTemplateId.Location = new System.Drawing.Point(3, 3);
            this.cboTemplateId.Name = "cboTemplateId";
            this.cboTemplateId.Size = new System.Drawing.Size(576, 21);
            this.cboTemplateId.TabIndex = 40;
            // 
            // tblTedsData
            // 
            this.tblTedsData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTedsData.Location = new System.Drawing.Point(4, 31);
            this.tblTedsData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tblTedsData.Name = "tblTedsData";
            this.tblTedsData.Size = new System.Drawing.Size(574, 573);
            this.tblTedsData.TabIndex = 39;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Bezeichnung";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Wert";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.cboTemplateId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tblTedsData, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(582, 608);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // uct9307TEDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "uct9307TEDS";
            this.Size = new System.Drawing.Size(582, 608);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl tblTedsData;
        private System.Windows.Forms.ComboBox cboTemplateId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
