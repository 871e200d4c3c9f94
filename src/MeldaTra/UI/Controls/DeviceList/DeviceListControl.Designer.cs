using System.ComponentModel;

namespace MeldaTra.UI.Controls.DeviceList
{
    partial class DeviceListControl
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
            this.panHost = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radEthernetSearchSpecial = new System.Windows.Forms.RadioButton();
            this.lvColumns = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panGroupHost = new System.Windows.Forms.Panel();
            this.panHost.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHost
            // 
            this.panHost.Controls.Add(this.button1);
            this.panHost.Controls.Add(this.radioButton2);
            this.panHost.Controls.Add(this.radEthernetSearchSpecial);
            this.panHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHost.Location = new System.Drawing.Point(0, 0);
            this.panHost.Name = "panHost";
            this.panHost.Size = new System.Drawing.Size(689, 34);
            this.panHost.TabIndex = 3;
            this.panHost.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(711, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "AddPort";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(130, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(83, 17);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "GroupeView";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radEthernetSearchSpecial
            // 
            this.radEthernetSearchSpecial.AutoSize = true;
            this.radEthernetSearchSpecial.Location = new System.Drawing.Point(12, 7);
            this.radEthernetSearchSpecial.Name = "radEthernetSearchSpecial";
            this.radEthernetSearchSpecial.Size = new System.Drawing.Size(67, 17);
            this.radEthernetSearchSpecial.TabIndex = 3;
            this.radEthernetSearchSpecial.TabStop = true;
            this.radEthernetSearchSpecial.Text = "PortView";
            this.radEthernetSearchSpecial.UseVisualStyleBackColor = true;
            // 
            // lvColumns
            // 
            this.lvColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvColumns.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvColumns.Enabled = false;
            this.lvColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvColumns.Location = new System.Drawing.Point(0, 34);
            this.lvColumns.Name = "lvColumns";
            this.lvColumns.Size = new System.Drawing.Size(689, 26);
            this.lvColumns.TabIndex = 15;
            this.lvColumns.UseCompatibleStateImageBehavior = false;
            this.lvColumns.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Messen";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Typ";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Seriennummer";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Stationsname";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Gruppe";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Adresse";
            this.columnHeader6.Width = 180;
            // 
            // panGroupHost
            // 
            this.panGroupHost.AutoScroll = true;
            this.panGroupHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGroupHost.Location = new System.Drawing.Point(0, 60);
            this.panGroupHost.Name = "panGroupHost";
            this.panGroupHost.Size = new System.Drawing.Size(689, 170);
            this.panGroupHost.TabIndex = 16;
            // 
            // DeviceListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panGroupHost);
            this.Controls.Add(this.lvColumns);
            this.Controls.Add(this.panHost);
            this.Name = "DeviceListControl";
            this.Size = new System.Drawing.Size(689, 230);
            this.panHost.ResumeLayout(false);
            this.panHost.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panHost;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radEthernetSearchSpecial;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected System.Windows.Forms.ListView lvColumns;
        private System.Windows.Forms.Panel panGroupHost;

    }
}
