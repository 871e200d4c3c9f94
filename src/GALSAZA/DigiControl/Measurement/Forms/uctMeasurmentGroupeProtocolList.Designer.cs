namespace GALSAZA.DigiControl.Measurement.Forms
{
    partial class uctMeasurmentGroupeProtocolList : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        public MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl dataListDokuSettings;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataListDokuSettings = new MeldaTra.UI.Controls.ParameterDataEditControl.ParameterDataEditListControl();
            this.SuspendLayout();
            // 
            // dataListDokuSettings
            // 
            this.dataListDokuSettings.BindingActiv = false;
            this.dataListDokuSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListDokuSettings.Location = new System.Drawing.Point(0, 0);
            this.dataListDokuSettings.Name = "dataListDokuSettings";
            this.dataListDokuSettings.Size = new System.Drawing.Size(585, 334);
            this.dataListDokuSettings.TabIndex = 0;
            // 
            // uctMeasurmentGroupeProtocolList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataListDokuSettings);
            this.Name = "uctMeasurmentGroupeProtocolList";
            this.Size = new System.Drawing.Size(585, 334);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
