using MeldaTra.UI.Controls.DeviceSearch.Internal;

namespace MeldaTra.UI.Controls.DeviceSearch
{
    partial class DeviceSearchControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panViewHost = new System.Windows.Forms.Panel();
            this.lvwSearchParams = new MeldaTra.UI.Controls.ListView.ListViewEx();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panViewHost, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lvwSearchParams, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(654, 327);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panViewHost
            // 
            this.panViewHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panViewHost.Location = new System.Drawing.Point(3, 3);
            this.panViewHost.Name = "panViewHost";
            this.panViewHost.Size = new System.Drawing.Size(199, 321);
            this.panViewHost.TabIndex = 7;
            // 
            // lvwSearchParams
            // 
            this.lvwSearchParams.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwSearchParams.Columns.AddRange(new[] {
            this.colType});
            this.lvwSearchParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSearchParams.FullRowSelect = true;
            this.lvwSearchParams.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwSearchParams.HideSelection = false;
            this.lvwSearchParams.Location = new System.Drawing.Point(208, 3);
            this.lvwSearchParams.MultiSelect = false;
            this.lvwSearchParams.Name = "lvwSearchParams";
            this.lvwSearchParams.Scrollable = false;
            this.lvwSearchParams.ShowGroups = false;
            this.lvwSearchParams.Size = new System.Drawing.Size(443, 321);
            this.lvwSearchParams.TabIndex = 6;
            this.lvwSearchParams.UseCompatibleStateImageBehavior = false;
            this.lvwSearchParams.View = System.Windows.Forms.View.Details;
            this.lvwSearchParams.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvwSearchParamsItemSelectionChanged);
            // 
            // colType
            // 
            this.colType.Text = "Parameter";
            this.colType.Width = 154;
            // 
            // DeviceSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DeviceSearchControl";
            this.Size = new System.Drawing.Size(654, 327);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panViewHost;
        private MeldaTra.UI.Controls.ListView.ListViewEx lvwSearchParams;
        private System.Windows.Forms.ColumnHeader colType;

    }
}
