/*
 * Edits three evaluation windows, each on its own tab page that holds a
 * uctrl9310ParamProgram_CtrlWindowData. AddViewBindings runs once over the pages and binds each
 * window's type combo boxes, X/Y limit inputs, increments and unit labels to parameters with the
 * window number in their names. BindingActiv is passed on to the tab control. SetTabPageBoldState
 * maps an FTYP parameter name to its tab page so that page's caption can be shown in bold.
 */
using MeldaTra.UI.Parameters;
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Controls.TabControl;
using MeldaTra.UI.Binding;
using GALSAZA.Device.DC9310.Parameter;
using MeldaTra.UI.Controls.ComboBoxes;
using System.Reflection;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    public class uctrl9310ParamProgram_CtrlWindowTabs : CBCUParameterBindingUserControl
    {
        internal TabControlWithBindingAndBoldText tabEvaluationWindow;
        private TabPageWithBoldProperty tabWindow1;
        public uctrl9310ParamProgram_CtrlWindowData uctrlWindowData1;
        private TabPageWithBoldProperty tabWindow2;
        public uctrl9310ParamProgram_CtrlWindowData uctrlWindowData2;
        private TabPageWithBoldProperty tabWindow3;
        public uctrl9310ParamProgram_CtrlWindowData uctrlWindowData3;
        private System.ComponentModel.IContainer components = null;

        public uctrl9310ParamProgram_CtrlWindowTabs()
        {
            InitializeComponent();
        }


        private void uctrl9310ParamProgram_CtrlWindowTabs_Load(object sender, EventArgs e)
        {
            // When no entry assembly is found, UpdateLanguageUI is not called.
            if (Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }

        /// <summary>
        /// The value is forwarded to tabEvaluationWindow so the tab control's binding state stays
        /// in step with this control.
        /// </summary>
        public override bool BindingActiv
        {
            get => base.BindingActiv;

            set
            {
                // Setting the current value again does nothing, so the tab control is not touched.
                if (base.BindingActiv == value) return;

                base.BindingActiv = value;
                tabEvaluationWindow.BindingActiv = value;
            }
        }
        /// <summary>
        /// The three list sources are fetched once and reused for every window.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            var ftypDataSource = DC9310ParameterUIPrintDataListFactory.GetFtypDataList();
            var feinDataSource = DC9310ParameterUIPrintDataListFactory.GetFeinDataList();
            var fausDataSource = DC9310ParameterUIPrintDataListFactory.GetFausDataList();

            for (int i = 1; i <= 3; i++)
            {
                // i runs from 1 to 3 and selects page i-1. This relies on the window data control
                // being the first child of each page, as InitializeComponent adds it. If it is
                // not, the cast gives null and the following calls throw.
                uctrl9310ParamProgram_CtrlWindowData ctrl = tabEvaluationWindow.TabPages[i - 1].Controls[0] as uctrl9310ParamProgram_CtrlWindowData;

                // Both X limit inputs take their step from one key and both Y inputs from another.
                // For example, for i = 2 the key is "Window02XIncrementValue". Every binding here
                // targets the property name "Increment".
                bindingDictonary.Add(ctrl, $"Window{i:00}XIncrementValue", nameof(ctrl.numFGRZ_Xmin.Increment), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Xmin);
                bindingDictonary.Add(ctrl, $"Window{i:00}XIncrementValue", nameof(ctrl.numFGRZ_Xmin.Increment), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Xmax);
                bindingDictonary.Add(ctrl, $"Window{i:00}YIncrementValue", nameof(ctrl.numFGRZ_Xmin.Increment), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Ymin);
                bindingDictonary.Add(ctrl, $"Window{i:00}YIncrementValue", nameof(ctrl.numFGRZ_Xmin.Increment), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Ymax);

                // Each window's combo box is given its own ToArray() result instead of the shared
                // source object.
                ctrl.cboFtyp.SetDataSource(ftypDataSource.ToArray());
                ctrl.cboFein.SetDataSource(feinDataSource.ToArray());
                ctrl.cboFaus.SetDataSource(fausDataSource.ToArray());

                // For i = 3 the keys are "FTYP_03", "FEIN_03" and "FAUS_03". SetTabPageBoldState
                // expects the FTYP form.
                bindingDictonary.Add(ctrl, $"FTYP_{i:00}", nameof(ctrl.cboFtyp.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, ctrl.cboFtyp);
                bindingDictonary.Add(ctrl, $"FEIN_{i:00}", nameof(ctrl.cboFein.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, ctrl.cboFein);
                bindingDictonary.Add(ctrl, $"FAUS_{i:00}", nameof(ctrl.cboFaus.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, ctrl.cboFaus);

                // Limits use per-window keys such as "FGRZ_01_Xmin". The unit labels bind to
                // "EinheitX" or "EinheitY" without a window number, so all three windows show the
                // same units.
                bindingDictonary.Add(ctrl, $"FGRZ_{i:00}_Xmin", nameof(ctrl.numFGRZ_Xmin.Value), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Xmin);
                // DataSourceUpdateMode.Never keeps the unit labels display-only, so a label's text
                // is never written back to the parameter.
                bindingDictonary.Add(ctrl, $"EinheitX", nameof(ctrl.labFGRZ_XminUnit.Text), DataSourceUpdateMode.Never, ctrl.labFGRZ_XminUnit);
                bindingDictonary.Add(ctrl, $"FGRZ_{i:00}_Xmax", nameof(ctrl.numFGRZ_Xmax.Value), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Xmax);
                bindingDictonary.Add(ctrl, $"EinheitX", nameof(ctrl.labFGRZ_XminUnit.Text), DataSourceUpdateMode.Never, ctrl.labFGRZ_XmaxUnit);
                bindingDictonary.Add(ctrl, $"FGRZ_{i:00}_Ymin", nameof(ctrl.numFGRZ_Ymin.Value), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Ymin);
                bindingDictonary.Add(ctrl, $"EinheitY", nameof(ctrl.labFGRZ_XminUnit.Text), DataSourceUpdateMode.Never, ctrl.labFGRZ_YminUnit);
                bindingDictonary.Add(ctrl, $"FGRZ_{i:00}_Ymax", nameof(ctrl.numFGRZ_Ymax.Value), DataSourceUpdateMode.OnPropertyChanged, ctrl.numFGRZ_Ymax);
                bindingDictonary.Add(ctrl, $"EinheitY", nameof(ctrl.labFGRZ_XminUnit.Text), DataSourceUpdateMode.Never, ctrl.labFGRZ_YmaxUnit);
            }
        }

        /// <summary>
        /// Example: "FTYP_02" becomes "02", then 2, which selects the second tab page.
        /// </summary>
        internal void SetTabPageBoldState(string propertyName, bool bold)
        {
            // A name that is not a number once "FTYP_" is removed makes int.Parse throw. An index
            // outside 1 to 3 makes the TabPages indexer throw.
            string name = propertyName.Replace("FTYP_", "");
            int index = int.Parse(name);

            // A page that is not a TabPageWithBoldProperty is left unchanged.
            if (!(tabEvaluationWindow.TabPages[index - 1] is TabPageWithBoldProperty page)) return;

            page.Bold = bold;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tabEvaluationWindow = new TabControlWithBindingAndBoldText();
            tabWindow1 = new TabPageWithBoldProperty();
            uctrlWindowData1 = new uctrl9310ParamProgram_CtrlWindowData();
            tabWindow2 = new TabPageWithBoldProperty();
            uctrlWindowData2 = new uctrl9310ParamProgram_CtrlWindowData();
            tabWindow3 = new TabPageWithBoldProperty();
            uctrlWindowData3 = new uctrl9310ParamProgram_CtrlWindowData();
            tabEvaluationWindow.SuspendLayout();
            tabWindow1.SuspendLayout();
            tabWindow2.SuspendLayout();
            tabWindow3.SuspendLayout();
            SuspendLayout();
            // 
            // tabEvaluationWindow
            // 
            tabEvaluationWindow.Controls.Add(tabWindow1);
            tabEvaluationWindow.Controls.Add(tabWindow2);
            tabEvaluationWindow.Controls.Add(tabWindow3);
            tabEvaluationWindow.Dock = DockStyle.Fill;
            tabEvaluationWindow.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabEvaluationWindow.ItemSize = new Size(30, 20);
            tabEvaluationWindow.Location = new Point(0, 0);
            tabEvaluationWindow.Name = "tabEvaluationWindow";
            tabEvaluationWindow.SelectedIndex = 0;
            tabEvaluationWindow.Size = new Size(411, 814);
            tabEvaluationWindow.SizeMode = TabSizeMode.Fixed;
            tabEvaluationWindow.TabIndex = 4;
            // 
            // tabWindow1
            // 
            tabWindow1.Controls.Add(uctrlWindowData1);
            tabWindow1.Location = new Point(4, 24);
            tabWindow1.Name = "tabWindow1";
            tabWindow1.Padding = new Padding(3);
            tabWindow1.Size = new Size(403, 786);
            tabWindow1.TabIndex = 0;
            tabWindow1.Text = "1";
            tabWindow1.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData1
            // 
            uctrlWindowData1.AutoScroll = true;
            uctrlWindowData1.BindingActiv = false;
            uctrlWindowData1.Dock = DockStyle.Fill;
            uctrlWindowData1.Location = new Point(3, 3);
            uctrlWindowData1.Name = "uctrlWindowData1";
            uctrlWindowData1.Size = new Size(397, 780);
            uctrlWindowData1.TabIndex = 0;
            // 
            // tabWindow2
            // 
            tabWindow2.Controls.Add(uctrlWindowData2);
            tabWindow2.Location = new Point(4, 24);
            tabWindow2.Name = "tabWindow2";
            tabWindow2.Padding = new Padding(3);
            tabWindow2.Size = new Size(403, 786);
            tabWindow2.TabIndex = 1;
            tabWindow2.Text = "2";
            tabWindow2.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData2
            // 
            uctrlWindowData2.AutoScroll = true;
            uctrlWindowData2.BindingActiv = false;
            uctrlWindowData2.Dock = DockStyle.Fill;
            uctrlWindowData2.Location = new Point(3, 3);
            uctrlWindowData2.Name = "uctrlWindowData2";
            uctrlWindowData2.Size = new Size(397, 780);
            uctrlWindowData2.TabIndex = 1;
            // 
            // tabWindow3
            // 
            tabWindow3.Controls.Add(uctrlWindowData3);
            tabWindow3.Location = new Point(4, 24);
            tabWindow3.Name = "tabWindow3";
            tabWindow3.Padding = new Padding(3);
            tabWindow3.Size = new Size(403, 786);
            tabWindow3.TabIndex = 2;
            tabWindow3.Text = "3";
            tabWindow3.UseVisualStyleBackColor = true;
            // 
            // uctrlWindowData3
            // 
            uctrlWindowData3.AutoScroll = true;
            uctrlWindowData3.BindingActiv = false;
            uctrlWindowData3.Dock = DockStyle.Fill;
            uctrlWindowData3.Location = new Point(3, 3);
            uctrlWindowData3.Name = "uctrlWindowData3";
            uctrlWindowData3.Size = new Size(397, 780);
            uctrlWindowData3.TabIndex = 1;
            // 
            // uctrl9310ParamProgram_CtrlWindowTabs
            // 
            Controls.Add(tabEvaluationWindow);
            Name = "uctrl9310ParamProgram_CtrlWindowTabs";
            Size = new Size(411, 814);
            Load += new EventHandler(uctrl9310ParamProgram_CtrlWindowTabs_Load);
            tabEvaluationWindow.ResumeLayout(false);
            tabWindow1.ResumeLayout(false);
            tabWindow2.ResumeLayout(false);
            tabWindow3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
