/*
 * Holds six restricted text boxes, each with a label beside it, in rows about 26 pixels apart.
 * When the control loads at run time, the labels get their text from resources. AddViewBindings
 * registers each box's Text under the names AUWE, AUNR, AUCH, AUBA, AUS1 and AUS2 and always
 * attaches them to this control. The control also raises PropertyChanged, but only when a caller
 * invokes NotifyPropertyChanged, because nothing in this class calls it.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl2311ParamBasicSettingsOrderSheet : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        private System.ComponentModel.IContainer components;
        private Label labAUBA;
        private RestrictedTextBox txtAUCH;
        private RestrictedTextBox txtAUBA;
        private Label labAUCH;
        private Label labAUS1;
        private RestrictedTextBox txtAUNR;
        private RestrictedTextBox txtAUS1;
        private Label labAUNR;
        private Label labAUS2;
        private Label labAUWE;
        private RestrictedTextBox txtAUS2;
        private RestrictedTextBox txtAUWE;

        public uctrl2311ParamBasicSettingsOrderSheet()
        {
            this.InitializeComponent();
        }

        private void uctrl2311ParamBasicSettingsOrderSheet_Load(object sender, EventArgs e)
        {
            //Wird zur Entwurfszeit abgebrochen
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            //Sprache
            this.UpdateLanguageUI();
        }

        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            // Replaces the German designer texts with resource strings, so the labels follow the
            // current UI culture.
            this.labAUWE.Text = Resources.UI_UctrlSchichtAuwe;
            this.labAUNR.Text = Resources.UI_UctrlSchichtAunr;
            this.labAUCH.Text = Resources.UI_UctrlSchichtAuch;
            this.labAUBA.Text = Resources.UI_UctrlSchichtAuba;
            this.labAUS1.Text = Resources.UI_UctrlSchichtAus1;
            this.labAUS2.Text = Resources.UI_UctrlSchichtAus2;
            ResumeLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {            
            // Overwrites the argument, so every binding below hangs on this control whatever
            // parent the caller passed in.
            parent = this;
            // Each box pushes its Text on every property change, not only on validation, so the
            // bound value follows each keystroke.
            bindingDictonary.Add(parent, "AUWE", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUWE);
            bindingDictonary.Add(parent, "AUNR", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUNR);
            bindingDictonary.Add(parent, "AUCH", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUCH);
            bindingDictonary.Add(parent, "AUBA", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUBA);
            bindingDictonary.Add(parent, "AUS1", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUS1);
            bindingDictonary.Add(parent, "AUS2", "Text", DataSourceUpdateMode.OnPropertyChanged, this.txtAUS2);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(String info)
        {
            // The check is needed because raising an event that has no subscribers would throw a
            // NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every box gets the same AllowedChars set, a MaxLength of 64 and a MinTextLenght of 0.
        /// Tab indexes from 22 to 33 alternate label and box in the order AUWE, AUNR, AUCH, AUBA,
        /// AUS1, AUS2, so tabbing moves down the rows. The boxes are anchored right, so they widen
        /// with the control, and AutoScroll adds scroll bars when the control is made smaller than
        /// 578 by 175.
        /// </summary>
        private void InitializeComponent()
        {
            this.labAUBA = new System.Windows.Forms.Label();
            this.txtAUCH = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtAUBA = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUCH = new System.Windows.Forms.Label();
            this.labAUS1 = new System.Windows.Forms.Label();
            this.txtAUNR = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtAUS1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labAUNR = new System.Windows.Forms.Label();
            this.labAUS2 = new System.Windows.Forms.Label();
            this.labAUWE = new System.Windows.Forms.Label();
            this.txtAUS2 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.txtAUWE = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.SuspendLayout();
            // 
            // labAUBA
            // 
            this.labAUBA.AutoSize = true;
            this.labAUBA.Location = new System.Drawing.Point(3, 85);
            this.labAUBA.Name = "labAUBA";
            this.labAUBA.Size = new System.Drawing.Size(39, 13);
            this.labAUBA.TabIndex = 28;
            this.labAUBA.Text = "Bauteil";
            // 
            // txtAUCH
            // 
            this.txtAUCH.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUCH.Location = new System.Drawing.Point(113, 57);
            this.txtAUCH.MaxLength = 64;
            this.txtAUCH.MinTextLenght = 0;
            this.txtAUCH.Name = "txtAUCH";
            this.txtAUCH.Size = new System.Drawing.Size(452, 20);
            this.txtAUCH.TabIndex = 27;
            // 
            // txtAUBA
            // 
            this.txtAUBA.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUBA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUBA.Location = new System.Drawing.Point(113, 83);
            this.txtAUBA.MaxLength = 64;
            this.txtAUBA.MinTextLenght = 0;
            this.txtAUBA.Name = "txtAUBA";
            this.txtAUBA.Size = new System.Drawing.Size(452, 20);
            this.txtAUBA.TabIndex = 29;
            // 
            // labAUCH
            // 
            this.labAUCH.AutoSize = true;
            this.labAUCH.Location = new System.Drawing.Point(3, 59);
            this.labAUCH.Name = "labAUCH";
            this.labAUCH.Size = new System.Drawing.Size(41, 13);
            this.labAUCH.TabIndex = 26;
            this.labAUCH.Text = "Charge";
            // 
            // labAUS1
            // 
            this.labAUS1.AutoSize = true;
            this.labAUS1.Location = new System.Drawing.Point(3, 111);
            this.labAUS1.Name = "labAUS1";
            this.labAUS1.Size = new System.Drawing.Size(28, 13);
            this.labAUS1.TabIndex = 30;
            this.labAUS1.Text = "SN1";
            // 
            // txtAUNR
            // 
            this.txtAUNR.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUNR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUNR.Location = new System.Drawing.Point(113, 31);
            this.txtAUNR.MaxLength = 64;
            this.txtAUNR.MinTextLenght = 0;
            this.txtAUNR.Name = "txtAUNR";
            this.txtAUNR.Size = new System.Drawing.Size(452, 20);
            this.txtAUNR.TabIndex = 25;
            // 
            // txtAUS1
            // 
            this.txtAUS1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS1.Location = new System.Drawing.Point(113, 109);
            this.txtAUS1.MaxLength = 64;
            this.txtAUS1.MinTextLenght = 0;
            this.txtAUS1.Name = "txtAUS1";
            this.txtAUS1.Size = new System.Drawing.Size(452, 20);
            this.txtAUS1.TabIndex = 31;
            // 
            // labAUNR
            // 
            this.labAUNR.AutoSize = true;
            this.labAUNR.Location = new System.Drawing.Point(3, 34);
            this.labAUNR.Name = "labAUNR";
            this.labAUNR.Size = new System.Drawing.Size(83, 13);
            this.labAUNR.TabIndex = 24;
            this.labAUNR.Text = "Auftragsnummer";
            // 
            // labAUS2
            // 
            this.labAUS2.AutoSize = true;
            this.labAUS2.Location = new System.Drawing.Point(3, 137);
            this.labAUS2.Name = "labAUS2";
            this.labAUS2.Size = new System.Drawing.Size(28, 13);
            this.labAUS2.TabIndex = 32;
            this.labAUS2.Text = "SN2";
            // 
            // labAUWE
            // 
            this.labAUWE.AutoSize = true;
            this.labAUWE.Location = new System.Drawing.Point(3, 9);
            this.labAUWE.Name = "labAUWE";
            this.labAUWE.Size = new System.Drawing.Size(42, 13);
            this.labAUWE.TabIndex = 22;
            this.labAUWE.Text = "Werker";
            // 
            // txtAUS2
            // 
            this.txtAUS2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUS2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUS2.Location = new System.Drawing.Point(113, 135);
            this.txtAUS2.MaxLength = 64;
            this.txtAUS2.MinTextLenght = 0;
            this.txtAUS2.Name = "txtAUS2";
            this.txtAUS2.Size = new System.Drawing.Size(452, 20);
            this.txtAUS2.TabIndex = 33;
            // 
            // txtAUWE
            // 
            this.txtAUWE.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+- _&%$#!=§.()@~";
            this.txtAUWE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAUWE.Location = new System.Drawing.Point(113, 6);
            this.txtAUWE.MaxLength = 64;
            this.txtAUWE.MinTextLenght = 0;
            this.txtAUWE.Name = "txtAUWE";
            this.txtAUWE.Size = new System.Drawing.Size(452, 20);
            this.txtAUWE.TabIndex = 23;
            // 
            // uctrl2311ParamBasicSettingsOrderSheet
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.txtAUWE);
            this.Controls.Add(this.txtAUS2);
            this.Controls.Add(this.labAUWE);
            this.Controls.Add(this.labAUBA);
            this.Controls.Add(this.labAUS2);
            this.Controls.Add(this.txtAUCH);
            this.Controls.Add(this.labAUNR);
            this.Controls.Add(this.txtAUBA);
            this.Controls.Add(this.txtAUS1);
            this.Controls.Add(this.labAUCH);
            this.Controls.Add(this.txtAUNR);
            this.Controls.Add(this.labAUS1);
            this.Name = "uctrl2311ParamBasicSettingsOrderSheet";
            this.Size = new System.Drawing.Size(578, 175);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsOrderSheet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
