/*
 * A dialog for choosing which programs go into the device-parameter printout. It gives the
 * D9310Parameter object to the list control and keeps three shortcut checkboxes (all, none, only
 * named) in step with the list's checkmarks. On OK it asks the list to finalize the parameters and
 * reads them back. None of the shortcuts touches list item 0, and SettingsChanged allows for that
 * when it decides which shortcut box is ticked. IsInitialized stops the load-time recalculation
 * from marking the status as changed.
 */
using System;
using System.Windows.Forms;

using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;

using GALSAZA.Device.DC9310;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Measure;

namespace GALSAZA.Device.DC9310.UI.Forms
{
	/// <summary>
	/// Vorauswahl der Programme für den Ausdruck der Geräteparameter
	/// </summary>
	public class ReportParameterPreselection : DialogStatusBaseForm
	{
		private D9310Parameter _param;

		public ReportParameterPreselection(D9310Parameter param) : base()
		{
			// Stays false until the Load handler ends, so the SettingsChanged call made during
			// loading does not write the changed-selection status text.
			IsInitialized = false;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_param = param;
			uctReportSelectionList1.param=_param;
			uctReportSelectionList1.ReInitListView();
		}

		// Fenster wird geladen
		private void frmReportParameterPreselection_Load(object sender, EventArgs e)
		{
			// SettingsChanged must run first so the OK button and shortcut boxes match the
			// preselection. The status text and IsDataChanged are then reset, because
			// SettingsChanged always sets IsDataChanged to true.
			SettingsChanged();
			UpdateLanguage();
			StatusObjectState = Properties.Resources.NoChanges + ".";
			IsDataChanged = false;
			IsInitialized = true;
		}

		public void UpdateLanguage()
		{
			if (System.Reflection.Assembly.GetEntryAssembly() == null)					// bei Designeransicht kann die Ressource nicht gefunden werden...
				return;

			this.Text = Properties.Resources.PrintDeviceParameter;
			chkMarkAll.Text = Properties.Resources.CheckAllPrograms;
			chkMarkNone.Text = Properties.Resources.CheckNoPrograms;
			chkMarkOnlyRenamed.Text = Properties.Resources.OnlyNamedPrograms;
			butOk.Text = Properties.Resources.Next;
			butCancel.Text = Properties.Resources.Cancel;
		}


		private void uctReportSelectionList1_Load(object sender, EventArgs e)
		{
			// The handler is attached once the list control has loaded; after that every value
			// change in the list runs SettingsChanged again.
			uctReportSelectionList1.OnValueChanged += new MeldaTra.UI.Parameters.CBCUParameterUserControlBase.ValueChangedHaendler(uctReportSelectionList1_OnValueChanged);
		}

		private void uctReportSelectionList1_OnValueChanged(object sender, EventArgs e)
		{
			SettingsChanged();
		}

		/// <summary>
		/// Auswahl geändert: Status und Kontrollkästchen aktualisieren
		/// </summary>
		private void SettingsChanged()
		{
			// Counts the checked items, including item 0.
			int i = 0;
			if (IsInitialized)
				StatusObjectState = "*" + Properties.Resources.SelectionChanged + ".";
			IsDataChanged = true;

			foreach (ListViewItem el in uctReportSelectionList1.lvWindow.Items)
			{
				if (el.Checked)
				{
					i++;
				}
			}
			// OK is enabled only when at least one program is checked.
			butOk.Enabled = i > 0;						// gibt es durch die Vorbelegung bereits Auswahl?

			// "None" means nothing is checked, or only item 0 is, since the shortcuts never clear
			// item 0. Example: with 5 items and only item 0 checked, i is 1 and the box is ticked.
			// Items[0] is read only when i is 1, so an empty list is safe here.
			chkMarkNone.Checked = (i == 1 && uctReportSelectionList1.lvWindow.Items[0].Checked) || i == 0;
			// "All" also counts as true when every item except item 0 is checked. Example: 5 items
			// with items 1 to 4 checked gives i = 4 = Count - 1, so the box is ticked.
			chkMarkAll.Checked = i == uctReportSelectionList1.lvWindow.Items.Count ||
				(i == (uctReportSelectionList1.lvWindow.Items.Count - 1) && !uctReportSelectionList1.lvWindow.Items[0].Checked);

			// When "all" or "none" applies, the only-named box keeps its previous state here and
			// is corrected below only for "none".
			if (!chkMarkNone.Checked && !chkMarkAll.Checked)
			{			// bei Alle oder Keine ist das immer false. Interessiert uns nur bei einer Teilauswahl
				bool onlyrenamed = true;

				for (int i2 = 1; i2 < uctReportSelectionList1.lvWindow.Items.Count; i2++)
				{
					// benannt aber nicht aktiviert			oder		nicht benannt aber aktiviert  (=> nicht alle benannt)
					if ((!uctReportSelectionList1.lvWindow.Items[i2].Text.StartsWith("Programm ") && !uctReportSelectionList1.lvWindow.Items[i2].Checked) || 
						((uctReportSelectionList1.lvWindow.Items[i2].Text.StartsWith("Programm ")) && uctReportSelectionList1.lvWindow.Items[i2].Checked))
						onlyrenamed = false;
				}
				chkMarkOnlyRenamed.Checked = onlyrenamed;
			}
			// A "none" selection that still has item 0 checked must not leave the only-named box
			// ticked.
			if (chkMarkNone.Checked)								// muss wegen Progr. 1 einzeln beobachtet werden
				chkMarkOnlyRenamed.Checked = false;
		}


		/// <summary>
		/// The click has already toggled the checkbox itself; SettingsChanged below overwrites it
		/// from the list's actual state.
		/// </summary>
		private void chkMarkNone_Click(object sender, EventArgs e)
		{
			// von Index 1 der keine Auswahl machen, damit ein Programm ausgewählt ist
			for (int i = 1; i < uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				uctReportSelectionList1.lvWindow.Items[i].Checked = false;
			}
			SettingsChanged();    // Benachrichtigung
		}

		private void chkMarkAll_Click(object sender, EventArgs e)
		{
			// in diesem Fall alles Auswählen
			for (int i = 1; i < uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				uctReportSelectionList1.lvWindow.Items[i].Checked = true;
			}
			SettingsChanged();   // Benachrichtigung
		}

		private void butOk_Click(object sender, EventArgs e)
		{
			// Must run before param is read back, so the object taken over holds the final
			// selection.
			uctReportSelectionList1.GetRelevantParams();					// Parameter-Final machen
			_param = uctReportSelectionList1.param;							// Parameter-Übergabe
		}



		private void chkMarkOnlyRenamed_Click(object sender, EventArgs e)
		{
			for (int i = 1; i < uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				// Checks exactly the items from index 1 whose text does not start with "Programm "
				// and clears the rest, matching the test in SettingsChanged.
				uctReportSelectionList1.lvWindow.Items[i].Checked = !uctReportSelectionList1.lvWindow.Items[i].Text.StartsWith("Programm ");
			}
			SettingsChanged();    // Benachrichtigung
		}

		private void butHelp_Click(object sender, EventArgs e)
		{
			using (new BCURWaitCursor(this))
			{
				AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Report_Parameter_Preselection");
			}
		}

		private void chkMarkOnlyRenamed_CheckedChanged(object sender, EventArgs e)
		{
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkMarkAll = new System.Windows.Forms.CheckBox();
            this.chkMarkNone = new System.Windows.Forms.CheckBox();
            this.chkMarkOnlyRenamed = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uctReportSelectionList1 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Measure.uctReportSelectionList();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctReportSelectionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 441);
            this.panButtonHost.Size = new System.Drawing.Size(398, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.butOk.Text = "Weiter";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(156, 0);
            // 
            // chkMarkAll
            // 
            this.chkMarkAll.AutoSize = true;
            this.chkMarkAll.Location = new System.Drawing.Point(11, 389);
            this.chkMarkAll.Name = "chkMarkAll";
            this.chkMarkAll.Size = new System.Drawing.Size(148, 17);
            this.chkMarkAll.TabIndex = 17;
            this.chkMarkAll.Text = "Alle Programme aktivieren";
            this.chkMarkAll.UseVisualStyleBackColor = true;
            this.chkMarkAll.Click += new System.EventHandler(this.chkMarkAll_Click);
            // 
            // chkMarkNone
            // 
            this.chkMarkNone.AutoSize = true;
            this.chkMarkNone.Location = new System.Drawing.Point(11, 405);
            this.chkMarkNone.Name = "chkMarkNone";
            this.chkMarkNone.Size = new System.Drawing.Size(158, 17);
            this.chkMarkNone.TabIndex = 18;
            this.chkMarkNone.Text = "Keine Programme aktivieren";
            this.chkMarkNone.UseVisualStyleBackColor = true;
            this.chkMarkNone.Click += new System.EventHandler(this.chkMarkNone_Click);
            // 
            // chkMarkOnlyRenamed
            // 
            this.chkMarkOnlyRenamed.AutoSize = true;
            this.chkMarkOnlyRenamed.Location = new System.Drawing.Point(11, 421);
            this.chkMarkOnlyRenamed.Name = "chkMarkOnlyRenamed";
            this.chkMarkOnlyRenamed.Size = new System.Drawing.Size(147, 17);
            this.chkMarkOnlyRenamed.TabIndex = 19;
            this.chkMarkOnlyRenamed.Text = "Nur benannte Programme";
            this.chkMarkOnlyRenamed.UseVisualStyleBackColor = true;
            this.chkMarkOnlyRenamed.CheckedChanged += new System.EventHandler(this.chkMarkOnlyRenamed_CheckedChanged);
            this.chkMarkOnlyRenamed.Click += new System.EventHandler(this.chkMarkOnlyRenamed_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.uctReportSelectionList1);
            this.panel1.Location = new System.Drawing.Point(11, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 371);
            this.panel1.TabIndex = 20;
            // 
            // uctReportSelectionList1
            // 
            this.uctReportSelectionList1.AutoSize = true;
            this.uctReportSelectionList1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uctReportSelectionList1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uctReportSelectionList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctReportSelectionList1.IsDataChanged = false;
            this.uctReportSelectionList1.Location = new System.Drawing.Point(0, 0);
            this.uctReportSelectionList1.Margin = new System.Windows.Forms.Padding(4);
            this.uctReportSelectionList1.Name = "uctReportSelectionList1";
            this.uctReportSelectionList1.Size = new System.Drawing.Size(375, 371);
            this.uctReportSelectionList1.TabIndex = 16;
            this.uctReportSelectionList1.Load += new System.EventHandler(this.uctReportSelectionList1_Load);
            // 
            // ReportParameterPreselection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 497);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkMarkOnlyRenamed);
            this.Controls.Add(this.chkMarkNone);
            this.Controls.Add(this.chkMarkAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "ReportParameterPreselection";
            this.Text = "Geräteparameter Drucken";
            this.Load += new System.EventHandler(this.frmReportParameterPreselection_Load);
            this.Controls.SetChildIndex(this.chkMarkAll, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.chkMarkNone, 0);
            this.Controls.SetChildIndex(this.chkMarkOnlyRenamed, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctReportSelectionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private uctReportSelectionList uctReportSelectionList1;
        private System.Windows.Forms.CheckBox chkMarkAll;
        private System.Windows.Forms.CheckBox chkMarkNone;
        private System.Windows.Forms.CheckBox chkMarkOnlyRenamed;
        private System.Windows.Forms.Panel panel1;
    }

}
