namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls
{
    partial class uctMeasurmentDeviceTask
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txbTaskName = new System.Windows.Forms.TextBox();
            this.cboTaskProgram = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // txbTaskName
            // 
            this.txbTaskName.AcceptsReturn = true;
            this.txbTaskName.Location = new System.Drawing.Point(473, 9);
            this.txbTaskName.Name = "txbTaskName";
            this.txbTaskName.Size = new System.Drawing.Size(154, 20);
            this.txbTaskName.TabIndex = 37;
            this.txbTaskName.Visible = false;
            // 
            // cboTaskProgram
            // 
            this.cboTaskProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTaskProgram.FormattingEnabled = true;
            this.cboTaskProgram.Location = new System.Drawing.Point(633, 9);
            this.cboTaskProgram.Name = "cboTaskProgram";
            this.cboTaskProgram.Size = new System.Drawing.Size(126, 21);
            this.cboTaskProgram.TabIndex = 34;
            this.cboTaskProgram.Visible = false;
            // 
            // uctMeasurmentDeviceTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboTaskProgram);
            this.Controls.Add(this.txbTaskName);
            this.Name = "uctMeasurmentDeviceTask";
            this.Size = new System.Drawing.Size(776, 39);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UctMeasurmentDeviceTaskMouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 

        private System.Windows.Forms.TextBox txbTaskName;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboTaskProgram;
    }


}
