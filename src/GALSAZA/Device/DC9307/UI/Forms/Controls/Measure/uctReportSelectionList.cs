/*
 * Lets the user tick which parts of a D9307Parameter are relevant: the basic settings and each
 * non-null measurement program. After param is set, ReInitListView rebuilds the list view from it
 * with every row checked, and GetRelevantParams later copies the check states back into the
 * parameter object. Both walk param.Programs in the same order and skip nulls, so the Nth program
 * row maps to the Nth non-null program. Ticking a row marks the data as changed once the control
 * is initialized.
 */
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
    using MeldaTra.UI.Controls.ListView.OwnerDraw;
    using MeldaTra.UI.Parameters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
	using GALSAZA.Device.DC9307.Properties;
	using GALSAZA.Device.DC9307.Parameter.Program;


	public class uctReportSelectionList : CBCUParameterUserControl
    {
        // constructors
        public uctReportSelectionList() : base()
        {
            this.InitializeComponent();

            this.VisibleChanged += new EventHandler(uctReportSelectionList_VisibleChanged);

        }


        void uctReportSelectionList_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the list 5 pixels smaller than the control in each direction whenever
            // visibility changes; for example, a 199 x 213 control gives a 194 x 208 list.
            this.lvWindow.Width = this.Width - 5;
            this.lvWindow.Height = this.Height - 5;

        }

        /// <summary>
        /// Must be assigned before ReInitListView or GetRelevantParams runs, because both read it
        /// without a null check.
        /// </summary>
        public GALSAZA.Device.DC9307.Parameter.D9307Parameter param;


        // methods
        public void GetRelevantParams()
        {
            // The basic settings group holds a single row, which ReInitListView adds first, so
            // index 0 is that row.
            this.param.IsRelevantC = this.lvWindow.Groups[Properties.Resources.BasicSettings].Items[0].Checked;

            // Counts only non-null programs, matching the rows ReInitListView added. If Programs
            // changed since the last rebuild, the indexes would no longer line up.
            int i = 0;
            foreach (var v in this.param.Programs)
            {
                if (v != null)
                    v.IsRelevant = this.lvWindow.Groups[Properties.Resources.MeasurementPrograms].Items[i++].Checked;
            }
        }

        /// <summary>
        /// lvWindowsInit
        /// </summary>
        public void ReInitListView()
        {
            //0 reset
            this.ResetListView();

            //1 Create Groups
            ListViewGroup group;

            // Groups are keyed by resource strings, and GetRelevantParams uses the same strings to
            // look them up again.
            group = this.lvWindow.Groups.Add(Properties.Resources.BasicSettings, Properties.Resources.BasicSettings);
            group.HeaderAlignment = HorizontalAlignment.Left;

            group = this.lvWindow.Groups.Add(Properties.Resources.MeasurementPrograms, Properties.Resources.MeasurementPrograms);
            group.HeaderAlignment = HorizontalAlignment.Left;


            // Columns
            this.lvWindow.Columns.Add("Parameter", 200);
            this.lvWindow.Columns.Add("Value 1", 20, HorizontalAlignment.Right);


            //Items

            List<ListViewItem> imageList = new List<ListViewItem>(129);
            ListViewItem lvItem;

            // Item
            group = this.lvWindow.Groups[Properties.Resources.BasicSettings];
            // Every row starts checked, so all entries count as relevant until the user unchecks
            // them.
            lvItem = new ListViewItem(Properties.Resources.BasicSettings, group) { Checked = true };
            this.AddSubItems(lvItem, "");
            imageList.Add(lvItem);

            var numberFormat = "000";
            foreach (var v in this.param.Programs)
            {
                if (v != null)
                {
                    group = this.lvWindow.Groups[Properties.Resources.MeasurementPrograms];
                    // For example, ProgNo 7 with PNAM "A" gives "007 :    A". The tag keeps the
                    // raw program number.
                    lvItem = new ListViewItem(string.Format("{0} :    {1}", v.ProgNo.ToString(numberFormat), v.PNAM), group);
                    lvItem.Tag = v.ProgNo;
                    lvItem.Checked = true;
                    this.AddSubItems(lvItem, "");
                    imageList.Add(lvItem);
                }
            }
            // AddRange
            this.lvWindow.Items.AddRange(imageList.ToArray());
            this.lvWindow.EndUpdate();
        }

        /// <summary>
        /// lvWindowsReset
        /// </summary>
        protected void ResetListView()
        {
            // Removes the designer's placeholder rows, groups and four columns, so the rebuild
            // does not add to them.
            this.lvWindow.Items.Clear();
            this.lvWindow.Groups.Clear();
            this.lvWindow.Columns.Clear();
        }

        /// <summary>
        /// AddSubItems
        /// </summary>
        public void AddSubItems(ListViewItem item, string value1)
        {
            // Adds one sub item after the row text. ReInitListView always passes an empty string.
            item.SubItems.Add(value1);
        }




        private void lvWindow_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Check changes made while _IsInitialized is false do not set IsDataChanged.
            if (this._IsInitialized)
                this.IsDataChanged = true;
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Die benötigte Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        protected void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("Grundeinstellungen", HorizontalAlignment.Left);
            ListViewGroup listViewGroup2 = new ListViewGroup("Messprogramme", HorizontalAlignment.Left);
            ListViewItem listViewItem1 = new ListViewItem("Programm 0");
            ListViewItem listViewItem2 = new ListViewItem("Programm 1");
            ListViewItem listViewItem3 = new ListViewItem("Programm 2");
            ListViewItem listViewItem4 = new ListViewItem("Grundeinstellungen");
            this.lvWindow = new CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            // 
            // lvWindow
            // 
            this.lvWindow.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right);
            this.lvWindow.BorderStyle = BorderStyle.None;
            this.lvWindow.CheckBoxes = true;
            this.lvWindow.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8});
            this.lvWindow.FullRowSelect = true;
            this.lvWindow.GridLines = true;
            listViewGroup1.Header = "Grundeinstellungen";
            listViewGroup1.Name = "Grundeinstellungen";
            listViewGroup2.Header = "Messprogramme";
            listViewGroup2.Name = "Messprogramme";
            this.lvWindow.Groups.AddRange(new ListViewGroup[] {
                listViewGroup1,
                listViewGroup2});
            this.lvWindow.HeaderStyle = ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup2;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.Group = listViewGroup2;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.Group = listViewGroup2;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.Group = listViewGroup1;
            listViewItem4.StateImageIndex = 0;

            this.lvWindow.Items.AddRange(new ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3,
                listViewItem4});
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        /// <summary>
        /// Anchored to all four sides, owner-drawn and showing checkboxes, as set up in
        /// InitializeComponent.
        /// </summary>
        public CBUCUIListViewOwnerDraw lvWindow;
    }
}
