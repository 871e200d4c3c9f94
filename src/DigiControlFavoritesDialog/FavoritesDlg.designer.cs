namespace DigiControlFavoritesDialog
{
    partial class FavoritesDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die nächsten Anweisungen werden vom FavoritenDlg Windows Form-Designer benötigt.
        /// Dem FavoritenDlg Windows Form-Designer ist es damit möglich die Dialoginhalte zu laden.
        /// Es ist daher nicht zu empfehlen die Methode InitializeComponent mit Hilfe des Texteditor zu ändern.
        /// </summary>
        private System.Windows.Forms.GroupBox gbFavorites;
        private System.Windows.Forms.Label lbCategory;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lbFavoriteList;
        private System.Windows.Forms.ListBox lbCommands;
        private System.Windows.Forms.ImageList imglistItemIcons;   
        private System.Windows.Forms.ToolTip ttListBox;
        private System.Windows.Forms.Button btnRemAll;
        private System.Windows.Forms.GroupBox gbCategory;
        private System.Windows.Forms.Label labSelectedFavorites;
        private System.Windows.Forms.Label labAvailableFavorites;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbFavorites = new System.Windows.Forms.GroupBox();
            this.labSelectedFavorites = new System.Windows.Forms.Label();
            this.labAvailableFavorites = new System.Windows.Forms.Label();
            this.gbCategory = new System.Windows.Forms.GroupBox();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.btnRemAll = new System.Windows.Forms.Button();
            this.lbCategory = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbFavoriteList = new System.Windows.Forms.ListBox();
            this.lbCommands = new System.Windows.Forms.ListBox();
            this.imglistItemIcons = new System.Windows.Forms.ImageList(this.components); 
            this.ttListBox = new System.Windows.Forms.ToolTip(this.components);
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.gbFavorites.SuspendLayout();
            this.gbCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            //panButtonHost
            this.panButtonHost.Location = new System.Drawing.Point(0, 386);
            this.panButtonHost.Size = new System.Drawing.Size(694, 34);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);

            //panButtons
            this.panButtons.Location = new System.Drawing.Point(452, 0);

            // groupFavorites
            this.gbFavorites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gbFavorites.Controls.Add(this.labSelectedFavorites);
            this.gbFavorites.Controls.Add(this.labAvailableFavorites);
            this.gbFavorites.Controls.Add(this.gbCategory);
            this.gbFavorites.Controls.Add(this.btnRemAll);
            this.gbFavorites.Controls.Add(this.lbCategory); 
            this.gbFavorites.Controls.Add(this.btnRemove);
            this.gbFavorites.Controls.Add(this.btnAdd); 
            this.gbFavorites.Controls.Add(this.lbFavoriteList);
            this.gbFavorites.Controls.Add(this.lbCommands);
            this.gbFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbFavorites.Location = new System.Drawing.Point(12, 12);
            this.gbFavorites.Name = "gbFavorites"; 
            this.gbFavorites.Size = new System.Drawing.Size(675, 366);
            this.gbFavorites.TabIndex = 0;
            this.gbFavorites.TabStop = false;
            this.gbFavorites.Text = "Favoriten hinzufügen";

            //Label favorites
            this.labSelectedFavorites.AutoSize = true;
            this.labSelectedFavorites.Location = new System.Drawing.Point(399, 74);
            this.labSelectedFavorites.Name = "labSelectedFavorites";
            this.labSelectedFavorites.Size = new System.Drawing.Size(118, 13);
            this.labSelectedFavorites.TabIndex = 9;
            this.labSelectedFavorites.Text = "Ausgewählte Favoriten:";
            this.labAvailableFavorites.AutoSize = true;
            this.labAvailableFavorites.Location = new System.Drawing.Point(12, 74);
            this.labAvailableFavorites.Name = "labAvailableFavorites";
            this.labAvailableFavorites.Size = new System.Drawing.Size(109, 13);
            this.labAvailableFavorites.TabIndex = 8;
            this.labAvailableFavorites.Text = "Verfügbare Favoriten:";

            //group category
            this.gbCategory.Controls.Add(this.cbCategory);
            this.gbCategory.Location = new System.Drawing.Point(15, 22);
            this.gbCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCategory.Name = "gbCategory";
            this.gbCategory.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCategory.Size = new System.Drawing.Size(261, 44);
            this.gbCategory.TabIndex = 7;
            this.gbCategory.TabStop = false;
            this.gbCategory.Text = "Kategorie"; 

            //combo category
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(7, 17);
            this.cbCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(248, 21);
            this.cbCategory.TabIndex = 4;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);

            //button remove all
            this.btnRemAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRemAll.Location = new System.Drawing.Point(286, 164);
            this.btnRemAll.Name = "btnRemAll";
            this.btnRemAll.Size = new System.Drawing.Size(107, 24);
            this.btnRemAll.TabIndex = 6;
            this.btnRemAll.Text = "<< Alle Entfernen";
            this.btnRemAll.UseVisualStyleBackColor = true;
            this.btnRemAll.Click += new System.EventHandler(this.btnRemAll_Click);
            
            //label category
            this.lbCategory.AutoSize = true;
            this.lbCategory.Location = new System.Drawing.Point(19, 32);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.Size = new System.Drawing.Size(55, 13);
            this.lbCategory.TabIndex = 5;
            this.lbCategory.Text = "Kategorie:";
            
            //button remove
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRemove.Location = new System.Drawing.Point(286, 128);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(107, 24);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "<< Entfernen"; 
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click); 

            //button add
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.Location = new System.Drawing.Point(286, 98);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Hinzufügen >>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click); 

            //list favorite
            this.lbFavoriteList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbFavoriteList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
            this.lbFavoriteList.FormattingEnabled = true;
            this.lbFavoriteList.ItemHeight = 16;
            this.lbFavoriteList.Location = new System.Drawing.Point(402, 90);
            this.lbFavoriteList.Name = "lbFavoriteList";
            this.lbFavoriteList.Size = new System.Drawing.Size(261, 264);
            this.lbFavoriteList.TabIndex = 1;
            this.lbFavoriteList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawItemHandler);
            this.lbFavoriteList.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.MeasureItemHandler);
            this.lbFavoriteList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbFavoriteList_MouseMove);

            //list commands
            this.lbCommands.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbCommands.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCommands.FormattingEnabled = true;
            this.lbCommands.ItemHeight = 16;
            this.lbCommands.Location = new System.Drawing.Point(15, 90);
            this.lbCommands.Name = "lbCommands";
            this.lbCommands.Size = new System.Drawing.Size(261, 264);
            this.lbCommands.TabIndex = 0;
            this.lbCommands.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DrawItemHandler);
            this.lbCommands.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.MeasureItemHandler);
            this.lbCommands.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbCommands_MouseMove);
               
            // 
            // imglistItemIcons
            // 
            this.imglistItemIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit; 
            this.imglistItemIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistItemIcons.TransparentColor = System.Drawing.Color.Transparent;
            //
            // ttListBox
            // 
            this.ttListBox.ShowAlways = true;
            // 
            // FavoritesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 420);
            this.Controls.Add(this.gbFavorites);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FavoritesDlg";
            this.Text = "Favoriten verwalten";
            this.Load += new System.EventHandler(this.dfFavoritesDlg_Load);

            this.Controls.SetChildIndex(this.gbFavorites, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            
            this.panButtonHost.ResumeLayout(false); 
            this.panButtons.ResumeLayout(false);

            this.gbFavorites.ResumeLayout(false); 
            this.gbFavorites.PerformLayout();
            this.gbCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
