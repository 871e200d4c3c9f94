namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls {
    partial class DeviceListBaseControl {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // DeviceListBaseControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceListBaseControl";
            this.Size = new System.Drawing.Size(567, 18);
            this.Load += new System.EventHandler(this.DeviceListBaseControlLoad);
            this.MouseEnter += new System.EventHandler(this.DeviceListBaseControlMouseEnter);
            this.MouseLeave += new System.EventHandler(this.DeviceListBaseControlMouseLeave);
            this.ResumeLayout(false);

        }

        #endregion 
    }
}
