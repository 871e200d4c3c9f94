namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchDeviceTypesControl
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
            this.SuspendLayout();
            // 
            // lvwList
            // 
            this.lvwList.Size = new System.Drawing.Size(278, 123);
            this.lvwList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LvwListItemChecked);
            // 
            // labViewText
            // 
            this.labViewText.Text = "Gerätetypen";
            // 
            // DeviceSearchDeviceTypesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceSearchDeviceTypesControl";
            this.Size = new System.Drawing.Size(290, 184);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
