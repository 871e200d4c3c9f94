using System.Windows.Forms;
using MeldaTra.UI.Controls.ListView;

namespace MeldaTra.Graph.UI.Settings
{
    partial class GraphSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panViewHost = new Panel();
            this.colType = new ColumnHeader();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lvwSettings = new ListViewEx();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();

            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panViewHost
            // 
            this.panViewHost.BorderStyle = BorderStyle.FixedSingle;
            this.panViewHost.Dock = DockStyle.Fill;
            this.panViewHost.Location = new System.Drawing.Point(163, 3);
            this.panViewHost.Name = "panViewHost";
            this.panViewHost.Size = new System.Drawing.Size(467, 340);
            this.panViewHost.TabIndex = 7;
            // 
            // colType
            // 
            this.colType.Text = "Parameter";
            this.colType.Width = 154;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lvwSettings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panViewHost, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(633, 346);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lvwSettings
            // 
            this.lvwSettings.Activation = ItemActivation.OneClick;
            this.lvwSettings.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader2});
            this.lvwSettings.Dock = DockStyle.Fill;
            this.lvwSettings.FullRowSelect = true;
            this.lvwSettings.HeaderStyle = ColumnHeaderStyle.None;
            this.lvwSettings.HideSelection = false;
            this.lvwSettings.Location = new System.Drawing.Point(3, 3);
            this.lvwSettings.MultiSelect = false;
            this.lvwSettings.Name = "lvwSettings";
            this.lvwSettings.Scrollable = false;
            this.lvwSettings.ShowGroups = false;
            this.lvwSettings.Size = new System.Drawing.Size(154, 340);
            this.lvwSettings.TabIndex = 8;
            this.lvwSettings.UseCompatibleStateImageBehavior = false;
            this.lvwSettings.View = View.Details;
            this.lvwSettings.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.LvwSettingsItemSelectionChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Parameter";
            this.columnHeader2.Width = 154;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Parameter";
            this.columnHeader1.Width = 154;
            // 
            // GraphSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GraphSettingsControl";
            this.Size = new System.Drawing.Size(633, 346);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The column header1
        /// </summary>
        private ColumnHeader columnHeader1;
        /// <summary>
        /// The pan view host
        /// </summary>
        private Panel panViewHost;
        /// <summary>
        /// The col type
        /// </summary>
        private ColumnHeader colType;
        /// <summary>
        /// The table layout panel1
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The LVW settings
        /// </summary>
        private ListViewEx lvwSettings;
        private ColumnHeader columnHeader2;
    }
}
