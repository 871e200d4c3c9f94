namespace GALSAZA.Device.DC9311.UI.Forms
{
    partial class VerstaerkertestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboEingangsbereichA = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labEingangsbereichA = new System.Windows.Forms.Label();
            this.labSpeisespannungValueA = new System.Windows.Forms.Label();
            this.labSpeisespannungA = new System.Windows.Forms.Label();
            this.labMesswertLsbA = new System.Windows.Forms.Label();
            this.labMesswertLsbValueA = new System.Windows.Forms.Label();
            this.labMesswertA = new System.Windows.Forms.Label();
            this.labMesswertValueA = new System.Windows.Forms.Label();
            this.grpKanalA = new System.Windows.Forms.GroupBox();
            this.grpKanalB = new System.Windows.Forms.GroupBox();
            this.labPotentialbindungA = new System.Windows.Forms.Label();
            this.labMesswertB = new System.Windows.Forms.Label();
            this.chkPotentialbindungB = new System.Windows.Forms.CheckBox();
            this.labMesswertValueB = new System.Windows.Forms.Label();
            this.cboEingangsbereichB = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labMesswertLsbB = new System.Windows.Forms.Label();
            this.labEingangsbereichB = new System.Windows.Forms.Label();
            this.labMesswertLsbValueB = new System.Windows.Forms.Label();
            this.labSpeisespannungValueB = new System.Windows.Forms.Label();
            this.labSpeisespannungB = new System.Windows.Forms.Label();
            this.grpSpannungstest = new System.Windows.Forms.GroupBox();
            this.labGndPotential = new System.Windows.Forms.Label();
            this.labGndPotentialValue = new System.Windows.Forms.Label();
            this.labSpeisungB = new System.Windows.Forms.Label();
            this.labSpeisungValueB = new System.Windows.Forms.Label();
            this.labSpeisungA = new System.Windows.Forms.Label();
            this.labSpeisungValueA = new System.Windows.Forms.Label();
            this.labKnotenspannung = new System.Windows.Forms.Label();
            this.labKnotenspannungValue = new System.Windows.Forms.Label();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpKanalA.SuspendLayout();
            this.grpKanalB.SuspendLayout();
            this.grpSpannungstest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 488);
            this.panButtonHost.Size = new System.Drawing.Size(334, 34);
            // 
            // butHelp
            // 
            this.butHelp.Enabled = false;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Beenden";
            // 
            // butOk
            // 
            this.butOk.Visible = false;
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(92, 0);
            // 
            // cboEingangsbereichA
            // 
            this.cboEingangsbereichA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEingangsbereichA.FormattingEnabled = true;
            this.cboEingangsbereichA.Location = new System.Drawing.Point(135, 51);
            this.cboEingangsbereichA.Name = "cboEingangsbereichA";
            this.cboEingangsbereichA.Size = new System.Drawing.Size(135, 21);
            this.cboEingangsbereichA.TabIndex = 24;
            // 
            // labEingangsbereichA
            // 
            this.labEingangsbereichA.AutoSize = true;
            this.labEingangsbereichA.Location = new System.Drawing.Point(26, 54);
            this.labEingangsbereichA.Name = "labEingangsbereichA";
            this.labEingangsbereichA.Size = new System.Drawing.Size(86, 13);
            this.labEingangsbereichA.TabIndex = 25;
            this.labEingangsbereichA.Text = "Eingangsbereich";
            // 
            // labSpeisespannungValueA
            // 
            this.labSpeisespannungValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpeisespannungValueA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpeisespannungValueA.Location = new System.Drawing.Point(135, 23);
            this.labSpeisespannungValueA.Name = "labSpeisespannungValueA";
            this.labSpeisespannungValueA.Size = new System.Drawing.Size(135, 16);
            this.labSpeisespannungValueA.TabIndex = 26;
            this.labSpeisespannungValueA.Text = "5 V";
            this.labSpeisespannungValueA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpeisespannungA
            // 
            this.labSpeisespannungA.AutoSize = true;
            this.labSpeisespannungA.Location = new System.Drawing.Point(25, 26);
            this.labSpeisespannungA.Name = "labSpeisespannungA";
            this.labSpeisespannungA.Size = new System.Drawing.Size(86, 13);
            this.labSpeisespannungA.TabIndex = 27;
            this.labSpeisespannungA.Text = "Speisespannung";
            // 
            // labMesswertLsbA
            // 
            this.labMesswertLsbA.AutoSize = true;
            this.labMesswertLsbA.Location = new System.Drawing.Point(25, 85);
            this.labMesswertLsbA.Name = "labMesswertLsbA";
            this.labMesswertLsbA.Size = new System.Drawing.Size(89, 13);
            this.labMesswertLsbA.TabIndex = 30;
            this.labMesswertLsbA.Text = "Messwert / [LSB]";
            // 
            // labMesswertLsbValueA
            // 
            this.labMesswertLsbValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMesswertLsbValueA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMesswertLsbValueA.Location = new System.Drawing.Point(135, 82);
            this.labMesswertLsbValueA.Name = "labMesswertLsbValueA";
            this.labMesswertLsbValueA.Size = new System.Drawing.Size(135, 16);
            this.labMesswertLsbValueA.TabIndex = 29;
            this.labMesswertLsbValueA.Text = "00000.0";
            this.labMesswertLsbValueA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMesswertA
            // 
            this.labMesswertA.AutoSize = true;
            this.labMesswertA.Location = new System.Drawing.Point(25, 111);
            this.labMesswertA.Name = "labMesswertA";
            this.labMesswertA.Size = new System.Drawing.Size(52, 13);
            this.labMesswertA.TabIndex = 32;
            this.labMesswertA.Text = "Messwert";
            // 
            // labMesswertValueA
            // 
            this.labMesswertValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMesswertValueA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMesswertValueA.Location = new System.Drawing.Point(135, 108);
            this.labMesswertValueA.Name = "labMesswertValueA";
            this.labMesswertValueA.Size = new System.Drawing.Size(135, 16);
            this.labMesswertValueA.TabIndex = 31;
            this.labMesswertValueA.Text = "+0.0000000 V";
            this.labMesswertValueA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpKanalA
            // 
            this.grpKanalA.Controls.Add(this.labMesswertA);
            this.grpKanalA.Controls.Add(this.labMesswertValueA);
            this.grpKanalA.Controls.Add(this.cboEingangsbereichA);
            this.grpKanalA.Controls.Add(this.labMesswertLsbA);
            this.grpKanalA.Controls.Add(this.labEingangsbereichA);
            this.grpKanalA.Controls.Add(this.labMesswertLsbValueA);
            this.grpKanalA.Controls.Add(this.labSpeisespannungValueA);
            this.grpKanalA.Controls.Add(this.labSpeisespannungA);
            this.grpKanalA.Location = new System.Drawing.Point(12, 12);
            this.grpKanalA.Name = "grpKanalA";
            this.grpKanalA.Size = new System.Drawing.Size(307, 144);
            this.grpKanalA.TabIndex = 33;
            this.grpKanalA.TabStop = false;
            this.grpKanalA.Text = "Kanal A";
            // 
            // grpKanalB
            // 
            this.grpKanalB.Controls.Add(this.labPotentialbindungA);
            this.grpKanalB.Controls.Add(this.labMesswertB);
            this.grpKanalB.Controls.Add(this.chkPotentialbindungB);
            this.grpKanalB.Controls.Add(this.labMesswertValueB);
            this.grpKanalB.Controls.Add(this.cboEingangsbereichB);
            this.grpKanalB.Controls.Add(this.labMesswertLsbB);
            this.grpKanalB.Controls.Add(this.labEingangsbereichB);
            this.grpKanalB.Controls.Add(this.labMesswertLsbValueB);
            this.grpKanalB.Controls.Add(this.labSpeisespannungValueB);
            this.grpKanalB.Controls.Add(this.labSpeisespannungB);
            this.grpKanalB.Location = new System.Drawing.Point(12, 160);
            this.grpKanalB.Name = "grpKanalB";
            this.grpKanalB.Size = new System.Drawing.Size(307, 175);
            this.grpKanalB.TabIndex = 34;
            this.grpKanalB.TabStop = false;
            this.grpKanalB.Text = "Kanal B";
            // 
            // labPotentialbindungA
            // 
            this.labPotentialbindungA.AutoSize = true;
            this.labPotentialbindungA.Location = new System.Drawing.Point(26, 26);
            this.labPotentialbindungA.Name = "labPotentialbindungA";
            this.labPotentialbindungA.Size = new System.Drawing.Size(86, 13);
            this.labPotentialbindungA.TabIndex = 28;
            this.labPotentialbindungA.Text = "Potentialbindung";
            // 
            // labMesswertB
            // 
            this.labMesswertB.AutoSize = true;
            this.labMesswertB.Location = new System.Drawing.Point(25, 139);
            this.labMesswertB.Name = "labMesswertB";
            this.labMesswertB.Size = new System.Drawing.Size(52, 13);
            this.labMesswertB.TabIndex = 32;
            this.labMesswertB.Text = "Messwert";
            // 
            // chkPotentialbindungB
            // 
            this.chkPotentialbindungB.AutoSize = true;
            this.chkPotentialbindungB.Checked = true;
            this.chkPotentialbindungB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPotentialbindungB.Location = new System.Drawing.Point(135, 24);
            this.chkPotentialbindungB.Name = "chkPotentialbindungB";
            this.chkPotentialbindungB.Size = new System.Drawing.Size(41, 17);
            this.chkPotentialbindungB.TabIndex = 23;
            this.chkPotentialbindungB.Text = "Ein";
            this.chkPotentialbindungB.UseVisualStyleBackColor = true;
            // 
            // labMesswertValueB
            // 
            this.labMesswertValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMesswertValueB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMesswertValueB.Location = new System.Drawing.Point(135, 136);
            this.labMesswertValueB.Name = "labMesswertValueB";
            this.labMesswertValueB.Size = new System.Drawing.Size(135, 16);
            this.labMesswertValueB.TabIndex = 31;
            this.labMesswertValueB.Text = "+0.0000000 V";
            this.labMesswertValueB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboEingangsbereichB
            // 
            this.cboEingangsbereichB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEingangsbereichB.FormattingEnabled = true;
            this.cboEingangsbereichB.Location = new System.Drawing.Point(135, 79);
            this.cboEingangsbereichB.Name = "cboEingangsbereichB";
            this.cboEingangsbereichB.Size = new System.Drawing.Size(135, 21);
            this.cboEingangsbereichB.TabIndex = 24;
            // 
            // labMesswertLsbB
            // 
            this.labMesswertLsbB.AutoSize = true;
            this.labMesswertLsbB.Location = new System.Drawing.Point(25, 113);
            this.labMesswertLsbB.Name = "labMesswertLsbB";
            this.labMesswertLsbB.Size = new System.Drawing.Size(89, 13);
            this.labMesswertLsbB.TabIndex = 30;
            this.labMesswertLsbB.Text = "Messwert / [LSB]";
            // 
            // labEingangsbereichB
            // 
            this.labEingangsbereichB.AutoSize = true;
            this.labEingangsbereichB.Location = new System.Drawing.Point(26, 82);
            this.labEingangsbereichB.Name = "labEingangsbereichB";
            this.labEingangsbereichB.Size = new System.Drawing.Size(86, 13);
            this.labEingangsbereichB.TabIndex = 25;
            this.labEingangsbereichB.Text = "Eingangsbereich";
            // 
            // labMesswertLsbValueB
            // 
            this.labMesswertLsbValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMesswertLsbValueB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMesswertLsbValueB.Location = new System.Drawing.Point(135, 110);
            this.labMesswertLsbValueB.Name = "labMesswertLsbValueB";
            this.labMesswertLsbValueB.Size = new System.Drawing.Size(135, 16);
            this.labMesswertLsbValueB.TabIndex = 29;
            this.labMesswertLsbValueB.Text = "00000.0";
            this.labMesswertLsbValueB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpeisespannungValueB
            // 
            this.labSpeisespannungValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpeisespannungValueB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpeisespannungValueB.Location = new System.Drawing.Point(135, 51);
            this.labSpeisespannungValueB.Name = "labSpeisespannungValueB";
            this.labSpeisespannungValueB.Size = new System.Drawing.Size(135, 16);
            this.labSpeisespannungValueB.TabIndex = 26;
            this.labSpeisespannungValueB.Text = "5 V";
            this.labSpeisespannungValueB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpeisespannungB
            // 
            this.labSpeisespannungB.AutoSize = true;
            this.labSpeisespannungB.Location = new System.Drawing.Point(25, 54);
            this.labSpeisespannungB.Name = "labSpeisespannungB";
            this.labSpeisespannungB.Size = new System.Drawing.Size(86, 13);
            this.labSpeisespannungB.TabIndex = 27;
            this.labSpeisespannungB.Text = "Speisespannung";
            // 
            // grpSpannungstest
            // 
            this.grpSpannungstest.Controls.Add(this.labGndPotential);
            this.grpSpannungstest.Controls.Add(this.labGndPotentialValue);
            this.grpSpannungstest.Controls.Add(this.labSpeisungB);
            this.grpSpannungstest.Controls.Add(this.labSpeisungValueB);
            this.grpSpannungstest.Controls.Add(this.labSpeisungA);
            this.grpSpannungstest.Controls.Add(this.labSpeisungValueA);
            this.grpSpannungstest.Controls.Add(this.labKnotenspannung);
            this.grpSpannungstest.Controls.Add(this.labKnotenspannungValue);
            this.grpSpannungstest.Location = new System.Drawing.Point(12, 341);
            this.grpSpannungstest.Name = "grpSpannungstest";
            this.grpSpannungstest.Size = new System.Drawing.Size(307, 130);
            this.grpSpannungstest.TabIndex = 35;
            this.grpSpannungstest.TabStop = false;
            this.grpSpannungstest.Text = "Spannungstest";
            // 
            // labGndPotential
            // 
            this.labGndPotential.AutoSize = true;
            this.labGndPotential.Location = new System.Drawing.Point(25, 98);
            this.labGndPotential.Name = "labGndPotential";
            this.labGndPotential.Size = new System.Drawing.Size(75, 13);
            this.labGndPotential.TabIndex = 40;
            this.labGndPotential.Text = "GND-Potential";
            // 
            // labGndPotentialValue
            // 
            this.labGndPotentialValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labGndPotentialValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGndPotentialValue.Location = new System.Drawing.Point(135, 95);
            this.labGndPotentialValue.Name = "labGndPotentialValue";
            this.labGndPotentialValue.Size = new System.Drawing.Size(135, 16);
            this.labGndPotentialValue.TabIndex = 39;
            this.labGndPotentialValue.Text = "+0.0000000 V";
            this.labGndPotentialValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpeisungB
            // 
            this.labSpeisungB.AutoSize = true;
            this.labSpeisungB.Location = new System.Drawing.Point(25, 74);
            this.labSpeisungB.Name = "labSpeisungB";
            this.labSpeisungB.Size = new System.Drawing.Size(61, 13);
            this.labSpeisungB.TabIndex = 38;
            this.labSpeisungB.Text = "Speisung B";
            // 
            // labSpeisungValueB
            // 
            this.labSpeisungValueB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpeisungValueB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpeisungValueB.Location = new System.Drawing.Point(135, 71);
            this.labSpeisungValueB.Name = "labSpeisungValueB";
            this.labSpeisungValueB.Size = new System.Drawing.Size(135, 16);
            this.labSpeisungValueB.TabIndex = 37;
            this.labSpeisungValueB.Text = "+0.0000000 V";
            this.labSpeisungValueB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labSpeisungA
            // 
            this.labSpeisungA.AutoSize = true;
            this.labSpeisungA.Location = new System.Drawing.Point(25, 49);
            this.labSpeisungA.Name = "labSpeisungA";
            this.labSpeisungA.Size = new System.Drawing.Size(61, 13);
            this.labSpeisungA.TabIndex = 36;
            this.labSpeisungA.Text = "Speisung A";
            // 
            // labSpeisungValueA
            // 
            this.labSpeisungValueA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSpeisungValueA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpeisungValueA.Location = new System.Drawing.Point(135, 46);
            this.labSpeisungValueA.Name = "labSpeisungValueA";
            this.labSpeisungValueA.Size = new System.Drawing.Size(135, 16);
            this.labSpeisungValueA.TabIndex = 35;
            this.labSpeisungValueA.Text = "+0.0000000 V";
            this.labSpeisungValueA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labKnotenspannung
            // 
            this.labKnotenspannung.AutoSize = true;
            this.labKnotenspannung.Location = new System.Drawing.Point(25, 24);
            this.labKnotenspannung.Name = "labKnotenspannung";
            this.labKnotenspannung.Size = new System.Drawing.Size(88, 13);
            this.labKnotenspannung.TabIndex = 34;
            this.labKnotenspannung.Text = "Knotenspannung";
            // 
            // labKnotenspannungValue
            // 
            this.labKnotenspannungValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labKnotenspannungValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKnotenspannungValue.Location = new System.Drawing.Point(135, 21);
            this.labKnotenspannungValue.Name = "labKnotenspannungValue";
            this.labKnotenspannungValue.Size = new System.Drawing.Size(135, 16);
            this.labKnotenspannungValue.TabIndex = 33;
            this.labKnotenspannungValue.Text = "+0.0000000 V";
            this.labKnotenspannungValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VerstaerkertestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(334, 522);
            this.Controls.Add(this.grpSpannungstest);
            this.Controls.Add(this.grpKanalB);
            this.Controls.Add(this.grpKanalA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(350, 560);
            this.Name = "VerstaerkertestForm";
            this.ShowInTaskbar = true;
            this.Text = "Verstärker- und Spannungstest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VerstaerkertestForm_FormClosing);
            this.Load += new System.EventHandler(this.VerstaerkertestFormFormLoad);
            this.Shown += new System.EventHandler(this.VerstaerkertestForm_Shown);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpKanalA, 0);
            this.Controls.SetChildIndex(this.grpKanalB, 0);
            this.Controls.SetChildIndex(this.grpSpannungstest, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpKanalA.ResumeLayout(false);
            this.grpKanalA.PerformLayout();
            this.grpKanalB.ResumeLayout(false);
            this.grpKanalB.PerformLayout();
            this.grpSpannungstest.ResumeLayout(false);
            this.grpSpannungstest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEingangsbereichA;
        private System.Windows.Forms.Label labEingangsbereichA;
        private System.Windows.Forms.Label labSpeisespannungValueA;
        private System.Windows.Forms.Label labSpeisespannungA;
        private System.Windows.Forms.Label labMesswertLsbA;
        private System.Windows.Forms.Label labMesswertLsbValueA;
        private System.Windows.Forms.Label labMesswertA;
        private System.Windows.Forms.Label labMesswertValueA;
        private System.Windows.Forms.GroupBox grpKanalA;
        private System.Windows.Forms.GroupBox grpKanalB;
        private System.Windows.Forms.Label labPotentialbindungA;
        private System.Windows.Forms.Label labMesswertB;
        private System.Windows.Forms.CheckBox chkPotentialbindungB;
        private System.Windows.Forms.Label labMesswertValueB;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboEingangsbereichB;
        private System.Windows.Forms.Label labMesswertLsbB;
        private System.Windows.Forms.Label labEingangsbereichB;
        private System.Windows.Forms.Label labMesswertLsbValueB;
        private System.Windows.Forms.Label labSpeisespannungValueB;
        private System.Windows.Forms.Label labSpeisespannungB;
        private System.Windows.Forms.GroupBox grpSpannungstest;
        private System.Windows.Forms.Label labGndPotential;
        private System.Windows.Forms.Label labGndPotentialValue;
        private System.Windows.Forms.Label labSpeisungB;
        private System.Windows.Forms.Label labSpeisungValueB;
        private System.Windows.Forms.Label labSpeisungA;
        private System.Windows.Forms.Label labSpeisungValueA;
        private System.Windows.Forms.Label labKnotenspannung;
        private System.Windows.Forms.Label labKnotenspannungValue;
    }
}
