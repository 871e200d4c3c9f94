using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl9307ParamBasicSettingsProgramOverview
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrl9307ParamBasicSettingsProgramOverview));
            this.cmdMoveLeft = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labNoteDragNDrop = new System.Windows.Forms.Label();
            this.ButtonPanel = new uctrl9307ParamBasicSettingsProgrammOverviewPanel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdMoveLeft
            // 
            this.cmdMoveLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdMoveLeft.FlatAppearance.BorderSize = 0;
            this.cmdMoveLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMoveLeft.Image = ((System.Drawing.Image)(resources.GetObject("cmdMoveLeft.Image")));
            this.cmdMoveLeft.Location = new System.Drawing.Point(3, 295);
            this.cmdMoveLeft.Name = "cmdMoveLeft";
            this.cmdMoveLeft.Size = new System.Drawing.Size(19, 244);
            this.cmdMoveLeft.TabIndex = 15;
            this.cmdMoveLeft.UseVisualStyleBackColor = true;
            this.cmdMoveLeft.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labNoteDragNDrop);
            this.groupBox1.Controls.Add(this.ButtonPanel);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(798, 536);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // labNoteDragNDrop
            // 
            this.labNoteDragNDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNoteDragNDrop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labNoteDragNDrop.Location = new System.Drawing.Point(28, 506);
            this.labNoteDragNDrop.Name = "labNoteDragNDrop";
            this.labNoteDragNDrop.Size = new System.Drawing.Size(747, 22);
            this.labNoteDragNDrop.TabIndex = 2;
            this.labNoteDragNDrop.Text = "Kopieren der Messprogramme per Drag \'n Drop auf den Programmschaltflächen...";
            this.labNoteDragNDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPanel.AutoScroll = true;
            this.ButtonPanel.Location = new System.Drawing.Point(6, 19);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(767, 484);
            this.ButtonPanel.TabIndex = 0;
            // 
            // uctrl9307ParamBasicSettingsProgramOverview
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdMoveLeft);
            this.Name = "uctrl9307ParamBasicSettingsProgramOverview";
            this.Size = new System.Drawing.Size(801, 539);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsProgramOverview_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdMoveLeft;
        private System.Windows.Forms.GroupBox groupBox1;
        private uctrl9307ParamBasicSettingsProgrammOverviewPanel ButtonPanel;
        private System.Windows.Forms.Label labNoteDragNDrop;
    }
}
