/*
 * Shows the access parameters as a page with two group boxes, each holding one child control. The
 * upper box holds the authority fields and the lower box holds the twelve level controls.
 * AddViewBindings binds the three authority parameters and the twelve ZUGR parameters through the
 * given dictionary to fields of those children. The children are created in the constructor, so
 * AddViewBindings must only be called after construction. When the control loads at run time, it
 * takes the group captions from the resource texts.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    /// <summary>
    /// Parameter Settings access.
    /// </summary>
    public class uctrl9307ParamBasicSettingsAccess : Core.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region Controls

        /// <summary>
        /// Lower group box, placed at y = 130 just below the authority box; it holds
        /// uctrlAccessLevels, and UpdateLanguageUI replaces its caption.
        /// </summary>
        private GroupBox grpAccessLevels;
        /// <summary>
        /// Supplies the twelve level controls bound to ZUGR_00 to ZUGR_11 in AddViewBindings.
        /// </summary>
        private uctrl9307ParamBasicSettingsAccessLevels uctrlAccessLevels;
        /// <summary>
        /// Upper group box spanning y = 0 to 127 with zero margin and padding; it holds
        /// uctrlAccessAuthority, and UpdateLanguageUI replaces its caption.
        /// </summary>
        private GroupBox grpAccesssAuthorisation;
        /// <summary>
        /// Supplies the MPAS and UPAS text fields and the PASP check box.
        /// </summary>
        private uctrl9307ParamBasicSettingsAccessAuthority uctrlAccessAuthority;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construktor

        /// <summary>
        /// Create Parameter Settings for access.
        /// </summary>
        public uctrl9307ParamBasicSettingsAccess()
        {
            // InitializeComponent creates the group boxes and both child controls, which
            // AddViewBindings and UpdateLanguageUI dereference without null checks.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Load control.
        /// </summary>
        private void uctrl9307ParamBasicSettingsAccess_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when there is no managed entry point, as in the
            // Windows Forms designer; the group captions then keep their designer texts.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            // The captions are set on Load rather than in the constructor, so they are in place by
            // the time the control is first shown.
            this.UpdateLanguageUI();
        }

        #endregion

        #region DataBiding

        /// <summary>
        /// Add Viewbindings.
        /// </summary>
        /// <param name="bindingDictonary"></param>
        /// <param name="parent"></param>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The passed parent is ignored, so every binding is attached to this control.
            parent = this;

            // The binding targets are fields of the child controls, so those controls must make
            // them reachable from this class.
            bindingDictonary.Add(parent, "MPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessAuthority.txtMPAS);

            bindingDictonary.Add(parent, "UPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessAuthority.txtUPAS);

            // PASP is bound on Checked rather than Text because its target is a check box.
            bindingDictonary.Add(parent, "PASP", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessAuthority.chkPASP);

            // ZUGR_00 to ZUGR_11 map one to one onto the twelve level controls, and each is bound
            // on Checked.
            bindingDictonary.Add(parent, "ZUGR_00", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_00);

            bindingDictonary.Add(parent, "ZUGR_01", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_01);

            bindingDictonary.Add(parent, "ZUGR_02", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_02);

            bindingDictonary.Add(parent, "ZUGR_03", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_03);

            bindingDictonary.Add(parent, "ZUGR_04", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_04);

            bindingDictonary.Add(parent, "ZUGR_05", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_05);

            bindingDictonary.Add(parent, "ZUGR_06", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_06);

            bindingDictonary.Add(parent, "ZUGR_07", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_07);

            bindingDictonary.Add(parent, "ZUGR_08", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_08);

            bindingDictonary.Add(parent, "ZUGR_09", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_09);

            bindingDictonary.Add(parent, "ZUGR_10", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_10);

            bindingDictonary.Add(parent, "ZUGR_11", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.uctrlAccessLevels.cboZUGR_11);

        }

        #endregion

        #region Methods

        /// <summary>
        /// Update all language relevant components.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // These resource texts replace the German captions set in InitializeComponent.
            grpAccesssAuthorisation.Text = Properties.Resources.AccesssAuthorisation;
            grpAccessLevels.Text = Properties.Resources.AccessLevels;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container only when disposing and when it is not null, then lets
        /// the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both group boxes and on this control while they are built, then
        /// resumed without a forced layout. Both boxes are 700 wide and anchored top, left and
        /// right, so they stretch with the control's width but not its height. Each child control
        /// is added to its box, and the Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAccessLevels = new GroupBox();
            this.uctrlAccessLevels = new uctrl9307ParamBasicSettingsAccessLevels();
            this.grpAccesssAuthorisation = new GroupBox();
            this.uctrlAccessAuthority = new uctrl9307ParamBasicSettingsAccessAuthority();
            this.grpAccessLevels.SuspendLayout();
            this.grpAccesssAuthorisation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccessLevels
            // 
            this.grpAccessLevels.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpAccessLevels.Controls.Add(this.uctrlAccessLevels);
            this.grpAccessLevels.Location = new System.Drawing.Point(0, 130);
            this.grpAccessLevels.Name = "grpAccessLevels";
            this.grpAccessLevels.Size = new System.Drawing.Size(700, 275);
            this.grpAccessLevels.TabIndex = 19;
            this.grpAccessLevels.TabStop = false;
            this.grpAccessLevels.Text = "Zugriffsebenen";
            // 
            // uctrlAccessLevels
            // 
            this.uctrlAccessLevels.BindingActiv = false;
            this.uctrlAccessLevels.Location = new System.Drawing.Point(23, 19);
            this.uctrlAccessLevels.Name = "uctrlAccessLevels";
            this.uctrlAccessLevels.Size = new System.Drawing.Size(226, 250);
            this.uctrlAccessLevels.TabIndex = 13;
            // 
            // grpAccesssAuthorisation
            // 
            this.grpAccesssAuthorisation.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpAccesssAuthorisation.Controls.Add(this.uctrlAccessAuthority);
            this.grpAccesssAuthorisation.Location = new System.Drawing.Point(0, 0);
            this.grpAccesssAuthorisation.Margin = new Padding(0);
            this.grpAccesssAuthorisation.Name = "grpAccesssAuthorisation";
            this.grpAccesssAuthorisation.Padding = new Padding(0);
            this.grpAccesssAuthorisation.Size = new System.Drawing.Size(700, 127);
            this.grpAccesssAuthorisation.TabIndex = 18;
            this.grpAccesssAuthorisation.TabStop = false;
            this.grpAccesssAuthorisation.Text = "Zugriffsberechtigung";
            // 
            // uctrlAccessAuthority
            // 
            this.uctrlAccessAuthority.BindingActiv = false;
            this.uctrlAccessAuthority.Location = new System.Drawing.Point(16, 19);
            this.uctrlAccessAuthority.Name = "uctrlAccessAuthority";
            this.uctrlAccessAuthority.Size = new System.Drawing.Size(233, 88);
            this.uctrlAccessAuthority.TabIndex = 14;
            // 
            // uctrl9307ParamBasicSettingsAccess
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpAccessLevels);
            this.Controls.Add(this.grpAccesssAuthorisation);
            this.Name = "uctrl9307ParamBasicSettingsAccess";
            this.Size = new System.Drawing.Size(703, 411);
            this.Load += new EventHandler(this.uctrl9307ParamBasicSettingsAccess_Load);
            this.grpAccessLevels.ResumeLayout(false);
            this.grpAccesssAuthorisation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
