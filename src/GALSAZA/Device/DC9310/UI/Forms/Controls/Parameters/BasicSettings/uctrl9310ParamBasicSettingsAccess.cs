/*
 * Builds the 9310 access settings page from two embedded child controls, one for authorisation and
 * one for access levels, each inside its own captioned group box. When the parameter framework
 * calls AddViewBindings, it registers eleven parameter keys directly against controls exposed by
 * the two children, all under this control as parent. On Load, UpdateLanguageUI replaces the
 * German captions set in InitializeComponent with resource strings, unless no entry assembly
 * exists.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;
using System.ComponentModel;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9310ParamBasicSettingsAccess : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// The authorisation box sits at the top (y 0, height 127) and the levels box below it at y
        /// 130 (height 275), so both end at y 405 inside the 411-pixel control. AutoScroll adds
        /// scroll bars when the control is made smaller than that.
        /// </summary>
        private GroupBox grpAccessLevels;
        private uctrl9310ParamBasicSettingsAccessLevels uctrlAccessLevels;
        private GroupBox grpAccesssAuthorisation;
        private uctrl9310ParamBasicSettingsAccessAuthority uctrlAccessAuthority;
        private System.ComponentModel.IContainer components = null;

        public uctrl9310ParamBasicSettingsAccess()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamBasicSettingsAccess_Load(object sender, EventArgs e)
        {
            // There is no entry assembly when the Windows Forms designer hosts the control, so the
            // resource lookup is skipped and the designer captions stay.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The parent argument is overwritten, so every binding is owned by this control
            // whatever the caller passes.
            parent = this;
            bindingDictonary.Add(parent, "MPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.txtMPAS);
            bindingDictonary.Add(parent, "UPAS", "Text", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.txtUPAS);
            bindingDictonary.Add(parent, "PASP", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessAuthority.chkPASP);
            // All eight level keys bind the Checked property, so each target control must expose
            // Checked for its binding to attach.
            bindingDictonary.Add(parent, "ZUGR_GRUND", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_GRUND);
            bindingDictonary.Add(parent, "ZUGR_MESSP", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_MESSP);
            bindingDictonary.Add(parent, "ZUGR_KANAL", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_KANAL);
            bindingDictonary.Add(parent, "ZUGR_MESSV", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_MESSV);
            bindingDictonary.Add(parent, "ZUGR_BEWER", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_BEWER);
            bindingDictonary.Add(parent, "ZUGR_SCHAL", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_SCHAL);
            bindingDictonary.Add(parent, "ZUGR_EINRI", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_EINRI);
            bindingDictonary.Add(parent, "ZUGR_STARE", "Checked", DataSourceUpdateMode.OnPropertyChanged, uctrlAccessLevels.cboZUGR_STARE);
        }

        protected override void UpdateLanguageUI()
        {
            this.grpAccesssAuthorisation.Text = Resources.AccesssAuthorisation;
            this.grpAccessLevels.Text = Resources.AccessLevels;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit Dispose call. base.Dispose
            // then releases the control and its children.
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
            this.grpAccessLevels = new System.Windows.Forms.GroupBox();
            this.uctrlAccessLevels = new uctrl9310ParamBasicSettingsAccessLevels();
            this.grpAccesssAuthorisation = new System.Windows.Forms.GroupBox();
            this.uctrlAccessAuthority = new uctrl9310ParamBasicSettingsAccessAuthority();
            this.grpAccessLevels.SuspendLayout();
            this.grpAccesssAuthorisation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccessLevels
            // 
            this.grpAccessLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grpAccesssAuthorisation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAccesssAuthorisation.Controls.Add(this.uctrlAccessAuthority);
            this.grpAccesssAuthorisation.Location = new System.Drawing.Point(0, 0);
            this.grpAccesssAuthorisation.Margin = new System.Windows.Forms.Padding(0);
            this.grpAccesssAuthorisation.Name = "grpAccesssAuthorisation";
            this.grpAccesssAuthorisation.Padding = new System.Windows.Forms.Padding(0);
            this.grpAccesssAuthorisation.Size = new System.Drawing.Size(700, 127);
            this.grpAccesssAuthorisation.TabIndex = 18;
            this.grpAccesssAuthorisation.TabStop = false;
            this.grpAccesssAuthorisation.Text = "Zugriffsberechtigung";
            // 
            // uctrlAccessAuthority
            // 
            this.uctrlAccessAuthority.BindingActiv = false;
            this.uctrlAccessAuthority.Location = new System.Drawing.Point(16, 16);
            this.uctrlAccessAuthority.Name = "uctrlAccessAuthority";
            this.uctrlAccessAuthority.Size = new System.Drawing.Size(233, 103);
            this.uctrlAccessAuthority.TabIndex = 14;
            // 
            // uctrl9310ParamBasicSettingsAccess
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpAccessLevels);
            this.Controls.Add(this.grpAccesssAuthorisation);
            this.Name = "uctrl9310ParamBasicSettingsAccess";
            this.Size = new System.Drawing.Size(703, 411);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettingsAccess_Load);
            this.grpAccessLevels.ResumeLayout(false);
            this.grpAccesssAuthorisation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
