namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlOperandSelection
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
            this.cmdShowMenueButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdShowMenueButton
            // 
            this.cmdShowMenueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdShowMenueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowMenueButton.Location = new System.Drawing.Point(0, 0);
            this.cmdShowMenueButton.Name = "cmdShowMenueButton";
            this.cmdShowMenueButton.Size = new System.Drawing.Size(137, 30);
            this.cmdShowMenueButton.TabIndex = 3;
            this.cmdShowMenueButton.Text = "Aus\r\nv";
            this.cmdShowMenueButton.UseCompatibleTextRendering = true;
            this.cmdShowMenueButton.UseVisualStyleBackColor = true;
            this.cmdShowMenueButton.Click += new System.EventHandler(this.CmdShowMenueButtonClick);
            // 
            // uctrl9307ParamProgram_CtrlOperandSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdShowMenueButton);
            this.Name = "uctrl9307ParamProgram_CtrlOperandSelection";
            this.Size = new System.Drawing.Size(137, 30);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdShowMenueButton;
    }
}
