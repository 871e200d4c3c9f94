/*
 * Edits the INGR and NIOA parameters (labelled with the Graphic and NokPart resources), each shown
 * as a label beside a drop-down list. InitializeComponent builds the layout with German default
 * texts, and on Load those label texts are replaced by localized resource strings. The owning
 * parameter view then calls AddViewBindings, which fills both combo boxes from
 * DC9310ParameterUIPrintDataListFactory and binds each SelectedValue to its parameter on the given
 * parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.BasicSettings
{
    public class uctrl9310ParamBasicSettingsIoNioPresentation : CBCUParameterBindingUserControl
    {
        private Label labINGR;
        private ComboBoxEx cboINGR;
        private ComboBoxEx cboNIOA;
        private Label labNIOA;
        private IContainer components = null;

        public uctrl9310ParamBasicSettingsIoNioPresentation()
        {
            InitializeComponent();
        }

        private void uctrl9310ParamBasicSettingsIoNioPresentation_Load(object sender, EventArgs e)
        {
            // When Assembly.GetEntryAssembly() returns null, the method returns early and the
            // labels keep their German texts from InitializeComponent.
            if (Assembly.GetEntryAssembly() == null) return;

            UpdateLanguageUI();
        }
        /// <summary>
        /// Layout is suspended while both label texts change, so the AutoSize labels are laid out
        /// once.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();

            labINGR.Text = Resources.Graphic;
            labNIOA.Text = Resources.NokPart;

            ResumeLayout();
        }
        /// <summary>
        /// Each combo box is filled before its binding is added, so the bound value can be matched
        /// against existing items.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            cboINGR.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetIngrDataList());
            cboNIOA.SetDataSource(DC9310ParameterUIPrintDataListFactory.GetNioaDataList());

            // OnPropertyChanged writes the choice back to the parameter as soon as the selection
            // changes, not when the control is validated.
            bindingDictonary.Add(parent, "INGR", nameof(cboINGR.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, cboINGR);
            bindingDictonary.Add(parent, "NIOA", nameof(cboNIOA.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, cboNIOA);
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
            labINGR = new Label();
            cboINGR = new ComboBoxEx();
            cboNIOA = new ComboBoxEx();
            labNIOA = new Label();
            SuspendLayout();
            // 
            // labINGR
            // 
            labINGR.AutoSize = true;
            labINGR.Location = new Point(3, 3);
            labINGR.Name = "labINGR";
            labINGR.Size = new Size(35, 13);
            labINGR.TabIndex = 0;
            labINGR.Text = "Grafik";
            // 
            // cboINGR
            // 
            cboINGR.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboINGR.AutoCompleteCustomSource.AddRange(new string[] { "Text", "Smiley" });
            cboINGR.DropDownStyle = ComboBoxStyle.DropDownList;
            cboINGR.FormattingEnabled = true;
            cboINGR.Location = new Point(182, 0);
            cboINGR.Name = "cboINGR";
            cboINGR.Size = new Size(189, 21);
            cboINGR.TabIndex = 1;
            // 
            // cboNIOA
            // 
            cboNIOA.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboNIOA.AutoCompleteCustomSource.AddRange(new string[] { "Prozentual", "Absolut" });
            cboNIOA.DropDownStyle = ComboBoxStyle.DropDownList;
            cboNIOA.FormattingEnabled = true;
            cboNIOA.Location = new Point(182, 29);
            cboNIOA.Name = "cboNIOA";
            cboNIOA.Size = new Size(189, 21);
            cboNIOA.TabIndex = 3;
            // 
            // labNIOA
            // 
            labNIOA.AutoSize = true;
            labNIOA.Location = new Point(3, 32);
            labNIOA.Name = "labNIOA";
            labNIOA.Size = new Size(55, 13);
            labNIOA.TabIndex = 2;
            labNIOA.Text = "NIO-Anteil";
            // 
            // uctrl9310ParamBasicSettingsIoNioPresentation
            // 
            Controls.Add(cboNIOA);
            Controls.Add(labNIOA);
            Controls.Add(cboINGR);
            Controls.Add(labINGR);
            Name = "uctrl9310ParamBasicSettingsIoNioPresentation";
            Size = new Size(375, 63);
            Load += new EventHandler(uctrl9310ParamBasicSettingsIoNioPresentation_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
