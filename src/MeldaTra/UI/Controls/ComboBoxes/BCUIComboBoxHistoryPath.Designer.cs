using System.ComponentModel;
namespace MeldaTra.UI.Controls.ComboBoxes
{
    partial class BCUIComboBoxHistoryPath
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BCUIComboBoxHistoryPath));
            this.cboPath = new System.Windows.Forms.ComboBox();
            this.picFavoriteOn = new System.Windows.Forms.PictureBox();
            this.picFavoriteOff = new System.Windows.Forms.PictureBox();
            this.picFavoriteOffExclamation = new System.Windows.Forms.PictureBox();
            this.picFavoriteOnExclamation = new System.Windows.Forms.PictureBox();
            this.txtTest1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOffExclamation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOnExclamation)).BeginInit();
            this.SuspendLayout();
            // 
            // cboPath
            // 
            this.cboPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPath.FormattingEnabled = true;
            this.cboPath.Location = new System.Drawing.Point(3, 3);
            this.cboPath.Name = "cboPath";
            this.cboPath.Size = new System.Drawing.Size(350, 21);
            this.cboPath.TabIndex = 7;
            // 
            // picFavoriteOn
            // 
            this.picFavoriteOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFavoriteOn.Image = ((System.Drawing.Image)(resources.GetObject("picFavoriteOn.Image")));
            this.picFavoriteOn.Location = new System.Drawing.Point(357, 0);
            this.picFavoriteOn.Name = "picFavoriteOn";
            this.picFavoriteOn.Size = new System.Drawing.Size(23, 27);
            this.picFavoriteOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFavoriteOn.TabIndex = 9;
            this.picFavoriteOn.TabStop = false;
            this.picFavoriteOn.Visible = false;
            // 
            // picFavoriteOff
            // 
            this.picFavoriteOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFavoriteOff.Image = ((System.Drawing.Image)(resources.GetObject("picFavoriteOff.Image")));
            this.picFavoriteOff.Location = new System.Drawing.Point(357, 0);
            this.picFavoriteOff.Name = "picFavoriteOff";
            this.picFavoriteOff.Size = new System.Drawing.Size(23, 27);
            this.picFavoriteOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFavoriteOff.TabIndex = 10;
            this.picFavoriteOff.TabStop = false;
            // 
            // picFavoriteOffExclamation
            // 
            this.picFavoriteOffExclamation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFavoriteOffExclamation.Image = ((System.Drawing.Image)(resources.GetObject("picFavoriteOffExclamation.Image")));
            this.picFavoriteOffExclamation.Location = new System.Drawing.Point(357, 0);
            this.picFavoriteOffExclamation.Name = "picFavoriteOffExclamation";
            this.picFavoriteOffExclamation.Size = new System.Drawing.Size(23, 27);
            this.picFavoriteOffExclamation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFavoriteOffExclamation.TabIndex = 11;
            this.picFavoriteOffExclamation.TabStop = false;
            this.picFavoriteOffExclamation.Visible = false;
            // 
            // picFavoriteOnExclamation
            // 
            this.picFavoriteOnExclamation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFavoriteOnExclamation.Image = ((System.Drawing.Image)(resources.GetObject("picFavoriteOnExclamation.Image")));
            this.picFavoriteOnExclamation.Location = new System.Drawing.Point(357, 0);
            this.picFavoriteOnExclamation.Name = "picFavoriteOnExclamation";
            this.picFavoriteOnExclamation.Size = new System.Drawing.Size(23, 27);
            this.picFavoriteOnExclamation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFavoriteOnExclamation.TabIndex = 12;
            this.picFavoriteOnExclamation.TabStop = false;
            this.picFavoriteOnExclamation.Visible = false;
            // 
            // txtTest1
            // 
            this.txtTest1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTest1.Location = new System.Drawing.Point(3, 4);
            this.txtTest1.Name = "txtTest1";
            this.txtTest1.Size = new System.Drawing.Size(350, 20);
            this.txtTest1.TabIndex = 8;
            this.txtTest1.Visible = false;
            // 
            // BCUIComboBoxHistoryPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picFavoriteOnExclamation);
            this.Controls.Add(this.picFavoriteOffExclamation);
            this.Controls.Add(this.picFavoriteOn);
            this.Controls.Add(this.picFavoriteOff);
            this.Controls.Add(this.txtTest1);
            this.Controls.Add(this.cboPath);
            this.Name = "BCUIComboBoxHistoryPath";
            this.Size = new System.Drawing.Size(381, 25);
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOffExclamation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFavoriteOnExclamation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picFavoriteOn;
        private System.Windows.Forms.PictureBox picFavoriteOff;
        private System.Windows.Forms.PictureBox picFavoriteOffExclamation;
        private System.Windows.Forms.PictureBox picFavoriteOnExclamation;
        public System.Windows.Forms.ComboBox cboPath;
        private System.Windows.Forms.TextBox txtTest1;
    }
}
