using System.ComponentModel;

namespace MeldaTra.UI.Controls.DeviceList
{
    partial class DeviceListBaseControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            SuspendLayout();
            //
            // DeviceListBaseControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "DeviceListBaseControl";
            Size = new System.Drawing.Size(567, 18);
            Load += new System.EventHandler(DeviceListBaseControlLoad);
            MouseEnter += new System.EventHandler(DeviceListBaseControlMouseEnter);
            MouseLeave += new System.EventHandler(DeviceListBaseControlMouseLeave);
            ResumeLayout(false);
        }

        #endregion
    }
}
