/*
 * A WinForms user control that edits comparator settings: an on/off checkbox, a limit-count
 * choice, an error mode and four numeric limits. AddViewBindings fills both combo boxes from
 * factory lists and registers each control property against a key such as FUKO or ANGR, pushing
 * every change back as it happens. UpdateEnabled runs after binding and whenever the checkbox or
 * the count selection changes, so the enabled state always follows those two inputs. Texts come
 * from resources when the control loads.
 */
namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.Program.Controls
{
    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Controls.ComboBoxes;
    using MeldaTra.UI.Parameters;
    using GALSAZA.Device.DC2311.Properties;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;

    public class uctrl2311ParamProgram_Comparator : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        private IContainer components;
        public Label labGrkoUnit0;
        public ComboBoxEx cboAngr;
        public MeldaTra.UI.Controls.NumericUpDownEx numGrko0;
        private CheckBox chkFuko;
        public Label labAngr;
        public Label labGrko0;
        public Label labFeko;
        public ComboBoxEx cboFeko;
        public Label labGrko1;
        public MeldaTra.UI.Controls.NumericUpDownEx numGrko1;
        public Label labGrkoUnit1;
        public Label labGrko2;
        public MeldaTra.UI.Controls.NumericUpDownEx numGrko2;
        public Label labGrkoUnit2;
        public Label labGrko3;
        public MeldaTra.UI.Controls.NumericUpDownEx numGrko3;
        public Label labGrkoUnit3;
        private Panel panComparator;

        public uctrl2311ParamProgram_Comparator()
        {
            this.InitializeComponent();
        }

        private void uctrl2311ParamProgram_Comparator_Load(object sender, EventArgs e)
        {
            // Resource texts are applied only when a managed entry assembly exists; without one
            // the designer defaults stay.
            if (Assembly.GetEntryAssembly() != null)
            {
                this.UpdateLanguageUI();
            }
        }

        protected override void UpdateLanguageUI()
        {
            base.ResumeLayout();
            this.chkFuko.Text = Resources.UI_UctrlComparatorFuko;
            this.labAngr.Text = Resources.UI_UctrlComparatorAngr;
            this.labFeko.Text = Resources.UI_UctrlComparatorFeko;
            this.labGrko0.Text = Resources.UI_UctrlComparatorGrko0;
            this.labGrko1.Text = Resources.UI_UctrlComparatorGrko1;
            this.labGrko2.Text = Resources.UI_UctrlComparatorGrko2;
            this.labGrko3.Text = Resources.UI_UctrlComparatorGrko3;
            this.labGrkoUnit0.Text = Resources.UI_UctrlComparatorUnit;
            this.labGrkoUnit1.Text = Resources.UI_UctrlComparatorUnit;
            this.labGrkoUnit2.Text = Resources.UI_UctrlComparatorUnit;
            this.labGrkoUnit3.Text = Resources.UI_UctrlComparatorUnit;
            // Re-runs layout so the AutoSize labels are measured again for the new texts.
            base.PerformLayout();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // The lists are assigned before the SelectedValue bindings are added, so bound values
            // have entries to match.
            BCUIComboBoxDataSourceList<int> dataSource = Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListAngr();
            this.cboAngr.SetDataSource(dataSource);
            dataSource = Parameter.DC2311ParameterUIPrintDataListFactory.GetDataListFeko();
            this.cboFeko.SetDataSource(dataSource);
            bindingDictonary.Add(parent, "FUKO", "Checked", DataSourceUpdateMode.OnPropertyChanged, this.chkFuko);
            bindingDictonary.Add(parent, "ANGR", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboAngr);
            bindingDictonary.Add(parent, "FEKO", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboFeko);
            // The limit controls are numbered from 0 but the keys from 1, so numGrko0 maps to
            // GRKO_1 and numGrko3 to GRKO_4.
            bindingDictonary.Add(parent, "GRKO_1_ValueOhm", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numGrko0);
            bindingDictonary.Add(parent, "GRKO_2_ValueOhm", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numGrko1);
            bindingDictonary.Add(parent, "GRKO_3_ValueOhm", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numGrko2);
            bindingDictonary.Add(parent, "GRKO_4_ValueOhm", "Value", DataSourceUpdateMode.OnPropertyChanged, this.numGrko3);
            // Applies the enable rules to the values the controls hold right after binding, before
            // any change event has fired.
            this.UpdateEnabled();
        }

        private void cboAngr_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateEnabled();
        }

        private void chkFuko_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateEnabled();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control except chkFuko is placed inside panComparator, so disabling the panel
        /// greys them all while the checkbox stays usable. Each limit field allows six decimal
        /// places and ignores mouse-wheel scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.labGrkoUnit0 = new Label();
            this.cboAngr = new ComboBoxEx();
            this.numGrko0 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.chkFuko = new CheckBox();
            this.labAngr = new Label();
            this.labGrko0 = new Label();
            this.labFeko = new Label();
            this.cboFeko = new ComboBoxEx();
            this.labGrko1 = new Label();
            this.numGrko1 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labGrkoUnit1 = new Label();
            this.labGrko2 = new Label();
            this.numGrko2 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labGrkoUnit2 = new Label();
            this.labGrko3 = new Label();
            this.numGrko3 = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labGrkoUnit3 = new Label();
            this.panComparator = new Panel();
            this.numGrko0.BeginInit();
            this.numGrko1.BeginInit();
            this.numGrko2.BeginInit();
            this.numGrko3.BeginInit();
            this.panComparator.SuspendLayout();
            base.SuspendLayout();
            this.labGrkoUnit0.AutoSize = true;
            this.labGrkoUnit0.Location = new System.Drawing.Point(0x101, 0x41);
            this.labGrkoUnit0.Name = "labGrkoUnit0";
            this.labGrkoUnit0.Size = new System.Drawing.Size(0x27, 13);
            this.labGrkoUnit0.TabIndex = 2;
            this.labGrkoUnit0.Text = "Einheit";
            this.cboAngr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAngr.FormattingEnabled = true;
            this.cboAngr.Items.AddRange(new object[] { "2", "4" });
            this.cboAngr.Location = new System.Drawing.Point(0x95, 7);
            this.cboAngr.Name = "cboAngr";
            this.cboAngr.Size = new System.Drawing.Size(0x6a, 0x15);
            this.cboAngr.TabIndex = 3;
            this.cboAngr.SelectedIndexChanged += new EventHandler(this.cboAngr_SelectedIndexChanged);
            this.numGrko0.DecimalPlaces = 6;
            this.numGrko0.DisableMousewheelScrolling = true;
            this.numGrko0.FloatValue = 0f;
            this.numGrko0.IntValue = 0;
            this.numGrko0.Location = new System.Drawing.Point(0x95, 0x3f);
            int[] bits = new int[4];
            bits[0] = 0x98967f;
            this.numGrko0.Maximum = new decimal(bits);
            this.numGrko0.Name = "numGrko0";
            this.numGrko0.Size = new System.Drawing.Size(0x6a, 20);
            this.numGrko0.TabIndex = 5;
            this.numGrko0.Value = new decimal(new int[4]);
            this.chkFuko.AutoSize = true;
            this.chkFuko.Location = new System.Drawing.Point(3, 3);
            this.chkFuko.Name = "chkFuko";
            this.chkFuko.Size = new System.Drawing.Size(0x62, 0x11);
            this.chkFuko.TabIndex = 6;
            this.chkFuko.Text = "Komparator Ein";
            this.chkFuko.UseVisualStyleBackColor = true;
            this.chkFuko.CheckedChanged += new EventHandler(this.chkFuko_CheckedChanged);
            this.labAngr.AutoSize = true;
            this.labAngr.Location = new System.Drawing.Point(3, 10);
            this.labAngr.Name = "labAngr";
            this.labAngr.Size = new System.Drawing.Size(0x60, 13);
            this.labAngr.TabIndex = 7;
            this.labAngr.Text = "Anzahl Grenzwerte";
            this.labGrko0.AutoSize = true;
            this.labGrko0.Location = new System.Drawing.Point(3, 0x3f);
            this.labGrko0.Name = "labGrko0";
            this.labGrko0.Size = new System.Drawing.Size(70, 13);
            this.labGrko0.TabIndex = 8;
            this.labGrko0.Text = "Grenzwert <<";
            this.labFeko.AutoSize = true;
            this.labFeko.Location = new System.Drawing.Point(3, 0x25);
            this.labFeko.Name = "labFeko";
            this.labFeko.Size = new System.Drawing.Size(0x44, 13);
            this.labFeko.TabIndex = 0x13;
            this.labFeko.Text = "Wenn Fehler";
            this.cboFeko.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFeko.FormattingEnabled = true;
            this.cboFeko.Items.AddRange(new object[] { "Keine", ">" });
            this.cboFeko.Location = new System.Drawing.Point(0x95, 0x22);
            this.cboFeko.Name = "cboFeko";
            this.cboFeko.Size = new System.Drawing.Size(0x6a, 0x15);
            this.cboFeko.TabIndex = 0x12;
            this.labGrko1.AutoSize = true;
            this.labGrko1.Location = new System.Drawing.Point(3, 0x59);
            this.labGrko1.Name = "labGrko1";
            this.labGrko1.Size = new System.Drawing.Size(0x40, 13);
            this.labGrko1.TabIndex = 0x16;
            this.labGrko1.Text = "Grenzwert <";
            this.numGrko1.DecimalPlaces = 6;
            this.numGrko1.DisableMousewheelScrolling = true;
            this.numGrko1.FloatValue = 0f;
            this.numGrko1.IntValue = 0;
            this.numGrko1.Location = new System.Drawing.Point(0x95, 0x59);
            bits = new int[4];
            bits[0] = 0x98967f;
            this.numGrko1.Maximum = new decimal(bits);
            this.numGrko1.Name = "numGrko1";
            this.numGrko1.Size = new System.Drawing.Size(0x6a, 20);
            this.numGrko1.TabIndex = 0x15;
            this.numGrko1.Value = new decimal(new int[4]);
            this.labGrkoUnit1.AutoSize = true;
            this.labGrkoUnit1.Location = new System.Drawing.Point(0x101, 0x5b);
            this.labGrkoUnit1.Name = "labGrkoUnit1";
            this.labGrkoUnit1.Size = new System.Drawing.Size(0x27, 13);
            this.labGrkoUnit1.TabIndex = 20;
            this.labGrkoUnit1.Text = "Einheit";
            this.labGrko2.AutoSize = true;
            this.labGrko2.Location = new System.Drawing.Point(3, 0x73);
            this.labGrko2.Name = "labGrko2";
            this.labGrko2.Size = new System.Drawing.Size(0x40, 13);
            this.labGrko2.TabIndex = 0x19;
            this.labGrko2.Text = "Grenzwert >";
            this.numGrko2.DecimalPlaces = 6;
            this.numGrko2.DisableMousewheelScrolling = true;
            this.numGrko2.FloatValue = 0f;
            this.numGrko2.IntValue = 0;
            this.numGrko2.Location = new System.Drawing.Point(0x95, 0x73);
            bits = new int[4];
            bits[0] = 0x98967f;
            this.numGrko2.Maximum = new decimal(bits);
            this.numGrko2.Name = "numGrko2";
            this.numGrko2.Size = new System.Drawing.Size(0x6a, 20);
            this.numGrko2.TabIndex = 0x18;
            this.numGrko2.Value = new decimal(new int[4]);
            this.labGrkoUnit2.AutoSize = true;
            this.labGrkoUnit2.Location = new System.Drawing.Point(0x101, 0x75);
            this.labGrkoUnit2.Name = "labGrkoUnit2";
            this.labGrkoUnit2.Size = new System.Drawing.Size(0x27, 13);
            this.labGrkoUnit2.TabIndex = 0x17;
            this.labGrkoUnit2.Text = "Einheit";
            this.labGrko3.AutoSize = true;
            this.labGrko3.Location = new System.Drawing.Point(3, 0x8d);
            this.labGrko3.Name = "labGrko3";
            this.labGrko3.Size = new System.Drawing.Size(70, 13);
            this.labGrko3.TabIndex = 0x1c;
            this.labGrko3.Text = "Grenzwert >>";
            this.numGrko3.DecimalPlaces = 6;
            this.numGrko3.DisableMousewheelScrolling = true;
            this.numGrko3.FloatValue = 0f;
            this.numGrko3.IntValue = 0;
            this.numGrko3.Location = new System.Drawing.Point(0x95, 0x8d);
            bits = new int[4];
            bits[0] = 0x98967f;
            this.numGrko3.Maximum = new decimal(bits);
            this.numGrko3.Name = "numGrko3";
            this.numGrko3.Size = new System.Drawing.Size(0x6a, 20);
            this.numGrko3.TabIndex = 0x1b;
            this.numGrko3.Value = new decimal(new int[4]);
            this.labGrkoUnit3.AutoSize = true;
            this.labGrkoUnit3.Location = new System.Drawing.Point(0x101, 0x8f);
            this.labGrkoUnit3.Name = "labGrkoUnit3";
            this.labGrkoUnit3.Size = new System.Drawing.Size(0x27, 13);
            this.labGrkoUnit3.TabIndex = 0x1a;
            this.labGrkoUnit3.Text = "Einheit";
            this.panComparator.Controls.Add(this.labAngr);
            this.panComparator.Controls.Add(this.labGrko3);
            this.panComparator.Controls.Add(this.labGrkoUnit0);
            this.panComparator.Controls.Add(this.numGrko3);
            this.panComparator.Controls.Add(this.cboAngr);
            this.panComparator.Controls.Add(this.labGrkoUnit3);
            this.panComparator.Controls.Add(this.numGrko0);
            this.panComparator.Controls.Add(this.labGrko2);
            this.panComparator.Controls.Add(this.labGrko0);
            this.panComparator.Controls.Add(this.numGrko2);
            this.panComparator.Controls.Add(this.cboFeko);
            this.panComparator.Controls.Add(this.labGrkoUnit2);
            this.panComparator.Controls.Add(this.labFeko);
            this.panComparator.Controls.Add(this.labGrko1);
            this.panComparator.Controls.Add(this.labGrkoUnit1);
            this.panComparator.Controls.Add(this.numGrko1);
            this.panComparator.Location = new System.Drawing.Point(0x19, 0x1a);
            this.panComparator.Name = "panComparator";
            this.panComparator.Size = new System.Drawing.Size(0x1a3, 0xb6);
            this.panComparator.TabIndex = 0x1d;
            base.Controls.Add(this.panComparator);
            base.Controls.Add(this.chkFuko);
            base.Name = "uctrl2311ParamProgram_Comparator";
            base.Size = new System.Drawing.Size(0x1ce, 0xd3);
            this.Load += new EventHandler(this.uctrl2311ParamProgram_Comparator_Load);
            this.numGrko0.EndInit();
            this.numGrko1.EndInit();
            this.numGrko2.EndInit();
            this.numGrko3.EndInit();
            this.panComparator.ResumeLayout(false);
            this.panComparator.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, so calling it with no
        /// subscribers does nothing.
        /// </summary>
        public void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// The outer limit rows (controls 0 and 3) are enabled only for the second count entry. For
        /// example, SelectedIndex 0 or -1 leaves only the two middle limits editable, while index 1
        /// enables all four.
        /// </summary>
        private void UpdateEnabled()
        {
            // Turning the checkbox off disables the whole panel, whatever the count selection is.
            this.panComparator.Enabled = this.chkFuko.Checked;
            this.numGrko0.Enabled = this.cboAngr.SelectedIndex == 1;
            this.labGrko0.Enabled = this.cboAngr.SelectedIndex == 1;
            this.labGrkoUnit0.Enabled = this.cboAngr.SelectedIndex == 1;
            this.numGrko3.Enabled = this.cboAngr.SelectedIndex == 1;
            this.labGrko3.Enabled = this.cboAngr.SelectedIndex == 1;
            this.labGrkoUnit3.Enabled = this.cboAngr.SelectedIndex == 1;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
