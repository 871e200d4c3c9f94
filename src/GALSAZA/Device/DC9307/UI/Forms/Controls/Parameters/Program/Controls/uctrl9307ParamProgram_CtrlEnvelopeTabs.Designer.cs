namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlEnvelopeTabs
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabEvaluationEnvelope = new MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabEnvelope1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlEnvelopeData1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlEnvelopeData();
            this.tabEnvelope2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlEnvelopeData2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlEnvelopeData();
            this.tabEvaluationEnvelope.SuspendLayout();
            this.tabEnvelope1.SuspendLayout();
            this.tabEnvelope2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationEnvelope
            // 
            this.tabEvaluationEnvelope.Controls.Add(this.tabEnvelope1);
            this.tabEvaluationEnvelope.Controls.Add(this.tabEnvelope2);
            this.tabEvaluationEnvelope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationEnvelope.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationEnvelope.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationEnvelope.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationEnvelope.Name = "tabEvaluationEnvelope";
            this.tabEvaluationEnvelope.SelectedIndex = 0;
            this.tabEvaluationEnvelope.Size = new System.Drawing.Size(550, 709);
            this.tabEvaluationEnvelope.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationEnvelope.TabIndex = 4;
            // 
            // tabEnvelope1
            // 
            this.tabEnvelope1.Controls.Add(this.uctrlEnvelopeData1);
            this.tabEnvelope1.Location = new System.Drawing.Point(4, 24);
            this.tabEnvelope1.Name = "tabEnvelope1";
            this.tabEnvelope1.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnvelope1.Size = new System.Drawing.Size(542, 681);
            this.tabEnvelope1.TabIndex = 0;
            this.tabEnvelope1.Text = "1";
            this.tabEnvelope1.UseVisualStyleBackColor = true;
            // 
            // uctrlEnvelopeData1
            // 
            this.uctrlEnvelopeData1.AutoScroll = true;
            this.uctrlEnvelopeData1.BindingActiv = true;
            this.uctrlEnvelopeData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlEnvelopeData1.Location = new System.Drawing.Point(3, 3);
            this.uctrlEnvelopeData1.Name = "uctrlEnvelopeData1";
            this.uctrlEnvelopeData1.Size = new System.Drawing.Size(536, 675);
            this.uctrlEnvelopeData1.TabIndex = 0;
            // 
            // tabEnvelope2
            // 
            this.tabEnvelope2.Controls.Add(this.uctrlEnvelopeData2);
            this.tabEnvelope2.Location = new System.Drawing.Point(4, 24);
            this.tabEnvelope2.Name = "tabEnvelope2";
            this.tabEnvelope2.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnvelope2.Size = new System.Drawing.Size(542, 681);
            this.tabEnvelope2.TabIndex = 1;
            this.tabEnvelope2.Text = "2";
            this.tabEnvelope2.UseVisualStyleBackColor = true;
            // 
            // uctrlEnvelopeData2
            // 
            this.uctrlEnvelopeData2.AutoScroll = true;
            this.uctrlEnvelopeData2.BindingActiv = true;
            this.uctrlEnvelopeData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlEnvelopeData2.Location = new System.Drawing.Point(3, 3);
            this.uctrlEnvelopeData2.Name = "uctrlEnvelopeData2";
            this.uctrlEnvelopeData2.Size = new System.Drawing.Size(536, 675);
            this.uctrlEnvelopeData2.TabIndex = 1;
            // 
            // uctrl9307ParamProgram_CtrlEnvelopeTabs
            // 
            this.Controls.Add(this.tabEvaluationEnvelope);
            this.Name = "uctrl9307ParamProgram_CtrlEnvelopeTabs";
            this.Size = new System.Drawing.Size(550, 709);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlEnvelopeTabs_Load);
            this.tabEvaluationEnvelope.ResumeLayout(false);
            this.tabEnvelope1.ResumeLayout(false);
            this.tabEnvelope2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText tabEvaluationEnvelope;
        public GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlEnvelopeData uctrlEnvelopeData1;
        public GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls.uctrl9307ParamProgram_CtrlEnvelopeData uctrlEnvelopeData2;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabEnvelope1;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabEnvelope2;
    }
}
