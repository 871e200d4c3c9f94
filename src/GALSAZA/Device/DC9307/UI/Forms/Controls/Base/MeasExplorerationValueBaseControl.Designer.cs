namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Base
{
    partial class MeasExplorerationValueBaseControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        protected void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Bewertung", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "Kurven Austrittswerte FAUS", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "Kurven Eintrittswerte FEIN", "0,01 X", "0,01 Y", "Index 1" }, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
                new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
                new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0))}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "Knickpunkt FKNI", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "absoluten Maximums FMAA", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "lokalen Maximums FMAL", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "absoluten Minimums FMIA", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] { "lokalen Minimums FMIL", "0,02 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] { "Mittelwert Y FMIT", "0,03 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] { "NIO-Zähler FNIO", "3" }, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] { "Gradientenwert FGRA", "3,3" }, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] { "Fläche unterhalb der Kurve FFLA", "2,2" }, -1);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Bewertung", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Ergebnisse", System.Windows.Forms.HorizontalAlignment.Center);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] { "Kurven Austrittswerte FAUS", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] { "Kurven Eintrittswerte FEIN", "0,01 X", "0,01 Y", "Index 1" }, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
                new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Bewertungsergebnis FBEF"),
                new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "NIO", System.Drawing.Color.Red, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0))}, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] { "Knickpunkt FKNI", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] { "absoluten Maximums FMAA", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] { "lokalen Maximums FMAL", "0,01 X", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] { "absoluten Minimums FMIA", "0,01 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] { "lokalen Minimums FMIL", "0,02 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] { "Mittelwert Y FMIT", "0,03 Y" }, -1);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] { "NIO-Zähler FNIO", "3" }, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] { "Gradientenwert FGRA", "3,3" }, -1);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] { "Fläche unterhalb der Kurve FFLA", "2,2" }, -1);
            this.cmdExtSettingsShow = new System.Windows.Forms.Button();
            this.lvExtSettings = new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvWindow = new MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // cmdExtSettingsShow
            // 
            this.cmdExtSettingsShow.Location = new System.Drawing.Point(0, 234);
            this.cmdExtSettingsShow.Name = "cmdExtSettingsShow";
            this.cmdExtSettingsShow.Size = new System.Drawing.Size(88, 22);
            this.cmdExtSettingsShow.TabIndex = 3;
            this.cmdExtSettingsShow.Text = "Erweitert >>";
            this.cmdExtSettingsShow.UseVisualStyleBackColor = true;
            this.cmdExtSettingsShow.Click += new System.EventHandler(this.cmdExtSettingsShow_Click);
            // 
            // lvExtSettings
            // 
            this.lvExtSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvExtSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvExtSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvExtSettings.FullRowSelect = true;
            this.lvExtSettings.GridLines = true;
            listViewGroup1.Header = "Bewertung";
            listViewGroup1.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup1.Name = "GroupeBewertung";
            listViewGroup2.Header = "Ergebnisse";
            listViewGroup2.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup2.Name = "GroupoeErgebnisse";
            this.lvExtSettings.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvExtSettings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Group = listViewGroup2;
            listViewItem2.Group = listViewGroup2;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.UseItemStyleForSubItems = false;
            listViewItem4.Group = listViewGroup2;
            listViewItem5.Group = listViewGroup2;
            listViewItem6.Group = listViewGroup2;
            listViewItem7.Group = listViewGroup2;
            listViewItem8.Group = listViewGroup2;
            listViewItem9.Group = listViewGroup2;
            listViewItem10.Group = listViewGroup1;
            listViewItem11.Group = listViewGroup2;
            listViewItem12.Group = listViewGroup2;
            this.lvExtSettings.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12});
            this.lvExtSettings.Location = new System.Drawing.Point(3, 240);
            this.lvExtSettings.MultiSelect = false;
            this.lvExtSettings.Name = "lvExtSettings";
            this.lvExtSettings.OwnerDraw = true;
            this.lvExtSettings.Size = new System.Drawing.Size(391, 33);
            this.lvExtSettings.TabIndex = 2;
            this.lvExtSettings.UseCompatibleStateImageBehavior = false;
            this.lvExtSettings.View = System.Windows.Forms.View.Details;
            this.lvExtSettings.Visible = false;
            this.lvExtSettings.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Parameter";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 70;
            // 
            // lvWindow
            // 
            this.lvWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvWindow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvWindow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvWindow.FullRowSelect = true;
            this.lvWindow.GridLines = true;
            listViewGroup3.Header = "Bewertung";
            listViewGroup3.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup3.Name = "GroupeBewertung";
            listViewGroup4.Header = "Ergebnisse";
            listViewGroup4.HeaderAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            listViewGroup4.Name = "GroupoeErgebnisse";
            this.lvWindow.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.lvWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem13.Group = listViewGroup4;
            listViewItem14.Group = listViewGroup4;
            listViewItem15.Group = listViewGroup3;
            listViewItem15.UseItemStyleForSubItems = false;
            listViewItem16.Group = listViewGroup4;
            listViewItem17.Group = listViewGroup4;
            listViewItem18.Group = listViewGroup4;
            listViewItem19.Group = listViewGroup4;
            listViewItem20.Group = listViewGroup4;
            listViewItem21.Group = listViewGroup4;
            listViewItem22.Group = listViewGroup3;
            listViewItem23.Group = listViewGroup4;
            listViewItem24.Group = listViewGroup4;
            this.lvWindow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24});
            this.lvWindow.Location = new System.Drawing.Point(3, 3);
            this.lvWindow.MultiSelect = false;
            this.lvWindow.Name = "lvWindow";
            this.lvWindow.OwnerDraw = true;
            this.lvWindow.Size = new System.Drawing.Size(391, 249);
            this.lvWindow.TabIndex = 1;
            this.lvWindow.UseCompatibleStateImageBehavior = false;
            this.lvWindow.View = System.Windows.Forms.View.Details;
            this.lvWindow.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvItemSelectionChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parameter";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 70;
            // 
            // columnHeader8
            // 
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 70;
            // 
            // MeasExplorerationValueBaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cmdExtSettingsShow);
            this.Controls.Add(this.lvExtSettings);
            this.Controls.Add(this.lvWindow);
            this.Name = "MeasExplorerationValueBaseControl";
            this.Size = new System.Drawing.Size(397, 261);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        protected System.Windows.Forms.Button cmdExtSettingsShow;
        protected MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw lvWindow;
        protected MeldaTra.UI.Controls.ListView.OwnerDraw.CBUCUIListViewOwnerDraw lvExtSettings;
    }
}
