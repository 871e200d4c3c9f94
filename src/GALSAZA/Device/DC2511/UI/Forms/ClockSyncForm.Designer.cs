namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class ClockSyncForm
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
            this.dtcTime = new MeldaTra.UI.Controls.DateTime.DateTimeControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 309);
            this.panButtonHost.Size = new System.Drawing.Size(460, 34);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(261, 5);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(166, 5);
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Size = new System.Drawing.Size(155, 24);
            this.butOk.Text = "Zeitinformationen übertragen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(149, 0);
            this.panButtons.Size = new System.Drawing.Size(311, 34);
            // 
            // dtcTime
            // 
            this.dtcTime.Location = new System.Drawing.Point(12, 12);
            this.dtcTime.Name = "dtcTime";
            this.dtcTime.Size = new System.Drawing.Size(440, 305);
            this.dtcTime.TabIndex = 15;
            // 
            // ClockSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 343);
            this.Controls.Add(this.dtcTime);
            this.Name = "ClockSyncForm";
            this.Text = "Uhrzeit abgleichen";
            this.Load += new System.EventHandler(this.ClockSyncFormLoad);
            this.Controls.SetChildIndex(this.dtcTime, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MeldaTra.UI.Controls.DateTime.DateTimeControl dtcTime;
    }
}
