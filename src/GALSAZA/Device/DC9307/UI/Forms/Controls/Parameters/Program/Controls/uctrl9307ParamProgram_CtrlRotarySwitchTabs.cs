/*
 * Shows two tabbed copies of one rotary switch data panel and binds each copy's inputs to its own
 * set of parameter properties. The constructor must run first, because InitializeComponent creates
 * the tab control, both tab pages and both panels, and every other member dereferences them.
 * AddViewBindings then registers each checkbox, numeric field and picklist of panel 1 against
 * names ending in _1, and those of panel 2 against names ending in _2, through the dictionary the
 * caller passes in. The BindingActiv override forwards the flag to the tab control, and
 * SetTabPageBoldState lets a caller bold a tab header by parameter name.
 */
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Controls.TabControl;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls {

    /// <summary>
    /// A binding user control whose two tab pages each hold one rotary switch panel, so that the
    /// two switches share one layout but not their data.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlRotarySwitchTabs : CBCUParameterBindingUserControl {
        /// <summary>
        /// Header page for switch 1, labelled "1"; SetTabPageBoldState changes its Bold flag for
        /// "DSST_1".
        /// </summary>
        private TabPageWithBoldProperty tabRotarySwitch1;
        /// <summary>
        /// Header page for switch 2, labelled "2"; SetTabPageBoldState changes its Bold flag for
        /// "DSST_2".
        /// </summary>
        private TabPageWithBoldProperty tabRotarySwitch2;
        /// <summary>
        /// Panel on tab 1; AddViewBindings binds its child controls to the _1 parameter names.
        /// </summary>
        private uctrl9307ParamProgram_CtrlRotarySwitchData uctrlRotarySwitchData1;

        /// <summary>
        /// Panel on tab 2; AddViewBindings binds its child controls to the _2 parameter names.
        /// </summary>
        public uctrl9307ParamProgram_CtrlRotarySwitchData uctrlRotarySwitchData2;
        /// <summary>
        /// Tab control that fills this control and holds both pages; it is the only child that the
        /// BindingActiv setter updates.
        /// </summary>
        public TabControlWithBindingAndBoldText tabEvaluationWindow;

        /// <summary>
        /// InitializeComponent never assigns this field, so the null check in Dispose is what keeps
        /// Dispose from touching it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Builds the child controls. AddViewBindings and the BindingActiv setter read fields that
        /// stay null until this call runs.
        /// </summary>
        public uctrl9307ParamProgram_CtrlRotarySwitchTabs() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The getter returns the base value. The setter updates the base first and then the tab
        /// control, so both hold the same flag.
        /// </summary>
        public override Boolean BindingActiv {
            get { return base.BindingActiv; }
            set {
                // Setting the current value again returns early, so setting true twice forwards to
                // the tab control only once.
                if (base.BindingActiv == value) return;
                base.BindingActiv = value;

                // Only the tab control is updated here; the two data panels keep the BindingActiv
                // value they were given in InitializeComponent unless something else sets it.
                this.tabEvaluationWindow.BindingActiv = value;
            }
        }

        #endregion Constructor

        /// <summary>
        /// Each Add call names the panel that owns the control, a parameter property, the control
        /// property it maps to (Checked, Value, Text or SelectedValue), a WinForms update mode and
        /// the control itself. OnPropertyChanged writes each edit back to the source as it happens;
        /// Never only shows the source value, which is why every unit label uses it.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent) {
            // The three picklist item lists are fetched once and serve both panels.
            var cboDkabDataList = DC9307ParameterUIPrintDataListFactory.GetDkabDataList();
            var cboDkanDataList = DC9307ParameterUIPrintDataListFactory.GetDkanDataList();
            var cboDdurDataList = DC9307ParameterUIPrintDataListFactory.GetDdurDataList();

            // Switch 1 block: every editable parameter name here ends in _1 or contains _1_.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DSST_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.chkDSST });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DGRZ_1_XMin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDGRZ_Xmin });
            // X unit labels on both tabs bind to the single EinheitX property, so both tabs always
            // show the same X unit.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDGRZ_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DGRZ_1_XMax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDGRZ_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDGRZ_XmaxUnit });

            // Each picklist gets its own array copied from the shared list, so the two tabs never
            // share one items array and a selection in one tab cannot move the other.
            this.uctrlRotarySwitchData1.cboDDUR.SetDataSource(cboDdurDataList.ToArray());
            // The items are loaded before the SelectedValue binding is added, so the bound value
            // already has an item it can match when the binding first pushes it.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DDUR_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.cboDDUR });

            this.uctrlRotarySwitchData1.cboDKAB.SetDataSource(cboDkabDataList.ToArray());
            // Same order as DDUR: load the items, then bind SelectedValue.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DKAB_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.cboDKAB });

            this.uctrlRotarySwitchData1.cboDKAN.SetDataSource(cboDkanDataList.ToArray());
            // Same order as DDUR: load the items, then bind SelectedValue.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DKAN_1", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.cboDKAN });

            // DAGI and DAGA have no unit label, unlike the range fields that follow.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DAGI_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDAGI });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DAGA_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDAGA });

            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYGI_1_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYGI_Ymin });
            // Y unit labels bind to a per-switch property, RotarySwitch1_YUnit, so tab 1 can show
            // a different Y unit from tab 2.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYGI_YminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYGI_1_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYGI_Ymax });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYGI_YmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYGA_1_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYGA_Ymin });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYGA_YminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYGA_1_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYGA_Ymax });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYGA_YmaxUnit });

            // DYDI and DYDA take single values, so each has one unit label instead of a min and
            // max pair.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYDI_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYDI });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYDI_Unit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYDA_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYDA });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYDA_Unit });

            // The DXGI and DXGA ranges follow the same pattern as DGRZ, with min and max values
            // each paired with an EinheitX label.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DXGI_1_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDXGI_Xmin });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDXGI_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DXGI_1_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDXGI_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDXGI_XmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DXGA_1_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDXGA_Xmin });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDXGA_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DXGA_1_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDXGA_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDXGA_XmaxUnit });

            // DYHY is one value with its own Y unit label.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DYHY_1", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.numDYHY });
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "RotarySwitch1_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData1.labDYHY_Unit });

            // Last binding for switch 1. The switch 2 block below repeats the same sequence with
            // _2 names, so a change to one block has to be mirrored in the other.
            bindingDictonary.Add(this.uctrlRotarySwitchData1, "DBEW_1", "Checked", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData1.chkDBEW });

            // Switch 2 block: same controls, the panel of tab 2, and names ending in _2 or
            // containing _2_.
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DSST_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.chkDSST });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DGRZ_2_XMin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDGRZ_Xmin });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDGRZ_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DGRZ_2_XMax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDGRZ_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDGRZ_XmaxUnit });

            // Tab 2 loads its own copies of the same three lists before binding SelectedValue, in
            // the same order as tab 1.
            this.uctrlRotarySwitchData2.cboDDUR.SetDataSource(cboDdurDataList.ToArray());
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DDUR_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.cboDDUR });

            this.uctrlRotarySwitchData2.cboDKAB.SetDataSource(cboDkabDataList.ToArray());
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DKAB_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.cboDKAB });

            this.uctrlRotarySwitchData2.cboDKAN.SetDataSource(cboDkanDataList.ToArray());
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DKAN_2", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.cboDKAN });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DAGI_2", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDAGI });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DAGA_2", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDAGA });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYGI_2_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYGI_Ymin });
            // Tab 2's Y labels read RotarySwitch2_YUnit instead of RotarySwitch1_YUnit.
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYGI_YminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYGI_2_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYGI_Ymax });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYGI_YmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYGA_2_Ymin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYGA_Ymin });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYGA_YminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYGA_2_Ymax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYGA_Ymax });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYGA_YmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYDI_2", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYDI });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYDI_Unit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYDA_2", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYDA });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYDA_Unit });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DXGI_2_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDXGI_Xmin });
            // EinheitX again, so tab 2's X unit labels show the same value as tab 1's.
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDXGI_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DXGI_2_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDXGI_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDXGI_XmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DXGA_2_Xmin", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDXGA_Xmin });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDXGA_XminUnit });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DXGA_2_Xmax", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDXGA_Xmax });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "EinheitX", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDXGA_XmaxUnit });

            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DYHY_2", "Value", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.numDYHY });
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "RotarySwitch2_YUnit", "Text", DataSourceUpdateMode.Never, new Control[] { this.uctrlRotarySwitchData2.labDYHY_Unit });

            // Final registration; the dictionary now holds the full set of bindings for both
            // panels.
            bindingDictonary.Add(this.uctrlRotarySwitchData2, "DBEW_2", "Checked", DataSourceUpdateMode.OnPropertyChanged, new Control[] { this.uctrlRotarySwitchData2.chkDBEW });
        }

        /// <summary>
        /// Only "DSST_1" and "DSST_2" have an effect. Any other name, including null, matches no
        /// case and changes nothing. For example, ("DSST_2", true) bolds the header of tab "2" and
        /// leaves tab "1" as it was.
        /// </summary>
        internal void SetTabPageBoldState(String propName, Boolean bold) {
            switch (propName) {
                case "DSST_1":
                    tabRotarySwitch1.Bold = bold;
                    break;

                case "DSST_2":
                    tabRotarySwitch2.Bold = bold;
                    break;
            }
        }

        #region UserControl stuff
        /// <summary>
        /// Disposes components only during explicit disposal and when the field is set, then always
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tab control and both pages, puts one docked, auto-scrolling panel on each
        /// page, and adds the tab control as this control's only child. Layout stays suspended for
        /// all four containers while properties are set and is resumed at the end without forcing
        /// an immediate layout pass. Both panels start with BindingActiv false. The headers are
        /// owner-drawn at a fixed 30 by 20 size, which the bold tab support relies on to draw their
        /// text.
        /// </summary>
        private void InitializeComponent() {
            this.tabEvaluationWindow = new MeldaTra.UI.Controls.TabControl.TabControlWithBindingAndBoldText();
            this.tabRotarySwitch1 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlRotarySwitchData1 = new uctrl9307ParamProgram_CtrlRotarySwitchData();
            this.tabRotarySwitch2 = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctrlRotarySwitchData2 = new uctrl9307ParamProgram_CtrlRotarySwitchData();
            this.tabEvaluationWindow.SuspendLayout();
            this.tabRotarySwitch1.SuspendLayout();
            this.tabRotarySwitch2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            this.tabEvaluationWindow.Controls.Add(this.tabRotarySwitch1);
            this.tabEvaluationWindow.Controls.Add(this.tabRotarySwitch2);
            this.tabEvaluationWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationWindow.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabEvaluationWindow.ItemSize = new System.Drawing.Size(30, 20);
            this.tabEvaluationWindow.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationWindow.Name = "tabEvaluationWindow";
            this.tabEvaluationWindow.SelectedIndex = 0;
            this.tabEvaluationWindow.Size = new System.Drawing.Size(411, 563);
            this.tabEvaluationWindow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabEvaluationWindow.TabIndex = 4;
            // 
            // tabRotarySwitch1
            // 
            this.tabRotarySwitch1.Controls.Add(this.uctrlRotarySwitchData1);
            this.tabRotarySwitch1.Location = new System.Drawing.Point(4, 24);
            this.tabRotarySwitch1.Name = "tabRotarySwitch1";
            this.tabRotarySwitch1.Padding = new System.Windows.Forms.Padding(3);
            this.tabRotarySwitch1.Size = new System.Drawing.Size(403, 535);
            this.tabRotarySwitch1.TabIndex = 0;
            this.tabRotarySwitch1.Text = "1";
            this.tabRotarySwitch1.UseVisualStyleBackColor = true;
            // 
            // uctrlRotarySwitchData1
            // 
            this.uctrlRotarySwitchData1.AutoScroll = true;
            this.uctrlRotarySwitchData1.BindingActiv = false;
            this.uctrlRotarySwitchData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlRotarySwitchData1.Location = new System.Drawing.Point(3, 3);
            this.uctrlRotarySwitchData1.Name = "uctrlRotarySwitchData1";
            this.uctrlRotarySwitchData1.Size = new System.Drawing.Size(397, 529);
            this.uctrlRotarySwitchData1.TabIndex = 0;
            // 
            // tabRotarySwitch2
            // 
            this.tabRotarySwitch2.Controls.Add(this.uctrlRotarySwitchData2);
            this.tabRotarySwitch2.Location = new System.Drawing.Point(4, 25);
            this.tabRotarySwitch2.Name = "tabRotarySwitch2";
            this.tabRotarySwitch2.Padding = new System.Windows.Forms.Padding(3);
            this.tabRotarySwitch2.Size = new System.Drawing.Size(395, 531);
            this.tabRotarySwitch2.TabIndex = 1;
            this.tabRotarySwitch2.Text = "2";
            this.tabRotarySwitch2.UseVisualStyleBackColor = true;
            // 
            // uctrlRotarySwitchData2
            // 
            this.uctrlRotarySwitchData2.AutoScroll = true;
            this.uctrlRotarySwitchData2.BindingActiv = false;
            this.uctrlRotarySwitchData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlRotarySwitchData2.Location = new System.Drawing.Point(3, 3);
            this.uctrlRotarySwitchData2.Name = "uctrlRotarySwitchData2";
            this.uctrlRotarySwitchData2.Size = new System.Drawing.Size(389, 525);
            this.uctrlRotarySwitchData2.TabIndex = 0;
            // 
            // uctrl9307ParamProgram_CtrlRotarySwitchTabs
            // 
            this.Controls.Add(this.tabEvaluationWindow);
            this.Name = "uctrl9307ParamProgram_CtrlRotarySwitchTabs";
            this.Size = new System.Drawing.Size(411, 563);
            this.tabEvaluationWindow.ResumeLayout(false);
            this.tabRotarySwitch1.ResumeLayout(false);
            this.tabRotarySwitch2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
