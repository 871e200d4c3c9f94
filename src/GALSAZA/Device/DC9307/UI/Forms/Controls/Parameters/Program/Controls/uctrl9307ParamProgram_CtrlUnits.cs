/*
 * Shows one channel's unit choice in a drop-down and binds it to a parameter source. The unit list
 * is built once from the first non-null DeviceUnits value, and each entry's value is its position
 * in that list. Any later DeviceUnits value only renames the first three entries. AddViewBindings
 * maps ChanelNumber to X, Y1 or Y2 and binds the combo's SelectedValue to the matching EINH_
 * member. It also binds three labels to BEIN_0, BEIN_1 and BEIN_2.
 */
using System.ComponentModel;
using System.Windows.Forms;

using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using MeldaTra.UI.Binding;
    using MeldaTra.UI.Parameters;

    using DCResources = GALSAZA.Device.DC9307.Properties.Resources;

    public partial class uctrl9307ParamProgram_CtrlUnits : CBCUParameterBindingUserControl, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Holds combo entries with values 0 to n-1. It stays null until DeviceUnits first gets a
        /// non-null array, which the constructor does.
        /// </summary>
        private List<BCUIComboBoxItem<int>> _unitList;

        #endregion

        #region Constructors and Destructors

        public uctrl9307ParamProgram_CtrlUnits()
            : base()
        {
            // Must run before DeviceUnits is set, because the setter fills cboEINH and cboEINH is
            // created here.
            this.InitializeComponent();

            // Default list of 13 units. Building _unitList here sends later bound values down the
            // rename path, which reads indices 0 to 2 and so needs at least three entries.
            this.DeviceUnits = new[]
                {
                    "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms"
                };
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Chooses which channel AddViewBindings binds; only 0, 1 and 2 are accepted, and any other
        /// value throws there.
        /// </summary>
        public int ChanelNumber { get; set; }

        [Bindable(true)]
        public string[] DeviceUnits
        {
            // Reading always gives null, so the binding never gets a value back from this
            // property.
            get => null;

            set
            {
                // The first non-null array builds the list. Any later non-null array only relabels
                // entries 0 to 2, so everything past index 2 is ignored. A null value does nothing
                // in either state.
                bool translationNeeded = this._unitList == null && value != null;
                if (translationNeeded)
                {
                    this.CreateUnitDataSource(value);
                }
                else if (value != null)
                {
                    // update the user defined units (X, Y1, Y2)
                    this.UpdateInternalUserDefinedUnit(0, value[0]);
                    this.UpdateInternalUserDefinedUnit(1, value[1]);
                    this.UpdateInternalUserDefinedUnit(2, value[2]);
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        private void uctrl9307ParamProgram_CtrlUnits_Load(object sender, EventArgs e)
        {
            // UpdateLanguageUI runs only when Assembly.GetEntryAssembly() returns an assembly.
            if (Assembly.GetEntryAssembly() == null) return;

            this.UpdateLanguageUI();
        }

        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // A null parent falls back to this control as the binding owner.
            if (parent == null) parent = this;

            string component;
            // For example, ChanelNumber 1 gives "Y1", so the combo binds to EINH_Y1.
            switch (this.ChanelNumber)
            {
                case 0:
                    component = "X";
                    break;
                case 1:
                    component = "Y1";
                    break;
                case 2:
                    component = "Y2";
                    break;
                default:
                    throw new NotSupportedException("Chanel Nr " + this.ChanelNumber);
            }

            // DataSourceUpdateMode.Never means the source pushes unit names into DeviceUnits and
            // nothing is written back.
            bindingDictonary.Add(parent, "DeviceUnits", "DeviceUnits", DataSourceUpdateMode.Never, this);
            bindingDictonary.Add(parent, "BEIN_0", "Text", DataSourceUpdateMode.Never, this.labX);
            bindingDictonary.Add(parent, "BEIN_1", "Text", DataSourceUpdateMode.Never, this.labY1);
            bindingDictonary.Add(parent, "BEIN_2", "Text", DataSourceUpdateMode.Never, this.labY2);

            var datamemberUnit = $"EINH_{component}";

            // This is the only binding that writes back: a new selection stores the item's Value,
            // the unit index, in EINH_<component> as soon as SelectedValue changes.
            bindingDictonary.Add(
                parent,
                datamemberUnit,
                "SelectedValue",
                DataSourceUpdateMode.OnPropertyChanged,
                this.cboEINH);
        }

        #endregion

        #region Methods

        /// <summary>
        /// For example, ["mm", "N"] gives items (0, "mm") and (1, "N"), so the stored parameter is
        /// the position in this list and not the unit text.
        /// </summary>
        private void CreateUnitDataSource(IEnumerable<string> unitsFromDevice)
        {
            int counter = 0;
            this._unitList = new List<BCUIComboBoxItem<int>>();

            foreach (var unit in unitsFromDevice)
            {
                this._unitList.Add(new BCUIComboBoxItem<int>(counter, unit));
                counter++;
            }

            // ValueMember and DisplayMember name the item's Value and Text properties, so
            // SelectedValue yields the int index.
            this.cboEINH.DataSource = this._unitList;
            this.cboEINH.ValueMember = "Value";
            this.cboEINH.DisplayMember = "Text";
        }

        private void UpdateInternalUserDefinedUnit(int pointer, string value)
        {
            // Unchanged text is skipped, so the combo is refreshed only when a name really
            // differs.
            if (this._unitList[pointer].Text != value)
            {
                this._unitList[pointer].Text = value;

                // to refresh display
                this.cboEINH.RefreshItem(pointer);
            }
        }

        protected override void UpdateLanguageUI()
        {
            // Suspending and resuming layout groups the label change into one layout pass.
            this.SuspendLayout();

            this.labEINH.Text = DCResources.Unit;

            this.ResumeLayout();
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string info)
        {
            // Copying the delegate to a local makes the null check and the call use the same
            // handler list, even if a subscriber detaches in between.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    partial class uctrl9307ParamProgram_CtrlUnits
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal; the base class is always
            // called.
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
            this.labEINH = new System.Windows.Forms.Label();
            this.labX = new System.Windows.Forms.Label();
            this.labY1 = new System.Windows.Forms.Label();
            this.labY2 = new System.Windows.Forms.Label();
            this.cboEINH = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labEINH
            // 
            this.labEINH.AutoSize = true;
            this.labEINH.Location = new System.Drawing.Point(2, 3);
            this.labEINH.Name = "labEINH";
            this.labEINH.Size = new System.Drawing.Size(39, 13);
            this.labEINH.TabIndex = 1;
            this.labEINH.Text = "Einheit";
            // 
            // labX
            // 
            this.labX.AutoSize = true;
            this.labX.ForeColor = System.Drawing.Color.Red;
            this.labX.Location = new System.Drawing.Point(142, 33);
            this.labX.Name = "labX";
            this.labX.Size = new System.Drawing.Size(28, 13);
            this.labX.TabIndex = 2;
            this.labX.Text = "labX";
            // 
            // labY1
            // 
            this.labY1.AutoSize = true;
            this.labY1.ForeColor = System.Drawing.Color.Red;
            this.labY1.Location = new System.Drawing.Point(176, 33);
            this.labY1.Name = "labY1";
            this.labY1.Size = new System.Drawing.Size(34, 13);
            this.labY1.TabIndex = 3;
            this.labY1.Text = "labY1";
            // 
            // labY2
            // 
            this.labY2.AutoSize = true;
            this.labY2.ForeColor = System.Drawing.Color.Red;
            this.labY2.Location = new System.Drawing.Point(142, 46);
            this.labY2.Name = "labY2";
            this.labY2.Size = new System.Drawing.Size(34, 13);
            this.labY2.TabIndex = 4;
            this.labY2.Text = "labY2";
            // 
            // cboEINH
            // 
            this.cboEINH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEINH.FormattingEnabled = true;
            this.cboEINH.Items.AddRange(new object[] {"aaaa",
            "bbbb",
            "cccc",
            "mm",
            "N",
            "kN",
            "Nm",
            "Ncm",
            "grd",
            "bar",
            "V",
            "s",
            "ms"});
            this.cboEINH.Location = new System.Drawing.Point(175, 0);
            this.cboEINH.Name = "cboEINH";
            this.cboEINH.Size = new System.Drawing.Size(110, 21);
            this.cboEINH.TabIndex = 0;
            // 
            // uctrl9307ParamProgram_CtrlUnits
            // 
            this.Controls.Add(this.labY2);
            this.Controls.Add(this.labY1);
            this.Controls.Add(this.labX);
            this.Controls.Add(this.labEINH);
            this.Controls.Add(this.cboEINH);
            this.Name = "uctrl9307ParamProgram_CtrlUnits";
            this.Size = new System.Drawing.Size(289, 25);
            this.Load += new System.EventHandler(this.uctrl9307ParamProgram_CtrlUnits_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The drop-down is filled from _unitList by CreateUnitDataSource.
        /// </summary>
        private ComboBoxEx cboEINH;
        private Label labX;
        private Label labY1;
        private Label labY2;
        public Label labEINH;
    }
}
