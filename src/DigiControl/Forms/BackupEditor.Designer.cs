using MeldaTra.UI;

namespace DigiControl.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Diese Form ermöglicht die Bearbeitung der Parameter/Programme eines Gerätes/einer Datei.
    /// </summary>
    public partial class Backupeditor
    {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewGroup listViewGroup1 = new ListViewGroup("ListViewGroup", HorizontalAlignment.Left);
            ListViewGroup listViewGroup2 = new ListViewGroup("ListViewGroup", HorizontalAlignment.Left);
            this.lvwQuelle = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colProgram = new System.Windows.Forms.ColumnHeader();
            this.lvwZiel = new System.Windows.Forms.ListView();
            this.colCaption = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.grpQuelle = new System.Windows.Forms.GroupBox();
            this.cmdLoadQuellparameter = new System.Windows.Forms.Button();
            this.grpZiel = new System.Windows.Forms.GroupBox();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdRename = new System.Windows.Forms.Button();
            this.grpInformation = new System.Windows.Forms.GroupBox();
            this.labInfo1 = new System.Windows.Forms.Label();
            this.cmdShowParameter = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpQuelle.SuspendLayout();
            this.grpZiel.SuspendLayout();
            this.grpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 451);
            this.panButtonHost.Size = new System.Drawing.Size(631, 34);
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.cmdShowParameter);
            this.panButtons.Controls.Add(this.cmdSave);
            this.panButtons.Location = new System.Drawing.Point(147, 0);
            this.panButtons.Size = new System.Drawing.Size(484, 34);
            this.panButtons.Controls.SetChildIndex(this.cmdSave, 0);
            this.panButtons.Controls.SetChildIndex(this.butCancel, 0);
            this.panButtons.Controls.SetChildIndex(this.butHelp, 0);
            this.panButtons.Controls.SetChildIndex(this.cmdShowParameter, 0);
            this.panButtons.Controls.SetChildIndex(this.butOk, 0);
            // 
            // butHelp
            // 
            this.butHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butHelp.Location = new System.Drawing.Point(437, 3);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butCancel.Location = new System.Drawing.Point(349, 3);
            this.butCancel.Size = new System.Drawing.Size(82, 24);
            this.butCancel.Text = "Beenden";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butOk.Location = new System.Drawing.Point(-42, 10);
            this.butOk.Size = new System.Drawing.Size(129, 24);
            this.butOk.Text = "Zielparameter speichern";
            this.butOk.Visible = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // lvwQuelle
            // 
            this.lvwQuelle.AllowDrop = true;
            this.lvwQuelle.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colProgram});
            this.lvwQuelle.FullRowSelect = true;
            this.lvwQuelle.GridLines = true;
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            this.lvwQuelle.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lvwQuelle.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwQuelle.LabelWrap = false;
            this.lvwQuelle.Location = new System.Drawing.Point(6, 44);
            this.lvwQuelle.Name = "lvwQuelle";
            this.lvwQuelle.ShowGroups = false;
            this.lvwQuelle.Size = new System.Drawing.Size(287, 306);
            this.lvwQuelle.TabIndex = 16;
            this.lvwQuelle.UseCompatibleStateImageBehavior = false;
            this.lvwQuelle.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.DisplayIndex = 1;
            this.colName.Text = "Bezeichnung";
            this.colName.Width = 159;
            // 
            // colProgram
            // 
            this.colProgram.DisplayIndex = 0;
            this.colProgram.Text = "Typ";
            this.colProgram.Width = 109;
            // 
            // lvwZiel
            // 
            this.lvwZiel.AllowDrop = true;
            this.lvwZiel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCaption,
            this.colType});
            this.lvwZiel.FullRowSelect = true;
            this.lvwZiel.GridLines = true;
            listViewGroup2.Header = "ListViewGroup";
            listViewGroup2.Name = "listViewGroup1";
            this.lvwZiel.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lvwZiel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwZiel.HideSelection = false;
            this.lvwZiel.LabelEdit = true;
            this.lvwZiel.LabelWrap = false;
            this.lvwZiel.Location = new System.Drawing.Point(6, 44);
            this.lvwZiel.Name = "lvwZiel";
            this.lvwZiel.ShowGroups = false;
            this.lvwZiel.Size = new System.Drawing.Size(287, 306);
            this.lvwZiel.TabIndex = 17;
            this.lvwZiel.UseCompatibleStateImageBehavior = false;
            this.lvwZiel.View = System.Windows.Forms.View.Details;
            this.lvwZiel.SelectedIndexChanged += new System.EventHandler(this.lvwZiel_SelectedIndexChanged);
            // 
            // colCaption
            // 
            this.colCaption.DisplayIndex = 1;
            this.colCaption.Text = "Bezeichnung";
            this.colCaption.Width = 151;
            // 
            // colType
            // 
            this.colType.DisplayIndex = 0;
            this.colType.Text = "Typ";
            this.colType.Width = 116;
            // 
            // grpQuelle
            // 
            this.grpQuelle.Controls.Add(this.cmdLoadQuellparameter);
            this.grpQuelle.Controls.Add(this.lvwQuelle);
            this.grpQuelle.Location = new System.Drawing.Point(12, 82);
            this.grpQuelle.Name = "grpQuelle";
            this.grpQuelle.Size = new System.Drawing.Size(299, 358);
            this.grpQuelle.TabIndex = 18;
            this.grpQuelle.TabStop = false;
            this.grpQuelle.Text = "Quellparameter";
            // 
            // cmdLoadQuellparameter
            // 
            this.cmdLoadQuellparameter.Location = new System.Drawing.Point(6, 17);
            this.cmdLoadQuellparameter.Name = "cmdLoadQuellparameter";
            this.cmdLoadQuellparameter.Size = new System.Drawing.Size(181, 21);
            this.cmdLoadQuellparameter.TabIndex = 19;
            this.cmdLoadQuellparameter.Text = "Quellparameter laden...";
            this.cmdLoadQuellparameter.UseVisualStyleBackColor = true;
            this.cmdLoadQuellparameter.Click += new System.EventHandler(this.cmdLoadQuellparameter_Click);
            // 
            // grpZiel
            // 
            this.grpZiel.Controls.Add(this.cmdRemove);
            this.grpZiel.Controls.Add(this.lvwZiel);
            this.grpZiel.Controls.Add(this.cmdRename);
            this.grpZiel.Location = new System.Drawing.Point(319, 82);
            this.grpZiel.Name = "grpZiel";
            this.grpZiel.Size = new System.Drawing.Size(299, 358);
            this.grpZiel.TabIndex = 19;
            this.grpZiel.TabStop = false;
            this.grpZiel.Text = "Zielparameter";
            // 
            // cmdRemove
            // 
            this.cmdRemove.Enabled = false;
            this.cmdRemove.Location = new System.Drawing.Point(115, 17);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(103, 21);
            this.cmdRemove.TabIndex = 19;
            this.cmdRemove.Text = "Entfernen";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdRename
            // 
            this.cmdRename.Enabled = false;
            this.cmdRename.Location = new System.Drawing.Point(6, 17);
            this.cmdRename.Name = "cmdRename";
            this.cmdRename.Size = new System.Drawing.Size(103, 21);
            this.cmdRename.TabIndex = 18;
            this.cmdRename.Text = "Umbenennen";
            this.cmdRename.UseVisualStyleBackColor = true;
            this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
            // 
            // grpInformation
            // 
            this.grpInformation.Controls.Add(this.labInfo1);
            this.grpInformation.Location = new System.Drawing.Point(12, 12);
            this.grpInformation.Name = "grpInformation";
            this.grpInformation.Size = new System.Drawing.Size(606, 64);
            this.grpInformation.TabIndex = 20;
            this.grpInformation.TabStop = false;
            this.grpInformation.Text = "Zielparameter-Information";
            // 
            // labInfo1
            // 
            this.labInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labInfo1.Location = new System.Drawing.Point(15, 16);
            this.labInfo1.Name = "labInfo1";
            this.labInfo1.Size = new System.Drawing.Size(585, 45);
            this.labInfo1.TabIndex = 0;
            this.labInfo1.Text = "%";
            // 
            // cmdShowParameter
            // 
            this.cmdShowParameter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdShowParameter.Location = new System.Drawing.Point(63, 3);
            this.cmdShowParameter.Name = "cmdShowParameter";
            this.cmdShowParameter.Size = new System.Drawing.Size(145, 24);
            this.cmdShowParameter.TabIndex = 20;
            this.cmdShowParameter.Text = "Zielparameter anzeigen";
            this.cmdShowParameter.UseVisualStyleBackColor = true;
            this.cmdShowParameter.Visible = false;
            this.cmdShowParameter.Click += new System.EventHandler(this.cmdShowParameter_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(214, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(129, 24);
            this.cmdSave.TabIndex = 21;
            this.cmdSave.Text = "Zielparameter speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // Backupeditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 485);
            this.Controls.Add(this.grpInformation);
            this.Controls.Add(this.grpZiel);
            this.Controls.Add(this.grpQuelle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Backupeditor";
            this.Text = "Backupeditor";
            this.Load += new System.EventHandler(this.Backupeditor_Load);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpQuelle, 0);
            this.Controls.SetChildIndex(this.grpZiel, 0);
            this.Controls.SetChildIndex(this.grpInformation, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpQuelle.ResumeLayout(false);
            this.grpZiel.ResumeLayout(false);
            this.grpInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
