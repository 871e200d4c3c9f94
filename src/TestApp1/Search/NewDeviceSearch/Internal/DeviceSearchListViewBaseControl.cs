/*
 * A device-search list panel: a checkbox list view fills the control above a bottom bar with All
 * and None buttons. On Load it fetches localized texts through UpdateLanguage, which derived
 * controls can extend. The two buttons check or uncheck every row.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Controls.DeviceSearch.Internal;

namespace TestApp1.Search.NewDeviceSearch.Internal
{
  public class DeviceSearchListViewBaseControl : DeviceSearchBaseControl
  {
    private System.Windows.Forms.Panel panButtonHost;
    public System.Windows.Forms.Button cmdNone;
    public System.Windows.Forms.Button cmdAll;
    public System.Windows.Forms.ListView lvwList;
    private System.Windows.Forms.ColumnHeader columnHeader8;

    public DeviceSearchListViewBaseControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      // Hooking Load in the constructor defers UpdateLanguage until the control is first loaded,
      // after derived constructors have finished, so an override sees a fully built derived
      // control.
      Load += new EventHandler(DeviceSearchListViewBaseControl_Load);
    }
    private void DeviceSearchListViewBaseControl_Load(object sender, EventArgs e)
    {
      UpdateLanguage();
    }

    //#########################################################################################################
    //#########################################################################################################
    //#########################################################################################################

    public virtual void UpdateLanguage()
    {
      // Base method to activate in the derived classes ###
      if (Assembly.GetEntryAssembly() == null)
        return;

      // Standardfunktionen
			cmdAll.Text = ResMan.GetStringResource("All");
			cmdNone.Text = ResMan.GetStringResource("NONE");
			// Columns[0] is the only column, columnHeader8, added in InitializeComponent.
			// Inserting a column before it would change which header gets this text.
			lvwList.Columns[0].Text = ResMan.GetStringResource("Value");

      // Nachbereitung (derived classes)
    }
    //-------------------------------------------------------
    private void CmdAllClick(object sender, EventArgs e) { SetCheckState(true); }
    private void CmdNoneClick(object sender, EventArgs e) { SetCheckState(false); }

    //-------------------------------------------------------
    private void SetCheckState(bool newChecked)
    {
      // Sets every row to the same checked state. An empty list leaves nothing to do.
      foreach(ListViewItem item in lvwList.Items)
        item.Checked = newChecked;
    }


		#region Windows Form Designer generated code
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Bereinigen aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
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
            this.panButtonHost = new System.Windows.Forms.Panel();
            this.cmdNone = new System.Windows.Forms.Button();
            this.cmdAll = new System.Windows.Forms.Button();
            this.lvwList = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panButtonHost.SuspendLayout();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.cmdNone);
            this.panButtonHost.Controls.Add(this.cmdAll);
            this.panButtonHost.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panButtonHost.Location = new System.Drawing.Point(6, 159);
            this.panButtonHost.Name = "panButtonHost";
            this.panButtonHost.Size = new System.Drawing.Size(234, 30);
            this.panButtonHost.TabIndex = 11;
            // 
            // cmdNone
            // 
            this.cmdNone.Location = new System.Drawing.Point(107, 7);
            this.cmdNone.Name = "cmdNone";
            this.cmdNone.Size = new System.Drawing.Size(77, 23);
            this.cmdNone.TabIndex = 12;
            this.cmdNone.Text = "Keine";
            this.cmdNone.UseVisualStyleBackColor = true;
            this.cmdNone.Click += new System.EventHandler(this.CmdNoneClick);
            // 
            // cmdAll
            // 
            this.cmdAll.Location = new System.Drawing.Point(4, 6);
            this.cmdAll.Name = "cmdAll";
            this.cmdAll.Size = new System.Drawing.Size(78, 23);
            this.cmdAll.TabIndex = 11;
            this.cmdAll.Text = "Alle";
            this.cmdAll.UseVisualStyleBackColor = true;
            this.cmdAll.Click += new System.EventHandler(this.CmdAllClick);
            // 
            // lvwList
            // 
            this.lvwList.CheckBoxes = true;
            this.lvwList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8});
            this.lvwList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwList.Location = new System.Drawing.Point(6, 25);
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.Size = new System.Drawing.Size(234, 134);
            this.lvwList.TabIndex = 12;
            this.lvwList.UseCompatibleStateImageBehavior = false;
            this.lvwList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Wert";
            this.columnHeader8.Width = 79;
            // 
            // DeviceSearchListViewBaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.panButtonHost);
            this.Name = "DeviceSearchListViewBaseControl";
            this.Size = new System.Drawing.Size(246, 195);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.lvwList, 0);
            this.panButtonHost.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
