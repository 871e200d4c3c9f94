/*
 * Edits two display parameters: a trackbar bound to LCDK sets the brightness, and a pair of radio
 * buttons sets HIGA, of which only radHIGA1 is bound. At load, the labels are localized and the
 * brightness label gets the trackbar's current value. Later trackbar changes keep that label
 * current, and any change of radHIGA1 sets radHIGA0 to the opposite state.
 */
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class uctrl9307ParamBasicSettingsLcdSettings : CBCUParameterBindingUserControl
    {
        private Label labLCDK;
        private Label labHIGA;
        private MeldaTra.UI.Controls.TrackBarEx trbLCDK;
        private RadioButton radHIGA1;
        private RadioButton radHIGA0;

        private IContainer components = null;

        public uctrl9307ParamBasicSettingsLcdSettings()
        {
            this.InitializeComponent();
        }

        private void uctrl9307ParamBasicSettingsLcdSettings_Load(object sender, EventArgs e)
        {
            // When no entry assembly exists, the resources are not read and the texts set in
            // InitializeComponent stay.
            var entryAssembly = System.Reflection.Assembly.GetEntryAssembly();
            if (entryAssembly == null)
                return;
            this.UpdateLanguageUI();
            // Must run after UpdateLanguageUI, which fills the brightness label with 0. This call
            // replaces that 0 with the trackbar value, for example 5.
            this.UpdateLcdBrightnessText();
        }

        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.labLCDK.Text = String.Format(Properties.Resources.UI_UctrLcdkLabel, 0);
            this.labHIGA.Text = Properties.Resources.UI_UctrHigaLabel;
            this.radHIGA0.Text = Properties.Resources.UI_UctrHigaDarkLabel;
            this.radHIGA1.Text = Properties.Resources.UI_UctrHigaBrightLabel;
            this.ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Both bindings write back on every property change, so HIGA is true exactly when
            // radHIGA1 is checked.
            bindingDictonary.Add(parent, "LCDK", "Value", DataSourceUpdateMode.OnPropertyChanged, this.trbLCDK);
            bindingDictonary.Add(parent, "HIGA", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.radHIGA1);
        }

        private void UpdateLcdBrightnessText()
        {
            this.labLCDK.Text = String.Format(Properties.Resources.UI_UctrLcdkLabel, this.trbLCDK.Value);
        }

        private void trbLCDK_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateLcdBrightnessText();
        }

        private void radHIGA1_CheckedChanged(object sender, EventArgs e)
        {
            // Setting radHIGA1 to false, for example through its binding, does not check its
            // partner by itself. radHIGA0 is set here so that exactly one option stays checked.
            radHIGA0.Checked = !radHIGA1.Checked;
        }

        #region Designer Methods

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.labLCDK = new System.Windows.Forms.Label();
            this.labHIGA = new System.Windows.Forms.Label();
            this.trbLCDK = new MeldaTra.UI.Controls.TrackBarEx();
            this.radHIGA1 = new System.Windows.Forms.RadioButton();
            this.radHIGA0 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.trbLCDK)).BeginInit();
            this.SuspendLayout();
            // 
            // labLCDK
            // 
            this.labLCDK.AutoSize = true;
            this.labLCDK.Location = new System.Drawing.Point(3, 6);
            this.labLCDK.Name = "labLCDK";
            this.labLCDK.Size = new System.Drawing.Size(74, 13);
            this.labLCDK.TabIndex = 3;
            this.labLCDK.Text = "LCD Helligkeit";
            // 
            // labHIGA
            // 
            this.labHIGA.AutoSize = true;
            this.labHIGA.Location = new System.Drawing.Point(5, 37);
            this.labHIGA.Name = "labHIGA";
            this.labHIGA.Size = new System.Drawing.Size(149, 13);
            this.labHIGA.TabIndex = 4;
            this.labHIGA.Text = "Hintergrund grafische Anzeige";
            // 
            // trbLCDK
            // 
            this.trbLCDK.Location = new System.Drawing.Point(173, 3);
            this.trbLCDK.Minimum = 1;
            this.trbLCDK.Name = "trbLCDK";
            this.trbLCDK.Size = new System.Drawing.Size(198, 45);
            this.trbLCDK.TabIndex = 8;
            this.trbLCDK.Value = 1;
            this.trbLCDK.ValueChanged += new System.EventHandler(this.trbLCDK_ValueChanged);
            // 
            // radHIGA1
            // 
            this.radHIGA1.AutoSize = true;
            this.radHIGA1.Location = new System.Drawing.Point(321, 36);
            this.radHIGA1.Name = "radHIGA1";
            this.radHIGA1.Size = new System.Drawing.Size(43, 17);
            this.radHIGA1.TabIndex = 14;
            this.radHIGA1.Text = "Hell";
            this.radHIGA1.UseVisualStyleBackColor = true;
            this.radHIGA1.CheckedChanged += new System.EventHandler(this.radHIGA1_CheckedChanged);
            // 
            // radHIGA0
            // 
            this.radHIGA0.AutoSize = true;
            this.radHIGA0.Checked = true;
            this.radHIGA0.Location = new System.Drawing.Point(184, 36);
            this.radHIGA0.Name = "radHIGA0";
            this.radHIGA0.Size = new System.Drawing.Size(59, 17);
            this.radHIGA0.TabIndex = 13;
            this.radHIGA0.TabStop = true;
            this.radHIGA0.Text = "Dunkel";
            this.radHIGA0.UseVisualStyleBackColor = true;
            // 
            // uctrl9307ParamBasicSettingsLcdSettings
            // 
            this.Controls.Add(this.radHIGA1);
            this.Controls.Add(this.radHIGA0);
            this.Controls.Add(this.labHIGA);
            this.Controls.Add(this.labLCDK);
            this.Controls.Add(this.trbLCDK);
            this.Name = "uctrl9307ParamBasicSettingsLcdSettings";
            this.Size = new System.Drawing.Size(378, 58);
            this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsLcdSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trbLCDK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
