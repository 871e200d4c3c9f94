namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9310ParamProgram_CtrlEnvelopeTabs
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrlEnvelopeData1 = new global::GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlEnvelopeData();
            this.tabEnvelope1 = new global::MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.tabEvaluationEnvelope = new global::MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabEnvelope1.SuspendLayout();
            this.tabEvaluationEnvelope.SuspendLayout();
            this.SuspendLayout();
            // 
            // uctrlEnvelopeData1
            // 
            this.uctrlEnvelopeData1.AutoScroll = true;
            this.uctrlEnvelopeData1.BindingActiv = true;
            this.uctrlEnvelopeData1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uctrlEnvelopeData1.Location = new global::System.Drawing.Point(3, 3);
            this.uctrlEnvelopeData1.Name = "uctrlEnvelopeData1";
            this.uctrlEnvelopeData1.Size = new global::System.Drawing.Size(330, 675);
            this.uctrlEnvelopeData1.TabIndex = 0;
            // 
            // tabEnvelope1
            // 
            this.tabEnvelope1.Controls.Add(this.uctrlEnvelopeData1);
            this.tabEnvelope1.Location = new global::System.Drawing.Point(4, 24);
            this.tabEnvelope1.Name = "tabEnvelope1";
            this.tabEnvelope1.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabEnvelope1.Size = new global::System.Drawing.Size(336, 681);
            this.tabEnvelope1.TabIndex = 0;
            this.tabEnvelope1.Text = "1";
            this.tabEnvelope1.UseVisualStyleBackColor = true;
            // 
            // tabEvaluationEnvelope
            // 
            this.tabEvaluationEnvelope.Controls.Add(this.tabEnvelope1);
            this.tabEvaluationEnvelope.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationEnvelope.DrawMode = global::System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationEnvelope.ItemSize = new global::System.Drawing.Size(30, 20);
            this.tabEvaluationEnvelope.Location = new global::System.Drawing.Point(0, 0);
            this.tabEvaluationEnvelope.Name = "tabEvaluationEnvelope";
            this.tabEvaluationEnvelope.SelectedIndex = 0;
            this.tabEvaluationEnvelope.Size = new global::System.Drawing.Size(344, 709);
            this.tabEvaluationEnvelope.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationEnvelope.TabIndex = 4;
            // 
            // uctrl9310ParamProgram_CtrlEnvelopeTabs
            // 
            this.Controls.Add(this.tabEvaluationEnvelope);
            this.Name = "uctrl9310ParamProgram_CtrlEnvelopeTabs";
            this.Size = new global::System.Drawing.Size(344, 709);
            this.Load += new global::System.EventHandler(this.uctrl9310ParamProgram_CtrlEnvelopeTabs_Load);
            this.tabEnvelope1.ResumeLayout(false);
            this.tabEvaluationEnvelope.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public uctrl9310ParamProgram_CtrlEnvelopeData uctrlEnvelopeData1;
        private global::MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabEnvelope1;
        public global::MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText tabEvaluationEnvelope;
    }
}
