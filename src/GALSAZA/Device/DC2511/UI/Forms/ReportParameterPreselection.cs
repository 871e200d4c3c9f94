/*
 * Lets the user choose which programs of a device parameter set go into a printed report. The
 * constructor hands the parameter set to the selection list and rebuilds it. SettingsChanged keeps
 * the OK button and the three shortcut check boxes consistent with the list's checks. The shortcut
 * check boxes rewrite the checks of every item except the first. OK has the list gather the chosen
 * parameters and takes its parameter object back.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using MeldaTra.UI.Template;

using MeldaTra.DeviceManager.Contracts;

using GALSAZA.Device.DC2511.Parameter;
using Core = MeldaTra;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public class ReportParameterPreselection : DialogStatusBaseForm
    {
        D2511Parameter _param = null;


        #region Windows Form Designer generated code


        public ReportParameterPreselection(D2511Parameter param)
        {
            // Keeps the status from getting the "*" changed marker while Load runs its first
            // SettingsChanged.
            this.IsInitialized = false;
            this.InitializeComponent();
            this._param = param;
            this.uctReportSelectionList1.param = this._param;
            this.uctReportSelectionList1.ReInitListView();
        }

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private void frmReportParameterPreselection_Load(object sender, EventArgs e)
        {
            // The first call sets up the shortcut boxes and the OK state. The lines after it reset
            // the status and the changed flag, so an untouched dialog reads as unchanged.
            this.SettingsChanged();
            this.UpdateLanguage();
            this.StatusObjectState = Properties.Resources.NoChanges + ".";

            this.IsDataChanged = false;
            this.IsInitialized = true;
        }
        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null)
                return;
            this.Text = Properties.Resources.PrintDeviceParameter;
            this.chkMarkAll.Text = Properties.Resources.CheckAllPrograms;
            this.chkMarkNone.Text = Properties.Resources.CheckNoPrograms;
            this.chkMarkOnlyRenamed.Text = Properties.Resources.OnlyNamedPrograms;
            this.butOk.Text = Properties.Resources.Next;
            this.butCancel.Text = Properties.Resources.Cancel;
        }

        private System.Windows.Forms.CheckBox chkMarkAll;
        private System.Windows.Forms.CheckBox chkMarkNone;
        private System.Windows.Forms.CheckBox chkMarkOnlyRenamed;
        private System.Windows.Forms.Panel panel1;
        private GALSAZA.Device.DC2511.UI.Forms.Controls.Measure.uctReportSelectionList uctReportSelectionList1;

        private void InitializeComponent()
        {
            this.chkMarkAll = new System.Windows.Forms.CheckBox();
            this.chkMarkNone = new System.Windows.Forms.CheckBox();
            this.chkMarkOnlyRenamed = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uctReportSelectionList1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.Measure.uctReportSelectionList();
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

        #endregion Windows Form Designer generated code
        private void uctReportSelectionList1_Load(object sender, System.EventArgs e)
        {
            // Subscribes when the list control loads, so every check change the list reports
            // re-runs SettingsChanged.
            this.uctReportSelectionList1.OnValueChanged += new Core.UI.Parameters.CBCUParameterUserControlBase.ValueChangedHaendler(uctReportSelectionList1_OnValueChanged);
        }
        private void uctReportSelectionList1_OnValueChanged(object sender, EventArgs e)
        {
            this.SettingsChanged();
        }


        #region Interaction

        /// <summary>
        /// Item 0 is handled apart from the program items. Example with 5 items: only items 1–4
        /// checked gives numMarked 4 = Count − 1 with item 0 unchecked, so "all" is checked. Only
        /// item 0 checked gives numMarked 1, so "none" is checked.
        /// </summary>
        private void SettingsChanged()
        {
            int numMarked = 0;
            if (this.IsInitialized == true)
            {
                this.StatusObjectState = "*" + Properties.Resources.SelectionChanged + ".";
            }
            this.IsDataChanged = true;
            foreach (ListViewItem it in this.uctReportSelectionList1.lvWindow.Items)
            {
                if (it.Checked == true)
                    numMarked++;
            }
            // With nothing checked there is nothing to report, so OK is disabled.
            this.butOk.Enabled = numMarked > 0;
            this.chkMarkNone.Checked = ((numMarked == 1 && uctReportSelectionList1.lvWindow.Items[0].Checked == true) || (numMarked == 0));
            this.chkMarkAll.Checked = ((numMarked == this.uctReportSelectionList1.lvWindow.Items.Count) || (numMarked == this.uctReportSelectionList1.lvWindow.Items.Count - 1 && uctReportSelectionList1.lvWindow.Items[0].Checked == false));
            // "Only named" is derived only when neither extreme holds. It stays true when every
            // item from index 1 whose text lacks the "Programm " prefix is checked and every one
            // with the prefix is unchecked.
            if (!this.chkMarkNone.Checked && !this.chkMarkAll.Checked)
            {
                bool onlyUserPrograms = true;
                for (int index = 1; index < uctReportSelectionList1.lvWindow.Items.Count; index++)
                {
                    if (!uctReportSelectionList1.lvWindow.Items[index].Text.StartsWith("Programm ") && uctReportSelectionList1.lvWindow.Items[index].Checked == false)
                        onlyUserPrograms = false;
                    if (uctReportSelectionList1.lvWindow.Items[index].Text.StartsWith("Programm ") && uctReportSelectionList1.lvWindow.Items[index].Checked == true)
                        onlyUserPrograms = false;
                }
                this.chkMarkOnlyRenamed.Checked = onlyUserPrograms;
            }
            // Setting Checked from code raises CheckedChanged but not Click, so these assignments
            // do not re-run the shortcut handlers.
            if (this.chkMarkNone.Checked == true)
                this.chkMarkOnlyRenamed.Checked = false;
        }
        private void chkMarkNone_Click(object sender, EventArgs e)
        {
            // The loop starts at 1, so the first item keeps its check state.
            for (int index = 1; index < uctReportSelectionList1.lvWindow.Items.Count; index++)
            {
                uctReportSelectionList1.lvWindow.Items[index].Checked = false;
            }
            this.SettingsChanged();
        }
        private void chkMarkAll_Click(object sender, EventArgs e)
        {
            for (int index = 1; index < uctReportSelectionList1.lvWindow.Items.Count; index++)
            {
                uctReportSelectionList1.lvWindow.Items[index].Checked = true;
            }
            this.SettingsChanged();
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            // The list first gathers the selected parameters, then its param reference replaces
            // the form's own.
            this.uctReportSelectionList1.GetRelevantParams();
            this._param = this.uctReportSelectionList1.param;
        }
        private void chkMarkOnlyRenamed_Click(object sender, EventArgs e)
        {
            for (int index = 1; index < uctReportSelectionList1.lvWindow.Items.Count; index++)
            {
                // Texts with the "Programm " prefix count as unnamed and are unchecked; every
                // other item from index 1 is checked.
                uctReportSelectionList1.lvWindow.Items[index].Checked = !uctReportSelectionList1.lvWindow.Items[index].Text.StartsWith("Programm ");
            }
            this.SettingsChanged();
        }
        #endregion Interaction

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor covers only the help lookup for this dialog's help key.
            using (new Core.UI.BCURWaitCursor(this, null))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Report_Parameter_Preselection");
            }
        }
        private void chkMarkOnlyRenamed_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
