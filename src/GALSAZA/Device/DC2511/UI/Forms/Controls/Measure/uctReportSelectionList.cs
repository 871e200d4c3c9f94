/*
 * Shows a checkable, grouped list with a basic-settings row and one row per measurement program
 * taken from param, and reports checkbox changes through IsDataChanged. InitializeComponent fills
 * the list with fixed placeholder rows and columns. ReInitListView clears these and rebuilds rows,
 * groups and columns from param, so param must be assigned before it is called. The list is
 * resized whenever the control's visibility changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC2511.Parameter;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Measure
{
	public class uctReportSelectionList : CBCUParameterUserControl
	{
        public D2511Parameter param;

        private IContainer components;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        public CBUCUIListViewOwnerDraw lvWindow;

        public uctReportSelectionList()
        {
            InitializeComponent();
            this.VisibleChanged += new EventHandler(uctReportSelectionList_VisibleChanged);
        }

        /// <summary>
        /// Keeps the list 5 pixels smaller than the control in each direction on every visibility
        /// change; at the designer size of 199 by 213 it becomes 194 by 208.
        /// </summary>
        void uctReportSelectionList_VisibleChanged(object sender, EventArgs e)
        {
            this.lvWindow.Width = this.Width - 5;
            this.lvWindow.Height = this.Height - 5;
        }

        public void GetRelevantParams()
        {
            
        }

        public void ReInitListView()
        {
            ResetListView();

            lvWindow.Groups.Add(Properties.Resources.BasicSettings, Properties.Resources.BasicSettings).HeaderAlignment = HorizontalAlignment.Left;
            lvWindow.Groups.Add(Properties.Resources.MeasurementPrograms, Properties.Resources.MeasurementPrograms).HeaderAlignment = HorizontalAlignment.Left;

            lvWindow.Columns.Add("Parameter", 200);
            lvWindow.Columns.Add("Value 1", 20, HorizontalAlignment.Right);

            System.Collections.Generic.List<ListViewItem> items = new System.Collections.Generic.List<ListViewItem>(129);
            // The groups were added with the resource string as both key and header, so the same
            // string finds them by name here.
            ListViewGroup group = lvWindow.Groups[Properties.Resources.BasicSettings];
            ListViewItem item = new ListViewItem(Properties.Resources.BasicSettings, group);
            item.Checked = true;
            
            AddSubItems(item, "");
            items.Add(item);

            string format = "000";

            foreach (var d2511Program in this.param.Programs)
            {   
                // Null entries in Programs get no row.
                if(d2511Program != null)
                {
                    group = lvWindow.Groups[Properties.Resources.MeasurementPrograms];
                    // The label pads the program number to three digits, so ProgNo 7 with PNAM
                    // "Test" gives "007 :    Test"; Tag keeps the raw number to identify the row.
                    item = new ListViewItem(string.Format("{0} :    {1}", d2511Program.ProgNo.ToString(format), d2511Program.PNAM), group);
                    item.Tag = d2511Program.ProgNo;
                    item.Checked = true;
                    AddSubItems(item, "");
                    items.Add(item);
                }                
            }
            
            lvWindow.Items.AddRange(items.ToArray());
            lvWindow.EndUpdate();
        }
        
        protected void ResetListView()
        {
            lvWindow.Items.Clear();
            lvWindow.Groups.Clear();
            lvWindow.Columns.Clear();
        }

        public void AddSubItems(ListViewItem item, string value1)
        {
            item.SubItems.Add(value1);
        }

        /// <summary>
        /// Checkbox changes mark the data as changed only once _IsInitialized is true, so rows
        /// checked before then do not count as edits.
        /// </summary>
        private void lvWindow_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_IsInitialized)
            {
                IsDataChanged = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The German-labeled groups and placeholder program rows set up here are removed by
        /// ResetListView when ReInitListView runs.
        /// </summary>
        protected void InitializeComponent()
        {
            ListViewGroup groupBasicSettings = new ListViewGroup("Grundeinstellungen", HorizontalAlignment.Left);
            ListViewGroup groupPrograms = new ListViewGroup("Messprogramme", HorizontalAlignment.Left);
            ListViewItem itemProgram0 = new ListViewItem("Programm 0");
            ListViewItem itemProgram1 = new ListViewItem("Programm 1");
            ListViewItem itemProgram2 = new ListViewItem("Programm 2");
            ListViewItem itemBasicSettings = new ListViewItem("Grundeinstellungen");
            this.lvWindow = new CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lvWindow
            // 
            this.lvWindow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvWindow.BorderStyle = BorderStyle.None;
            this.lvWindow.CheckBoxes = true;
            this.lvWindow.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8});
            this.lvWindow.FullRowSelect = true;
            this.lvWindow.GridLines = true;
            groupBasicSettings.Header = "Grundeinstellungen";
            groupBasicSettings.Name = "Grundeinstellungen";
            groupPrograms.Header = "Messprogramme";
            groupPrograms.Name = "Messprogramme";
            this.lvWindow.Groups.AddRange(new ListViewGroup[] {
                groupBasicSettings,
                groupPrograms});
            this.lvWindow.HeaderStyle = ColumnHeaderStyle.None;
            itemProgram0.Group = groupPrograms;
            itemProgram0.StateImageIndex = 0;
            itemProgram1.Group = groupPrograms;
            itemProgram1.StateImageIndex = 0;
            itemProgram2.Group = groupPrograms;
            itemProgram2.StateImageIndex = 0;
            itemBasicSettings.Group = groupBasicSettings;
            itemBasicSettings.StateImageIndex = 0;
            this.lvWindow.Items.AddRange(new ListViewItem[] {
                itemProgram0,
                itemProgram1,
                itemProgram2,
                itemBasicSettings});
            this.lvWindow.Location = new Point(1, 0);
            this.lvWindow.Margin = new Padding(4);
            this.lvWindow.Name = "lvWindow";
            this.lvWindow.OwnerDraw = true;
            this.lvWindow.Size = new Size(397, 426);
            this.lvWindow.TabIndex = 1;
            this.lvWindow.UseCompatibleStateImageBehavior = false;
            this.lvWindow.View = View.Details;
            this.lvWindow.ItemChecked += new ItemCheckedEventHandler(this.lvWindow_ItemChecked);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parameter";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.TextAlign = HorizontalAlignment.Right;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.TextAlign = HorizontalAlignment.Right;
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.TextAlign = HorizontalAlignment.Right;
            this.columnHeader8.Width = 70;
            // 
            // uctReportSelectionList
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lvWindow);
            this.Margin = new Padding(4);
            this.Name = "uctReportSelectionList";
            this.Size = new Size(199, 213);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
