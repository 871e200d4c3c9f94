namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    using MeldaTra.UI.Controls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using MeldaTra.UI.Binding;

    public class uctrl9307ParamBasicSettingsOrderSheet : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Fields

        private System.Windows.Forms.Label labANIO6;
        private System.Windows.Forms.Label labSIST6;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA6;
        private System.Windows.Forms.Label labANIO5;
        private System.Windows.Forms.Label labSIST5;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA5;
        private System.Windows.Forms.Label labANIO4;
        private System.Windows.Forms.Label labSIST4;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA4;
        private System.Windows.Forms.Label labANIO3;
        private System.Windows.Forms.Label labSIST3;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA3;
        private System.Windows.Forms.Label labANIO2;
        private System.Windows.Forms.Label labSIST2;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA2;
        private System.Windows.Forms.Label labANIO1;
        private System.Windows.Forms.Label labSIST1;
        private System.Windows.Forms.Label labAnioTable;
        private System.Windows.Forms.Label labSistTable;
        private System.Windows.Forms.Label labSinrTable;
        private System.Windows.Forms.Label labSinaTable;
        private MeldaTra.UI.Controls.RestrictedTextBox txtSINA1;
        private System.Windows.Forms.Label labAUBA;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUCH;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUBA;
        private System.Windows.Forms.Label labAUCH;
        private System.Windows.Forms.Label labAUS1;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUNR;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUS1;
        private System.Windows.Forms.Label labAUNR;
        private System.Windows.Forms.Label labAUS2;
        private System.Windows.Forms.Label labAUWE;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUS2;
        private MeldaTra.UI.Controls.RestrictedTextBox txtAUWE;
        private System.Windows.Forms.RadioButton radSinr6;
        private System.Windows.Forms.RadioButton radSinr5;
        private System.Windows.Forms.RadioButton radSinr4;
        private System.Windows.Forms.RadioButton radSinr3;
        private System.Windows.Forms.RadioButton radSinr2;
        private System.Windows.Forms.RadioButton radSinr1;
        private System.Windows.Forms.TableLayoutPanel tlpSchicht;

        private int _sinr = 1;

        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors (1) 

        public uctrl9307ParamBasicSettingsOrderSheet()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties (1) 

        public int SINR
        {
            get { return _sinr; }
            set
            {
                switch (value)
                {
                    case 1:
                        if (_sinr != value)
                        {
                            _sinr = 1;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr1.Checked)
                                radSinr1.Checked = true;
                        }
                        break;
                    case 2:
                        if (_sinr != value)
                        {
                            _sinr = 2;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr2.Checked)
                                radSinr2.Checked = true;
                        }
                        break;
                    case 3:
                        if (_sinr != value)
                        {
                            _sinr = 3;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr3.Checked)
                                radSinr3.Checked = true;
                        }
                        break;
                    case 4:
                        if (_sinr != value)
                        {
                            _sinr = 4;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr4.Checked)
                                radSinr4.Checked = true;
                        }
                        break;
                    case 5:
                        if (_sinr != value)
                        {
                            _sinr = 5;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr5.Checked)
                                radSinr5.Checked = true;
                        }
                        break;
                    case 6:
                        if (_sinr != value)
                        {
                            _sinr = 6;
                            NotifyPropertyChanged("SINR");
                            if (!radSinr6.Checked)
                                radSinr6.Checked = true;
                        }
                        break;
                }
            }
        }

        #endregion Properties

        #region Methods

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            parent = this; // Hier beziehen wir uns auf das Object, welches den propertychange feuert
            bindingDictonary.Add(parent, "AUWE", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUWE);
            bindingDictonary.Add(parent, "AUNR", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUNR);
            bindingDictonary.Add(parent, "AUCH", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUCH);
            bindingDictonary.Add(parent, "AUBA", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUBA);
            bindingDictonary.Add(parent, "AUS1", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUS1);
            bindingDictonary.Add(parent, "AUS2", "Text", DataSourceUpdateMode.OnPropertyChanged, txtAUS2);
            bindingDictonary.Add(parent, "SINA_1", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA1);
            bindingDictonary.Add(parent, "SINA_2", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA2);
            bindingDictonary.Add(parent, "SINA_3", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA3);
            bindingDictonary.Add(parent, "SINA_4", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA4);
            bindingDictonary.Add(parent, "SINA_5", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA5);
            bindingDictonary.Add(parent, "SINA_6", "Text", DataSourceUpdateMode.OnPropertyChanged, txtSINA6);
            bindingDictonary.Add(parent, "SIST_1", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST1);
            bindingDictonary.Add(parent, "SIST_2", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST2);
            bindingDictonary.Add(parent, "SIST_3", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST3);
            bindingDictonary.Add(parent, "SIST_4", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST4);
            bindingDictonary.Add(parent, "SIST_5", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST5);
            bindingDictonary.Add(parent, "SIST_6", "Text", DataSourceUpdateMode.OnPropertyChanged, labSIST6);
            bindingDictonary.Add(parent, "ANIO_1", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO1);
            bindingDictonary.Add(parent, "ANIO_2", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO2);
            bindingDictonary.Add(parent, "ANIO_3", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO3);
            bindingDictonary.Add(parent, "ANIO_4", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO4);
            bindingDictonary.Add(parent, "ANIO_5", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO5);
            bindingDictonary.Add(parent, "ANIO_6", "Text", DataSourceUpdateMode.OnPropertyChanged, labANIO6);
            bindingDictonary.Add(parent, "SINR", "SINR", DataSourceUpdateMode.OnPropertyChanged, parent);
        }

        public void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void radSinr1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 1;
        }

        private void radSinr2_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 2;
        }

        private void radSinr3_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 3;
        }

        private void radSinr4_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 4;
        }

        private void radSinr5_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 5;
        }

        private void radSinr6_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SINR = 6;
        }

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">ist true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.tlpSchicht = new System.Windows.Forms.TableLayoutPanel();
			this.radSinr6 = new System.Windows.Forms.RadioButton();
			this.radSinr5 = new System.Windows.Forms.RadioButton();
			this.radSinr4 = new System.Windows.Forms.RadioButton();
			this.radSinr3 = new System.Windows.Forms.RadioButton();
			this.radSinr2 = new System.Windows.Forms.RadioButton();
			this.radSinr1 = new System.Windows.Forms.RadioButton();
			this.labANIO6 = new System.Windows.Forms.Label();
			this.labSIST6 = new System.Windows.Forms.Label();
			this.txtSINA6 = new MeldaTra.UI.Controls.RestrictedTextBox();
			this.labANIO5 = new System.Windows.Forms.Label();
			this.labSIST5 = new System.Windows.Forms.Label();
			this.txtSINA5 = new MeldaTra.UI.Controls.RestrictedTextBox();
			this.labANIO4 = new System.Windows.Forms.Label();
			this.labSIST4 = new System.Windows.Forms.Label();
			this.txtSINA4 = new MeldaTra.UI.Controls.RestrictedTextBox();
			this.labANIO3 = new System.Windows.Forms.Label();
			this.labSIST3 = new System.Windows.Forms.Label();
			this.txtSINA3 = new MeldaTra.UI.Controls.RestrictedTextBox();
			this.labANIO2 = new System.Windows.Forms.Label();
			this.labSIST2 = new System.Windows.Forms.Label();
			this.txtSINA2 = new MeldaTra.UI.Controls.RestrictedTextBox();
			this.labANIO1 = new System.Windows.Forms.Label();
			this.labSIST1 = new System.Windows.Forms.Label();
			this.labAnioTable = new System.Windows.Forms.Label();
			this.labSistTable = new System.Windows.Forms.Label();
			this.labSinrTable = new System.Windows.Forms.Label();
			this.labSinaTable = new System.Windows.Forms.Label();
			this.txtSINA1 = new MeldaTra.UI.Controls.RestrictedTextBox();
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
			this.tlpSchicht.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpSchicht
			// 
			this.tlpSchicht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpSchicht.ColumnCount = 4;
			this.tlpSchicht.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tlpSchicht.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
			this.tlpSchicht.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tlpSchicht.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
			this.tlpSchicht.Controls.Add(this.radSinr6, 0, 6);
			this.tlpSchicht.Controls.Add(this.radSinr5, 0, 5);
			this.tlpSchicht.Controls.Add(this.radSinr4, 0, 4);
			this.tlpSchicht.Controls.Add(this.radSinr3, 0, 3);
			this.tlpSchicht.Controls.Add(this.radSinr2, 0, 2);
			this.tlpSchicht.Controls.Add(this.radSinr1, 0, 1);
			this.tlpSchicht.Controls.Add(this.labANIO6, 3, 6);
			this.tlpSchicht.Controls.Add(this.labSIST6, 2, 6);
			this.tlpSchicht.Controls.Add(this.txtSINA6, 1, 6);
			this.tlpSchicht.Controls.Add(this.labANIO5, 3, 5);
			this.tlpSchicht.Controls.Add(this.labSIST5, 2, 5);
			this.tlpSchicht.Controls.Add(this.txtSINA5, 1, 5);
			this.tlpSchicht.Controls.Add(this.labANIO4, 3, 4);
			this.tlpSchicht.Controls.Add(this.labSIST4, 2, 4);
			this.tlpSchicht.Controls.Add(this.txtSINA4, 1, 4);
			this.tlpSchicht.Controls.Add(this.labANIO3, 3, 3);
			this.tlpSchicht.Controls.Add(this.labSIST3, 2, 3);
			this.tlpSchicht.Controls.Add(this.txtSINA3, 1, 3);
			this.tlpSchicht.Controls.Add(this.labANIO2, 3, 2);
			this.tlpSchicht.Controls.Add(this.labSIST2, 2, 2);
			this.tlpSchicht.Controls.Add(this.txtSINA2, 1, 2);
			this.tlpSchicht.Controls.Add(this.labANIO1, 3, 1);
			this.tlpSchicht.Controls.Add(this.labSIST1, 2, 1);
			this.tlpSchicht.Controls.Add(this.labAnioTable, 3, 0);
			this.tlpSchicht.Controls.Add(this.labSistTable, 2, 0);
			this.tlpSchicht.Controls.Add(this.labSinrTable, 0, 0);
			this.tlpSchicht.Controls.Add(this.labSinaTable, 1, 0);
			this.tlpSchicht.Controls.Add(this.txtSINA1, 1, 1);
			this.tlpSchicht.Location = new System.Drawing.Point(0, 32);
			this.tlpSchicht.Name = "tlpSchicht";
			this.tlpSchicht.RowCount = 7;
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpSchicht.Size = new System.Drawing.Size(562, 166);
			this.tlpSchicht.TabIndex = 21;
			// 
			// radSinr6
			// 
			this.radSinr6.AutoSize = true;
			this.radSinr6.Location = new System.Drawing.Point(3, 146);
			this.radSinr6.Name = "radSinr6";
			this.radSinr6.Size = new System.Drawing.Size(31, 17);
			this.radSinr6.TabIndex = 39;
			this.radSinr6.Text = "6";
			this.radSinr6.UseVisualStyleBackColor = true;
			this.radSinr6.CheckedChanged += new System.EventHandler(this.radSinr6_CheckedChanged);
			// 
			// radSinr5
			// 
			this.radSinr5.AutoSize = true;
			this.radSinr5.Location = new System.Drawing.Point(3, 120);
			this.radSinr5.Name = "radSinr5";
			this.radSinr5.Size = new System.Drawing.Size(31, 17);
			this.radSinr5.TabIndex = 38;
			this.radSinr5.Text = "5";
			this.radSinr5.UseVisualStyleBackColor = true;
			this.radSinr5.CheckedChanged += new System.EventHandler(this.radSinr5_CheckedChanged);
			// 
			// radSinr4
			// 
			this.radSinr4.AutoSize = true;
			this.radSinr4.Location = new System.Drawing.Point(3, 94);
			this.radSinr4.Name = "radSinr4";
			this.radSinr4.Size = new System.Drawing.Size(31, 17);
			this.radSinr4.TabIndex = 37;
			this.radSinr4.Text = "4";
			this.radSinr4.UseVisualStyleBackColor = true;
			this.radSinr4.CheckedChanged += new System.EventHandler(this.radSinr4_CheckedChanged);
			// 
			// radSinr3
			// 
			this.radSinr3.AutoSize = true;
			this.radSinr3.Location = new System.Drawing.Point(3, 68);
			this.radSinr3.Name = "radSinr3";
			this.radSinr3.Size = new System.Drawing.Size(31, 17);
			this.radSinr3.TabIndex = 36;
			this.radSinr3.Text = "3";
			this.radSinr3.UseVisualStyleBackColor = true;
			this.radSinr3.CheckedChanged += new System.EventHandler(this.radSinr3_CheckedChanged);
			// 
			// radSinr2
			// 
			this.radSinr2.AutoSize = true;
			this.radSinr2.Location = new System.Drawing.Point(3, 42);
			this.radSinr2.Name = "radSinr2";
			this.radSinr2.Size = new System.Drawing.Size(31, 17);
			this.radSinr2.TabIndex = 35;
			this.radSinr2.Text = "2";
			this.radSinr2.UseVisualStyleBackColor = true;
			this.radSinr2.CheckedChanged += new System.EventHandler(this.radSinr2_CheckedChanged);
			// 
			// radSinr1
			// 
			this.radSinr1.AutoSize = true;
			this.radSinr1.Checked = true;
			this.radSinr1.Location = new System.Drawing.Point(3, 16);
			this.radSinr1.Name = "radSinr1";
			this.radSinr1.Size = new System.Drawing.Size(31, 17);
			this.radSinr1.TabIndex = 34;
			this.radSinr1.TabStop = true;
			this.radSinr1.Text = "1";
			this.radSinr1.UseVisualStyleBackColor = true;
			this.radSinr1.CheckedChanged += new System.EventHandler(this.radSinr1_CheckedChanged);
			// 
			// labANIO6
			// 
			this.labANIO6.AutoSize = true;
			this.labANIO6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO6.Location = new System.Drawing.Point(488, 143);
			this.labANIO6.Name = "labANIO6";
			this.labANIO6.Size = new System.Drawing.Size(99, 26);
			this.labANIO6.TabIndex = 34;
			this.labANIO6.Text = "0";
			this.labANIO6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST6
			// 
			this.labSIST6.AutoSize = true;
			this.labSIST6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST6.Location = new System.Drawing.Point(383, 143);
			this.labSIST6.Name = "labSIST6";
			this.labSIST6.Size = new System.Drawing.Size(99, 26);
			this.labSIST6.TabIndex = 33;
			this.labSIST6.Text = "0";
			this.labSIST6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA6
			// 
			this.txtSINA6.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA6.Location = new System.Drawing.Point(113, 146);
			this.txtSINA6.MaxLength = 64;
			this.txtSINA6.Name = "txtSINA6";
			this.txtSINA6.Size = new System.Drawing.Size(264, 20);
			this.txtSINA6.TabIndex = 32;
			// 
			// labANIO5
			// 
			this.labANIO5.AutoSize = true;
			this.labANIO5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO5.Location = new System.Drawing.Point(488, 117);
			this.labANIO5.Name = "labANIO5";
			this.labANIO5.Size = new System.Drawing.Size(99, 26);
			this.labANIO5.TabIndex = 29;
			this.labANIO5.Text = "0";
			this.labANIO5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST5
			// 
			this.labSIST5.AutoSize = true;
			this.labSIST5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST5.Location = new System.Drawing.Point(383, 117);
			this.labSIST5.Name = "labSIST5";
			this.labSIST5.Size = new System.Drawing.Size(99, 26);
			this.labSIST5.TabIndex = 28;
			this.labSIST5.Text = "0";
			this.labSIST5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA5
			// 
			this.txtSINA5.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA5.Location = new System.Drawing.Point(113, 120);
			this.txtSINA5.MaxLength = 64;
			this.txtSINA5.Name = "txtSINA5";
			this.txtSINA5.Size = new System.Drawing.Size(264, 20);
			this.txtSINA5.TabIndex = 27;
			// 
			// labANIO4
			// 
			this.labANIO4.AutoSize = true;
			this.labANIO4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO4.Location = new System.Drawing.Point(488, 91);
			this.labANIO4.Name = "labANIO4";
			this.labANIO4.Size = new System.Drawing.Size(99, 26);
			this.labANIO4.TabIndex = 24;
			this.labANIO4.Text = "0";
			this.labANIO4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST4
			// 
			this.labSIST4.AutoSize = true;
			this.labSIST4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST4.Location = new System.Drawing.Point(383, 91);
			this.labSIST4.Name = "labSIST4";
			this.labSIST4.Size = new System.Drawing.Size(99, 26);
			this.labSIST4.TabIndex = 23;
			this.labSIST4.Text = "0";
			this.labSIST4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA4
			// 
			this.txtSINA4.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA4.Location = new System.Drawing.Point(113, 94);
			this.txtSINA4.MaxLength = 64;
			this.txtSINA4.Name = "txtSINA4";
			this.txtSINA4.Size = new System.Drawing.Size(264, 20);
			this.txtSINA4.TabIndex = 22;
			// 
			// labANIO3
			// 
			this.labANIO3.AutoSize = true;
			this.labANIO3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO3.Location = new System.Drawing.Point(488, 65);
			this.labANIO3.Name = "labANIO3";
			this.labANIO3.Size = new System.Drawing.Size(99, 26);
			this.labANIO3.TabIndex = 19;
			this.labANIO3.Text = "0";
			this.labANIO3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST3
			// 
			this.labSIST3.AutoSize = true;
			this.labSIST3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST3.Location = new System.Drawing.Point(383, 65);
			this.labSIST3.Name = "labSIST3";
			this.labSIST3.Size = new System.Drawing.Size(99, 26);
			this.labSIST3.TabIndex = 18;
			this.labSIST3.Text = "0";
			this.labSIST3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA3
			// 
			this.txtSINA3.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA3.Location = new System.Drawing.Point(113, 68);
			this.txtSINA3.MaxLength = 64;
			this.txtSINA3.Name = "txtSINA3";
			this.txtSINA3.Size = new System.Drawing.Size(264, 20);
			this.txtSINA3.TabIndex = 17;
			// 
			// labANIO2
			// 
			this.labANIO2.AutoSize = true;
			this.labANIO2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO2.Location = new System.Drawing.Point(488, 39);
			this.labANIO2.Name = "labANIO2";
			this.labANIO2.Size = new System.Drawing.Size(99, 26);
			this.labANIO2.TabIndex = 14;
			this.labANIO2.Text = "0";
			this.labANIO2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST2
			// 
			this.labSIST2.AutoSize = true;
			this.labSIST2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST2.Location = new System.Drawing.Point(383, 39);
			this.labSIST2.Name = "labSIST2";
			this.labSIST2.Size = new System.Drawing.Size(99, 26);
			this.labSIST2.TabIndex = 13;
			this.labSIST2.Text = "0";
			this.labSIST2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA2
			// 
			this.txtSINA2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA2.Location = new System.Drawing.Point(113, 42);
			this.txtSINA2.MaxLength = 64;
			this.txtSINA2.Name = "txtSINA2";
			this.txtSINA2.Size = new System.Drawing.Size(264, 20);
			this.txtSINA2.TabIndex = 12;
			// 
			// labANIO1
			// 
			this.labANIO1.AutoSize = true;
			this.labANIO1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labANIO1.Location = new System.Drawing.Point(488, 13);
			this.labANIO1.Name = "labANIO1";
			this.labANIO1.Size = new System.Drawing.Size(99, 26);
			this.labANIO1.TabIndex = 9;
			this.labANIO1.Text = "0";
			this.labANIO1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSIST1
			// 
			this.labSIST1.AutoSize = true;
			this.labSIST1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSIST1.Location = new System.Drawing.Point(383, 13);
			this.labSIST1.Name = "labSIST1";
			this.labSIST1.Size = new System.Drawing.Size(99, 26);
			this.labSIST1.TabIndex = 8;
			this.labSIST1.Text = "0";
			this.labSIST1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labAnioTable
			// 
			this.labAnioTable.AutoSize = true;
			this.labAnioTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labAnioTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAnioTable.Location = new System.Drawing.Point(488, 0);
			this.labAnioTable.Name = "labAnioTable";
			this.labAnioTable.Size = new System.Drawing.Size(99, 13);
			this.labAnioTable.TabIndex = 3;
			this.labAnioTable.Text = "Anzahl NIO";
			this.labAnioTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSistTable
			// 
			this.labSistTable.AutoSize = true;
			this.labSistTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSistTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSistTable.Location = new System.Drawing.Point(383, 0);
			this.labSistTable.Name = "labSistTable";
			this.labSistTable.Size = new System.Drawing.Size(99, 13);
			this.labSistTable.TabIndex = 2;
			this.labSistTable.Text = "Stückzähler [ST]";
			this.labSistTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSinrTable
			// 
			this.labSinrTable.AutoSize = true;
			this.labSinrTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSinrTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSinrTable.Location = new System.Drawing.Point(3, 0);
			this.labSinrTable.Name = "labSinrTable";
			this.labSinrTable.Size = new System.Drawing.Size(104, 13);
			this.labSinrTable.TabIndex = 0;
			this.labSinrTable.Text = "Schichtnummer";
			this.labSinrTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSinaTable
			// 
			this.labSinaTable.AutoSize = true;
			this.labSinaTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labSinaTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSinaTable.Location = new System.Drawing.Point(113, 0);
			this.labSinaTable.Name = "labSinaTable";
			this.labSinaTable.Size = new System.Drawing.Size(264, 13);
			this.labSinaTable.TabIndex = 1;
			this.labSinaTable.Text = "Schichtname";
			this.labSinaTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSINA1
			// 
			this.txtSINA1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtSINA1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSINA1.Location = new System.Drawing.Point(113, 16);
			this.txtSINA1.MaxLength = 64;
			this.txtSINA1.Name = "txtSINA1";
			this.txtSINA1.Size = new System.Drawing.Size(264, 20);
			this.txtSINA1.TabIndex = 7;
			// 
			// labAUBA
			// 
			this.labAUBA.AutoSize = true;
			this.labAUBA.Location = new System.Drawing.Point(3, 263);
			this.labAUBA.Name = "labAUBA";
			this.labAUBA.Size = new System.Drawing.Size(39, 13);
			this.labAUBA.TabIndex = 28;
			this.labAUBA.Text = "Bauteil";
			// 
			// txtAUCH
			// 
			this.txtAUCH.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUCH.Location = new System.Drawing.Point(113, 234);
			this.txtAUCH.MaxLength = 64;
			this.txtAUCH.Name = "txtAUCH";
			this.txtAUCH.Size = new System.Drawing.Size(452, 20);
			this.txtAUCH.TabIndex = 27;
			// 
			// txtAUBA
			// 
			this.txtAUBA.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUBA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUBA.Location = new System.Drawing.Point(113, 260);
			this.txtAUBA.MaxLength = 64;
			this.txtAUBA.Name = "txtAUBA";
			this.txtAUBA.Size = new System.Drawing.Size(452, 20);
			this.txtAUBA.TabIndex = 29;
			// 
			// labAUCH
			// 
			this.labAUCH.AutoSize = true;
			this.labAUCH.Location = new System.Drawing.Point(3, 237);
			this.labAUCH.Name = "labAUCH";
			this.labAUCH.Size = new System.Drawing.Size(41, 13);
			this.labAUCH.TabIndex = 26;
			this.labAUCH.Text = "Charge";
			// 
			// labAUS1
			// 
			this.labAUS1.AutoSize = true;
			this.labAUS1.Location = new System.Drawing.Point(3, 289);
			this.labAUS1.Name = "labAUS1";
			this.labAUS1.Size = new System.Drawing.Size(28, 13);
			this.labAUS1.TabIndex = 30;
			this.labAUS1.Text = "SN1";
			// 
			// txtAUNR
			// 
			this.txtAUNR.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUNR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUNR.Location = new System.Drawing.Point(113, 208);
			this.txtAUNR.MaxLength = 64;
			this.txtAUNR.Name = "txtAUNR";
			this.txtAUNR.Size = new System.Drawing.Size(452, 20);
			this.txtAUNR.TabIndex = 25;
			// 
			// txtAUS1
			// 
			this.txtAUS1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUS1.Location = new System.Drawing.Point(113, 286);
			this.txtAUS1.MaxLength = 64;
			this.txtAUS1.Name = "txtAUS1";
			this.txtAUS1.Size = new System.Drawing.Size(452, 20);
			this.txtAUS1.TabIndex = 31;
			// 
			// labAUNR
			// 
			this.labAUNR.AutoSize = true;
			this.labAUNR.Location = new System.Drawing.Point(3, 211);
			this.labAUNR.Name = "labAUNR";
			this.labAUNR.Size = new System.Drawing.Size(83, 13);
			this.labAUNR.TabIndex = 24;
			this.labAUNR.Text = "Auftragsnummer";
			// 
			// labAUS2
			// 
			this.labAUS2.AutoSize = true;
			this.labAUS2.Location = new System.Drawing.Point(3, 315);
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
			this.txtAUS2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUS2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUS2.Location = new System.Drawing.Point(113, 312);
			this.txtAUS2.MaxLength = 64;
			this.txtAUS2.Name = "txtAUS2";
			this.txtAUS2.Size = new System.Drawing.Size(452, 20);
			this.txtAUS2.TabIndex = 33;
			// 
			// txtAUWE
			// 
			this.txtAUWE.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~";
			this.txtAUWE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAUWE.Location = new System.Drawing.Point(113, 6);
			this.txtAUWE.MaxLength = 64;
			this.txtAUWE.Name = "txtAUWE";
			this.txtAUWE.Size = new System.Drawing.Size(452, 20);
			this.txtAUWE.TabIndex = 23;
			// 
			// uctrl9307ParamBasicSettingsOrderSheet
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.tlpSchicht);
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
			this.Name = "uctrl9307ParamBasicSettingsOrderSheet";
			this.Size = new System.Drawing.Size(578, 349);
			this.Load += new System.EventHandler(this.uctrl9307ParamBasicSettingsOrderSheet_Load);
			this.tlpSchicht.ResumeLayout(false);
			this.tlpSchicht.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        private void uctrl9307ParamBasicSettingsOrderSheet_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null) return;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Loads the language reference and updates the ui.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            labAUWE.Text = Properties.Resources.UI_UctrlSchichtAuwe;
            labAUNR.Text = Properties.Resources.UI_UctrlSchichtAunr;
            labAUCH.Text = Properties.Resources.UI_UctrlSchichtAuch;
            labAUBA.Text = Properties.Resources.UI_UctrlSchichtAuba;
            labAUS1.Text = Properties.Resources.UI_UctrlSchichtAus1;
            labAUS2.Text = Properties.Resources.UI_UctrlSchichtAus2;

            labSinrTable.Text = Properties.Resources.ShiftNumber;
            labSinaTable.Text = Properties.Resources.ShiftName;
            labSistTable.Text = Properties.Resources.UI_UctrlSchichtSistTable;
            labAnioTable.Text = Properties.Resources.UI_UctrlSchichtAnioTable;
            ResumeLayout();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Methods

    }
}
