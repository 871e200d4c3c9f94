/*
 * Assembles the 9310 basic settings page from four child setting controls, each in its own group
 * box inside one frame group box that fills the control. AddViewBindings hands the caller's
 * binding dictionary to every child in turn, with this control as parent, so each child registers
 * its own keys. On Load, UpdateLanguageUI swaps the German designer captions for resource strings
 * unless no entry assembly exists.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using System.Windows.Forms;
using System.ComponentModel;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9310ParamBasicSettingsBase : CBCUParameterBindingUserControl
    {
        private GroupBox grpBasicSettings;
        /// <summary>
        /// The inner boxes are stacked with a 6-pixel gap. Language at y 19 with height 54 ends at
        /// 73, so LCD starts at 79. LCD (height 82) ends at 161, so I/O starts at 167. I/O (height
        /// 89) ends at 256, so the menu box starts at 262.
        /// </summary>
        private GroupBox grpLanguage;
        private uctrl9310ParamBasicSettingsLanguage uctrl9310ParamBasicSettingsLanguage1;
        private GroupBox grpLcdSetup;
        private uctrl9310ParamBasicSettingsLcdSettings uctrl9310ParamBasicSettingsLcdSettings1;
        private GroupBox grpIoNioPresentation;
        private uctrl9310ParamBasicSettingsIoNioPresentation uctrl9310ParamBasicSettingsIoNioPresentation1;
        private GroupBox grpMenu;
        private uctrl9310ParamBasicSettingsMenu uctrl9310ParamBasicSettingsMenu1;
        private System.ComponentModel.IContainer components = null;

        public uctrl9310ParamBasicSettingsBase()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamBasicSettings_Load(object sender, System.EventArgs e)
        {
            // Without an entry assembly, as under the designer, the captions keep their designer
            // text.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            // Layout is suspended so that the five caption changes cause one layout pass at
            // ResumeLayout instead of one pass each.
            this.SuspendLayout();
            this.grpBasicSettings.Text = Resources.Settings;
            this.grpLanguage.Text = Resources.OperationLanguage;
            this.grpLcdSetup.Text = Resources.LcdSetup;
            this.grpIoNioPresentation.Text = Resources.OkNokDisplay;
            this.grpMenu.Text = Resources.CurrentMeasureMenu;
            this.ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Overwriting parent makes this control the owner of all child bindings, whatever the
            // caller passed.
            parent = this;
            uctrl9310ParamBasicSettingsLcdSettings1.AddViewBindings(bindingDictonary, parent);
            uctrl9310ParamBasicSettingsLanguage1.AddViewBindings(bindingDictonary, parent);
            uctrl9310ParamBasicSettingsIoNioPresentation1.AddViewBindings(bindingDictonary, parent);
            uctrl9310ParamBasicSettingsMenu1.AddViewBindings(bindingDictonary, parent);
        }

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBasicSettings = new System.Windows.Forms.GroupBox();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.grpLcdSetup = new System.Windows.Forms.GroupBox();
            this.grpIoNioPresentation = new System.Windows.Forms.GroupBox();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.uctrl9310ParamBasicSettingsIoNioPresentation1 = new uctrl9310ParamBasicSettingsIoNioPresentation();
            this.uctrl9310ParamBasicSettingsLanguage1 = new uctrl9310ParamBasicSettingsLanguage();
            this.uctrl9310ParamBasicSettingsLcdSettings1 = new uctrl9310ParamBasicSettingsLcdSettings();
            this.uctrl9310ParamBasicSettingsMenu1 = new uctrl9310ParamBasicSettingsMenu();
            this.grpBasicSettings.SuspendLayout();
            this.grpLanguage.SuspendLayout();
            this.grpLcdSetup.SuspendLayout();
            this.grpIoNioPresentation.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicSettings
            // 
            this.grpBasicSettings.Controls.Add(this.grpMenu);
            this.grpBasicSettings.Controls.Add(this.grpIoNioPresentation);
            this.grpBasicSettings.Controls.Add(this.grpLanguage);
            this.grpBasicSettings.Controls.Add(this.grpLcdSetup);
            this.grpBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBasicSettings.Location = new System.Drawing.Point(0, 0);
            this.grpBasicSettings.Name = "grpBasicSettings";
            this.grpBasicSettings.Size = new System.Drawing.Size(692, 493);
            this.grpBasicSettings.TabIndex = 1;
            this.grpBasicSettings.TabStop = false;
            this.grpBasicSettings.Text = "Einstellungen";
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.uctrl9310ParamBasicSettingsLanguage1);
            this.grpLanguage.Location = new System.Drawing.Point(6, 19);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(382, 54);
            this.grpLanguage.TabIndex = 23;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Bediensprache";
            // 
            // grpLcdSetup
            // 
            this.grpLcdSetup.Controls.Add(this.uctrl9310ParamBasicSettingsLcdSettings1);
            this.grpLcdSetup.Location = new System.Drawing.Point(6, 79);
            this.grpLcdSetup.Name = "grpLcdSetup";
            this.grpLcdSetup.Size = new System.Drawing.Size(382, 82);
            this.grpLcdSetup.TabIndex = 22;
            this.grpLcdSetup.TabStop = false;
            this.grpLcdSetup.Text = "LCD-Einstellung";
            // 
            // grpIoNioPresentation
            // 
            this.grpIoNioPresentation.Controls.Add(this.uctrl9310ParamBasicSettingsIoNioPresentation1);
            this.grpIoNioPresentation.Location = new System.Drawing.Point(6, 167);
            this.grpIoNioPresentation.Name = "grpIoNioPresentation";
            this.grpIoNioPresentation.Size = new System.Drawing.Size(382, 89);
            this.grpIoNioPresentation.TabIndex = 24;
            this.grpIoNioPresentation.TabStop = false;
            this.grpIoNioPresentation.Text = "IO/NIO Darstellung";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.uctrl9310ParamBasicSettingsMenu1);
            this.grpMenu.Location = new System.Drawing.Point(6, 262);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(382, 52);
            this.grpMenu.TabIndex = 25;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "Angezeigtes Messmenü";
            // 
            // uctrl9310ParamBasicSettingsIoNioPresentation1
            // 
            this.uctrl9310ParamBasicSettingsIoNioPresentation1.BindingActiv = false;
            this.uctrl9310ParamBasicSettingsIoNioPresentation1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9310ParamBasicSettingsIoNioPresentation1.Name = "uctrl9310ParamBasicSettingsIoNioPresentation1";
            this.uctrl9310ParamBasicSettingsIoNioPresentation1.Size = new System.Drawing.Size(375, 64);
            this.uctrl9310ParamBasicSettingsIoNioPresentation1.TabIndex = 25;
            // 
            // uctrl9310ParamBasicSettingsLanguage1
            // 
            this.uctrl9310ParamBasicSettingsLanguage1.BindingActiv = false;
            this.uctrl9310ParamBasicSettingsLanguage1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9310ParamBasicSettingsLanguage1.Name = "uctrl9310ParamBasicSettingsLanguage1";
            this.uctrl9310ParamBasicSettingsLanguage1.Size = new System.Drawing.Size(369, 29);
            this.uctrl9310ParamBasicSettingsLanguage1.TabIndex = 2;
            // 
            // uctrl9310ParamBasicSettingsLcdSettings1
            // 
            this.uctrl9310ParamBasicSettingsLcdSettings1.BindingActiv = false;
            this.uctrl9310ParamBasicSettingsLcdSettings1.Location = new System.Drawing.Point(6, 19);
            this.uctrl9310ParamBasicSettingsLcdSettings1.Name = "uctrl9310ParamBasicSettingsLcdSettings1";
            this.uctrl9310ParamBasicSettingsLcdSettings1.Size = new System.Drawing.Size(369, 57);
            this.uctrl9310ParamBasicSettingsLcdSettings1.TabIndex = 0;
            // 
            // uctrl9310ParamBasicSettingsMenu1
            // 
            this.uctrl9310ParamBasicSettingsMenu1.BindingActiv = false;
            this.uctrl9310ParamBasicSettingsMenu1.Location = new System.Drawing.Point(6, 17);
            this.uctrl9310ParamBasicSettingsMenu1.Name = "uctrl9310ParamBasicSettingsMenu1";
            this.uctrl9310ParamBasicSettingsMenu1.Size = new System.Drawing.Size(375, 29);
            this.uctrl9310ParamBasicSettingsMenu1.TabIndex = 26;
            // 
            // uctrl9310ParamBasicSettingsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBasicSettings);
            this.Name = "uctrl9310ParamBasicSettingsBase";
            this.Size = new System.Drawing.Size(692, 493);
            this.Load += new System.EventHandler(this.uctrl9310ParamBasicSettings_Load);
            this.grpBasicSettings.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.grpLcdSetup.ResumeLayout(false);
            this.grpIoNioPresentation.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
