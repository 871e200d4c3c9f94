namespace MeldaTra.Graph.UI.Settings
{
    partial class GraphSettingsDialog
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
            this.uctSettings = new GraphSettingsControl();
            this.butApply = new System.Windows.Forms.Button();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.butApply);
            this.panButtonHost.Location = new System.Drawing.Point(0, 410);
            this.panButtonHost.Size = new System.Drawing.Size(752, 34);
            this.panButtonHost.Controls.SetChildIndex(this.butApply, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(510, 0);
            // 
            // uctSettings
            // 
            this.uctSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctSettings.Location = new System.Drawing.Point(12, 12);
            this.uctSettings.Name = "uctSettings";
            this.uctSettings.Size = new System.Drawing.Size(726, 376);
            this.uctSettings.TabIndex = 15;
            // 
            // butApply
            // 
            this.butApply.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.butApply.Location = new System.Drawing.Point(398, 5);
            this.butApply.Name = "butApply";
            this.butApply.Size = new System.Drawing.Size(106, 23);
            this.butApply.TabIndex = 16;
            this.butApply.Text = "Anwenden";
            this.butApply.UseVisualStyleBackColor = true;
            this.butApply.Click += new System.EventHandler(this.butApply_Click);
            // 
            // GraphSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 444);
            this.Controls.Add(this.uctSettings);
            this.Name = "GraphSettingsDialog";
            this.Text = "GraphSettings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphSettingsDialog_FormClosing);
            this.Load += new System.EventHandler(this.GraphSettingsDialog_Load);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.uctSettings, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GraphSettingsControl uctSettings;
        private System.Windows.Forms.Button butApply;
    }
}
