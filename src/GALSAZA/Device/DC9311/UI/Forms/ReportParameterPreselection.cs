/*
 * Lets the user choose which device programs to include when printing parameters, using a list
 * control filled from a D9311Parameter. Each click on a list item or a quick-select checkbox runs
 * SettingsChanged. That method counts the checked items, enables Next, and sets the three
 * checkboxes to match the current selection. List item 0 is left out of all quick-select loops. OK
 * asks the list control for the relevant parameters and reads them back into _param.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using MeldaTra.Aop;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Measure;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.UI.Forms
{
	/// <summary>
	/// Beinhaltet die Listbox zur Parameterauswahl.
	/// </summary>
	public class ReportParameterPreselection : DialogStatusBaseForm
	{
        /// <summary>
        /// Given to the list control in the constructor and replaced with the control's param after
        /// OK.
        /// </summary>
        private D9311Parameter _param;

		/// <summary>
		/// Benötigte Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its lvWindow items are read and checked directly by this form.
        /// </summary>
        private uctReportSelectionList uctReportSelectionList1;
        private CheckBox chkMarkAll;
        private CheckBox chkMarkNone;
        private CheckBox chkMarkOnlyRenamed;
        private Panel panel1;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
        public ReportParameterPreselection(D9311Parameter param)
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			this.components = null;
            // Stays false until Load ends, so SettingsChanged does not set the "*changed" status
            // during setup.
            this.IsInitialized = false;
			this.InitializeComponent();
            this._param = param;
            this.uctReportSelectionList1.param = this._param;
            // The list is filled in the constructor, before Load runs SettingsChanged on it.
            this.uctReportSelectionList1.ReInitListView();
		}

		private void frmReportParameterPreselection_Load(object sender, EventArgs e)
		{
			this.SettingsChanged();
            this.UpdateLanguage();
			this.StatusObjectState = Resources.NoChanges + ".";
			// Needed because SettingsChanged always sets IsDataChanged to true.
			this.IsDataChanged = false; // Achtung! SettingsChanged meldet Status
			this.IsInitialized = true;
		}

		/// <summary>
		/// Stellt die Einstellungen für die aktuelle Sprache ein.
		/// </summary>
		public void UpdateLanguage()
		{
            // With no managed entry assembly, the designer texts stay in place.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
			this.Text = Resources.PrintDeviceParameter;
			this.chkMarkAll.Text = Resources.CheckAllPrograms;
			this.chkMarkNone.Text = Resources.CheckNoPrograms;
            this.chkMarkOnlyRenamed.Text = Resources.OnlyNamedPrograms;
			this.butOk.Text = Resources.Next;
			this.butCancel.Text = Resources.Cancel;
		}

		private void uctReportSelectionList1_Load(object sender, EventArgs e)
		{
			// Subscribed on the control's Load, so user edits in the list reach SettingsChanged.
			this.uctReportSelectionList1.OnValueChanged += new MeldaTra.UI.Parameters.CBCUParameterUserControlBase.ValueChangedHaendler(uctReportSelectionList1_OnValueChanged);
		}

		private void uctReportSelectionList1_OnValueChanged(object sender, EventArgs e)
		{
			this.SettingsChanged();
		}

        /// <summary>
        /// Updates the status and data-changed flag, then derives the checkbox states from the
        /// checked count.
        /// </summary>
        private void SettingsChanged()
        {
            var numChecked = 0;
            if (this.IsInitialized)
                this.StatusObjectState = "*" + Resources.SelectionChanged + ".";
            this.IsDataChanged = true;
            foreach (ListViewItem li in this.uctReportSelectionList1.lvWindow.Items)
            {
                if (li.Checked)
                    numChecked += 1;
            }
            // Next is enabled only when at least one item, item 0 included, is checked.
            this.butOk.Enabled = numChecked > 0;
            // "None" counts as checked when nothing is checked or only item 0 is, for example 1
            // checked item that is item 0.
            this.chkMarkNone.Checked = ((numChecked == 1) && this.uctReportSelectionList1.lvWindow.Items[0].Checked) || (numChecked == 0);
            // "All" ignores item 0: with 5 items, 4 checked and item 0 unchecked gives 4 == 5 - 1,
            // so it is checked.
            this.chkMarkAll.Checked = (numChecked == this.uctReportSelectionList1.lvWindow.Items.Count)
                || (
                        (numChecked == this.uctReportSelectionList1.lvWindow.Items.Count - 1)
                        && !this.uctReportSelectionList1.lvWindow.Items[0].Checked
                   );
            this.chkMarkOnlyRenamed.Checked = false;
            // "Only named" is tested only in mixed selections; it holds when, from index 1 on,
            // each item is checked exactly when its text does not end with "  ProgName".
            if (!this.chkMarkNone.Checked && !this.chkMarkAll.Checked)
            {
                var bResult = true;
                for (var i = 1; i < this.uctReportSelectionList1.lvWindow.Items.Count; i++)
                {
                    if (!this.uctReportSelectionList1.lvWindow.Items[i].Text.EndsWith("  ProgName")
                        && !this.uctReportSelectionList1.lvWindow.Items[i].Checked)
                        bResult = false;
                    if (this.uctReportSelectionList1.lvWindow.Items[i].Text.EndsWith("  ProgName")
                        && this.uctReportSelectionList1.lvWindow.Items[i].Checked)
                        bResult = false;
                }
                this.chkMarkOnlyRenamed.Checked = bResult;
            }
        }

		private void chkMarkNone_Click(object sender, EventArgs e)
		{
			// Starts at index 1, so item 0 keeps its state for every quick-select box.
			for (int i = 1; i < this.uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				this.uctReportSelectionList1.lvWindow.Items[i].Checked = false;
			}
			this.SettingsChanged();
		}

		private void chkMarkAll_Click(object sender, EventArgs e)
		{
			for (int i = 1; i < this.uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				this.uctReportSelectionList1.lvWindow.Items[i].Checked = true;
			}
			this.SettingsChanged();
		}

		private void butOk_Click(object sender, EventArgs e)
		{
			// Collects the chosen parameters inside the list control before its param is read
			// back.
			this.uctReportSelectionList1.GetRelevantParams();
            this._param = this.uctReportSelectionList1.param;
		}

		private void chkMarkOnlyRenamed_Click(object sender, EventArgs e)
		{
			for (int i = 1; i < this.uctReportSelectionList1.lvWindow.Items.Count; i++)
			{
				// Checks items whose text lacks the "  ProgName" suffix and unchecks the rest.
				this.uctReportSelectionList1.lvWindow.Items[i].Checked =
					!(this.uctReportSelectionList1.lvWindow.Items[i].Text.EndsWith("  ProgName"));
			}
			this.SettingsChanged();
		}

		private void butHelp_Click(object sender, EventArgs e)
		{
            using (new BCURWaitCursor(this, null))
			{
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Report_Parameter_Preselection");
			}
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
        private void InitializeComponent()
        {
            this.chkMarkAll = new System.Windows.Forms.CheckBox();
            this.chkMarkNone = new System.Windows.Forms.CheckBox();
            this.chkMarkOnlyRenamed = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uctReportSelectionList1 = new GALSAZA.Device.DC9311.UI.Forms.Controls.Measure.uctReportSelectionList();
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
        #endregion
    }
}
