/*
 * Shows the converter log entries passed to the constructor in a list, filtered by three toggle
 * buttons for info, warning and error entries. When the form is shown, UpdateUI sets the localized
 * texts and a blinking notice icon, then ShowItems fills the list. Each toggle click runs
 * ShowItems again, which recounts ConvertLog and rebuilds every row. Ok starts disabled and is
 * enabled only while the accept box is checked, and that box is visible only when at least one
 * entry was counted.
 */
namespace GALSAZA.Device.DC9307.Parameter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;


    using MeldaTra.UI;
    using MeldaTra.UI.Controls.ListView.OwnerDraw;
    using MeldaTra.UI.Template;
    using GALSAZA.Device.DC9307.Parameter.DataTyps;
    using GALSAZA.Device.DC9307.Properties;

    public class frmParameterConvert9306Logs : DialogStatusBaseForm
    {
        #region private fields

        /// <summary>
        /// ShowItems reads this list on every rebuild. If it is null, the foreach in ShowItems
        /// throws NullReferenceException.
        /// </summary>
        private List<DC9307ParameterConverterLogdata> ConvertLog;
        /// <summary>
        /// Reused for each row built, so afterwards it only refers to the last row added.
        /// </summary>
        private ListViewItem lvi;
        private ErrorProvider _warnProvider;
        private Label labMessageDummy;
        private ListView lvLogs;
        private ColumnHeader No;
        private ColumnHeader MessageType;
        private ColumnHeader Section;
        private ColumnHeader Description;
        private MeldaTra.UI.Controls.IconToolStripEx toolStrip2;
        private ToolStripButton cmdErrors;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton cmdWarnings;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdMessage;
        private ToolStripSeparator toolStripSeparator2;
        private IContainer components = null;
        private CheckBox chkAccept;
        private ErrorProvider epError;
        #endregion private fields

        #region ct´r/dtor

        public frmParameterConvert9306Logs(List<DC9307ParameterConverterLogdata> convertLog)
        {
            ConvertLog = convertLog;

            InitializeComponent();
        }
        #endregion ct´r/dtor

        #region events
        private void frmParameterConvert9306Logs_Shown(object sender, EventArgs e)
        {
            // With no managed entry assembly, the texts and list keep their designer values.
            if (Assembly.GetEntryAssembly() == null) { return; }

            // UpdateUI must run first because it hides chkAccept, and ShowItems then sets its
            // final visibility. Reversing the order would always leave the box hidden.
            UpdateUI();
            ShowItems();
        }

        private void UpdateUI()
        {
            Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Title;
            butOk.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_AcceptData;
            butCancel.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Cancel;
            No.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Done;
            MessageType.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_EventType;
            Section.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Section;
            Description.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Description;
            chkAccept.Text = GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_AcceptMessage;

            chkAccept.Visible = false;

            //warnProvider
            _warnProvider = new ErrorProvider();
            _warnProvider.Icon = GALSAZA.Device.DC9307.Properties.Resources.Information;
            labMessageDummy.Text = "";

            // The label text is emptied so that only the provider's icon shows, with the accept
            // note as its tooltip. chkAccept_CheckedChanged hides the label once accepted.
            _warnProvider.SetError(labMessageDummy, GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_AcceptMessageNote);
            _warnProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            // BlinkRate is in milliseconds.
            _warnProvider.BlinkRate = 600;
            _warnProvider.SetIconAlignment(labMessageDummy, ErrorIconAlignment.MiddleRight);
            // Cleared here and then filled with the entry counts by ShowItems.
            StatusObjectState = "";
        }
        private void ShowItems()
        {
            // The list is rebuilt from scratch each time, so the row numbering restarts at 1.
            lvLogs.Items.Clear();

            int countInfo = 0;
            int countWarnings = 0;
            int countErrors = 0;

            // Every entry is counted whatever the filter, so the button counts stay fixed while
            // toggling. Only the added rows depend on the Checked states. An entry of any other
            // type is neither counted nor shown.
            foreach (DC9307ParameterConverterLogdata item in ConvertLog)
            {
                if (item.MessageType == DC9307ParameterConverter9306.msgType.Info) countInfo++;
                if (item.MessageType == DC9307ParameterConverter9306.msgType.Warning) countWarnings++;
                if (item.MessageType == DC9307ParameterConverter9306.msgType.Error) countErrors++;

                if ((item.MessageType == DC9307ParameterConverter9306.msgType.Info && cmdMessage.Checked) ||
                    (item.MessageType == DC9307ParameterConverter9306.msgType.Warning && cmdWarnings.Checked) ||
                    (item.MessageType == DC9307ParameterConverter9306.msgType.Error && cmdErrors.Checked))
                {
                    // A negative Section shows the basic settings text. Otherwise the section
                    // number is put into Program_X; for example, section 2 gives that resource
                    // text with 2 inserted.
                    string st = item.Section < 0 ? string.Format(GALSAZA.Device.DC9307.Properties.Resources.BasicSettings) : string.Format(GALSAZA.Device.DC9307.Properties.Resources.Program_X, item.Section);
                    var lvisi = new CBUCUIOwnerDrawSubItemWithIcon() { Icon = Resources.DC9307Active };
                    // The number is the current row count plus one, so it follows display order
                    // rather than log position. For example, with errors hidden, the first shown
                    // warning gets 1.
                    lvi = new ListViewItem(new string[] { (lvLogs.Items.Count + 1).ToString(), item.MessageType.ToString(), st, item.DescriptionText() });
                    // Lets the appended icon subitem keep its own style instead of the row's.
                    lvi.UseItemStyleForSubItems = false;
                    // The row's check box mirrors the entry's Edited flag.
                    lvi.Checked = item.Edited;
                    lvi.SubItems.Add(lvisi);
                    lvLogs.Items.Add(lvi);
                }
            }
            cmdMessage.Text = string.Format(Resources.ParamConvert9306_Messages_X, countInfo);
            cmdWarnings.Text = string.Format(GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Warnings_X, countWarnings);
            cmdErrors.Text = string.Format(GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_Errors_X, countErrors);

            // True exactly when at least one info, warning or error entry exists.
            bool bParameterUpdated = countInfo > 0 || countWarnings > 0 || countErrors > 0;
            chkAccept.Visible = bParameterUpdated;
            // Shows the total of all three counts and the number of rows shown, for example 5
            // entries with 2 visible.
            StatusObjectState = string.Format(GALSAZA.Device.DC9307.Properties.Resources.ParamConvert9306_XYEntries, (countInfo + countWarnings + countErrors), lvLogs.Items.Count);
        }

        /// <summary>
        /// Ok and Cancel both only close the form.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With CheckOnClick, the button's Checked state is toggled before Click is raised, so
        /// ShowItems sees the new filter.
        /// </summary>
        private void cmdMessage_Click(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void cmdWarnings_Click(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void cmdErrors_Click(object sender, EventArgs e)
        {
            ShowItems();
        }

        /// <summary>
        /// Checking enables Ok and hides the notice label with its icon. Unchecking reverses both.
        /// </summary>
        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            butOk.Enabled = chkAccept.Checked;
            labMessageDummy.Visible = !chkAccept.Checked;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The help topic is opened by its key while the wait cursor object is held for the
            // using block.
            using (new BCURWaitCursor(this))
            { AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter9306_Import"); }
        }
        #endregion events

        protected override void Dispose(bool disposing)
        {
            // The components container holds epError, which was created with it in
            // InitializeComponent.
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "test"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParameterConvert9306Logs));
            this.lvLogs = new System.Windows.Forms.ListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.MessageType = new System.Windows.Forms.ColumnHeader();
            this.Section = new System.Windows.Forms.ColumnHeader();
            this.Description = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new MeldaTra.UI.Controls.IconToolStripEx();
            this.cmdErrors = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdWarnings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.chkAccept = new System.Windows.Forms.CheckBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.labMessageDummy = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.labMessageDummy);
            this.panButtonHost.Location = new System.Drawing.Point(0, 520);
            this.panButtonHost.Size = new System.Drawing.Size(699, 34);
            this.panButtonHost.Controls.SetChildIndex(this.labMessageDummy, 0);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            // 
            // butHelp
            // 
            this.butHelp.Location = new System.Drawing.Point(256, 7);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(161, 7);
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Enabled = false;
            this.butOk.Location = new System.Drawing.Point(32, 7);
            this.butOk.Size = new System.Drawing.Size(121, 24);
            this.butOk.Text = "Daten übernehmen";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(390, 0);
            this.panButtons.Size = new System.Drawing.Size(309, 34);
            // 
            // lvLogs
            // 
            this.lvLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogs.CheckBoxes = true;
            this.lvLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.MessageType,
            this.Section,
            this.Description});
            this.lvLogs.FullRowSelect = true;
            this.lvLogs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            listViewItem3.UseItemStyleForSubItems = false;
            this.lvLogs.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3});
            this.lvLogs.Location = new System.Drawing.Point(12, 43);
            this.lvLogs.MultiSelect = false;
            this.lvLogs.Name = "lvLogs";
            this.lvLogs.ShowItemToolTips = true;
            this.lvLogs.Size = new System.Drawing.Size(673, 448);
            this.lvLogs.TabIndex = 17;
            this.lvLogs.UseCompatibleStateImageBehavior = false;
            this.lvLogs.View = System.Windows.Forms.View.Details;
            // 
            // No
            // 
            this.No.Text = "Erledigt";
            this.No.Width = 69;
            // 
            // MessageType
            // 
            this.MessageType.Text = "Ereignisart";
            this.MessageType.Width = 94;
            // 
            // Section
            // 
            this.Section.Text = "Sektion";
            this.Section.Width = 111;
            // 
            // Description
            // 
            this.Description.Text = "Beschreibung";
            this.Description.Width = 393;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdErrors,
            this.toolStripSeparator3,
            this.cmdWarnings,
            this.toolStripSeparator1,
            this.cmdMessage,
            this.toolStripSeparator2});
            this.toolStrip2.Location = new System.Drawing.Point(12, 12);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(388, 28);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 18;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // cmdErrors
            // 
            this.cmdErrors.Checked = true;
            this.cmdErrors.CheckOnClick = true;
            this.cmdErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdErrors.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdErrors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdErrors.Image = ((System.Drawing.Image)(resources.GetObject("cmdErrors.Image")));
            this.cmdErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdErrors.Name = "cmdErrors";
            this.cmdErrors.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdErrors.Size = new System.Drawing.Size(57, 25);
            this.cmdErrors.Text = "Fehler";
            this.cmdErrors.Click += new System.EventHandler(this.cmdErrors_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // cmdWarnings
            // 
            this.cmdWarnings.CheckOnClick = true;
            this.cmdWarnings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWarnings.Image = ((System.Drawing.Image)(resources.GetObject("cmdWarnings.Image")));
            this.cmdWarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdWarnings.Name = "cmdWarnings";
            this.cmdWarnings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdWarnings.Size = new System.Drawing.Size(83, 25);
            this.cmdWarnings.Text = "Warnungen";
            this.cmdWarnings.Click += new System.EventHandler(this.cmdWarnings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // cmdMessage
            // 
            this.cmdMessage.CheckOnClick = true;
            this.cmdMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMessage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdMessage.Image = ((System.Drawing.Image)(resources.GetObject("cmdMessage.Image")));
            this.cmdMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMessage.Name = "cmdMessage";
            this.cmdMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdMessage.Size = new System.Drawing.Size(79, 25);
            this.cmdMessage.Text = "Meldungen";
            this.cmdMessage.Click += new System.EventHandler(this.cmdMessage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // chkAccept
            // 
            this.chkAccept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAccept.ForeColor = System.Drawing.Color.Blue;
            this.chkAccept.Location = new System.Drawing.Point(12, 492);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(634, 33);
            this.chkAccept.TabIndex = 17;
            this.chkAccept.Text = "Akzeptieren...";
            this.chkAccept.UseVisualStyleBackColor = true;
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // epError
            // 
            this.epError.ContainerControl = (System.Windows.Forms.ContainerControl)this;
            // 
            // labMessageDummy
            // 
            this.labMessageDummy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labMessageDummy.AutoSize = true;
            this.labMessageDummy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labMessageDummy.Location = new System.Drawing.Point(12, 8);
            this.labMessageDummy.Name = "labMessageDummy";
            this.labMessageDummy.Size = new System.Drawing.Size(15, 13);
            this.labMessageDummy.TabIndex = 17;
            this.labMessageDummy.Text = "O";
            // 
            // frmParameterConvert9306Logs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 576);
            this.Controls.Add(this.chkAccept);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.lvLogs);
            this.Name = "frmParameterConvert9306Logs";
            this.Text = "Geräteparameter importieren aus DIGIFORCE 9306";
            this.Shown += new System.EventHandler(this.frmParameterConvert9306Logs_Shown);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.lvLogs, 0);
            this.Controls.SetChildIndex(this.toolStrip2, 0);
            this.Controls.SetChildIndex(this.chkAccept, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtonHost.PerformLayout();
            this.panButtons.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
