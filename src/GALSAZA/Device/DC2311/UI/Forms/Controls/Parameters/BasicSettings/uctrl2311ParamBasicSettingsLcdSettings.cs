/*
 * Shows one track bar bound to the parameter LCDK, with a label that shows its current value
 * through a formatted resource string. When the control loads at run time, it sets the language
 * text and then writes the bar's value into the label. Each ValueChanged event from the bar
 * rewrites the label. The binding itself is only registered when a caller passes its binding
 * dictionary to AddViewBindings.
 */
using MeldaTra.Resources;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl2311ParamBasicSettingsLcdSettings : CBCUParameterBindingUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labLCDK;
        /// <summary>
        /// Starts at Minimum 1 and Value 1, as set in InitializeComponent, and any value the
        /// binding pushes in fires ValueChanged.
        /// </summary>
        private MeldaTra.UI.Controls.TrackBarEx trbLCDK;

        public uctrl2311ParamBasicSettingsLcdSettings()
        {
            this.InitializeComponent();
        }

        private void uctrl2311ParamBasicSettingsLcdSettings_Load(object sender, EventArgs e)
        {
            //Wird zur Entwurfszeit abgebrochen
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            //Sprache
            UpdateLanguageUI();
            //Jetzt die Eingabefelder mit Werten aktualisieren
            UpdateLcdBrightnessText();
        }

        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            labLCDK.Text = string.Format(Properties.Resources.UI_UctrLcdkLabel, 0);

            ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Registers the bar's Value under LCDK with OnPropertyChanged, so each move of the bar
            // is passed on at once and not only when focus leaves.
            bindingDictonary.Add(parent, "LCDK", "Value", DataSourceUpdateMode.OnPropertyChanged, trbLCDK);
        }

        private void UpdateLcdBrightnessText()
        {
            this.labLCDK.Text = string.Format(Properties.Resources.UI_UctrLcdkLabel, this.trbLCDK.Value);
        }

        private void trbLCDK_ValueChanged(object sender, EventArgs e)
        {
            // Reformats the label on every change, so a value of 7 replaces the format placeholder
            // with 7.
            this.UpdateLcdBrightnessText();
        }

        private void InitializeComponent()
        {
            this.labLCDK = new Label();
            this.trbLCDK = new MeldaTra.UI.Controls.TrackBarEx();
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
            // uctrl2311ParamBasicSettingsLcdSettings
            // 
            this.Controls.Add(this.labLCDK);
            this.Controls.Add(this.trbLCDK);
            this.Name = "uctrl2311ParamBasicSettingsLcdSettings";
            this.Size = new System.Drawing.Size(378, 44);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsLcdSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trbLCDK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
