namespace MeldaTra.UI.Controls.ComboBoxes
{
    partial class BCUIComboBoxProgramSelect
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
            this.cboCombo = new System.Windows.Forms.ComboBox();
            this.txtTextBox = new RestrictedTextBox();
            this.SuspendLayout();
            // 
            // cboCombo
            // 
            this.cboCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCombo.FormattingEnabled = true;
            this.cboCombo.Items.AddRange(new object[] {
            "Alle Programme",
            "Individuell"});
            this.cboCombo.Location = new System.Drawing.Point(1, 0);
            this.cboCombo.Name = "cboCombo";
            this.cboCombo.Size = new System.Drawing.Size(341, 21);
            this.cboCombo.TabIndex = 0;
            // 
            // txtTextBox
            // 
            this.txtTextBox.AllowedChars = "0123456789,*-";
            this.txtTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextBox.Location = new System.Drawing.Point(4, 3);
            this.txtTextBox.MinTextLenght = 0;
            this.txtTextBox.Name = "txtTextBox";
            this.txtTextBox.Size = new System.Drawing.Size(317, 13);
            this.txtTextBox.TabIndex = 1;
            // 
            // BCUIComboBoxProgramSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtTextBox);
            this.Controls.Add(this.cboCombo);
            this.Name = "BCUIComboBoxProgramSelect";
            this.Size = new System.Drawing.Size(347, 29);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboCombo;
        private RestrictedTextBox txtTextBox;
    }
}
