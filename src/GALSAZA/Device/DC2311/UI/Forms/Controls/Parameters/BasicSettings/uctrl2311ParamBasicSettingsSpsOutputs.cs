/*
 * Shows seventeen drop-down selectors: twelve for outputs and five for inputs. Load fills the
 * label texts from resources. AddViewBindings gives each combo box a data list picked by a numeric
 * index, then binds its SelectedValue to a parameter key. The reset button moves each box back to
 * a default selection, and those defaults use the same index numbers that picked the lists.
 * Because the bindings push changes on property change, a reset goes straight through to the bound
 * parameters.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Resources;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
	public partial class uctrl2311ParamBasicSettingsSpsOutputs : CBCUParameterBindingUserControl
	{
		/// <summary>
		/// Builds only the designer layout; the combo boxes stay empty and unbound until
		/// AddViewBindings is called.
		/// </summary>
		public uctrl2311ParamBasicSettingsSpsOutputs()
		{
			this.InitializeComponent();
		}

		private void uctrl2311ParamBasicSettingsSpsOutputs_Load(object sender, EventArgs e)
		{
			// Without a managed entry assembly the method stops here, so the labels and button
			// keep the German texts set in InitializeComponent.
			if (System.Reflection.Assembly.GetEntryAssembly() == null)
				return;

			UpdateLanguageUI();
		}

		protected override void UpdateLanguageUI()
		{
			// The seventeen labels are AutoSize, so each text change could trigger a relayout;
			// suspending layout lets them all apply before one layout pass at ResumeLayout.
			SuspendLayout();

			labSPSA0.Text = Properties.Resources.UI_UctrlSpsaLabel00;
			labSPSA1.Text = Properties.Resources.UI_UctrlSpsaLabel01;
			labSPSA2.Text = Properties.Resources.UI_UctrlSpsaLabel02;
			labSPSA3.Text = Properties.Resources.UI_UctrlSpsaLabel03;
			labSPSA4.Text = Properties.Resources.UI_UctrlSpsaLabel04;
			labSPSA5.Text = Properties.Resources.UI_UctrlSpsaLabel05;
			labSPSA6.Text = Properties.Resources.UI_UctrlSpsaLabel06;
			labSPSA7.Text = Properties.Resources.UI_UctrlSpsaLabel07;
			labSPSA8.Text = Properties.Resources.UI_UctrlSpsaLabel08;
			labSPSA9.Text = Properties.Resources.UI_UctrlSpsaLabel09;
			labSPSA10.Text = Properties.Resources.UI_UctrlSpsaLabel10;
			labSPSA11.Text = Properties.Resources.UI_UctrlSpsaLabel11;
			labSpic0.Text = Properties.Resources.UI_UctrlSpicLabel00;
			labSpic1.Text = Properties.Resources.UI_UctrlSpicLabel01;
			labSpic2.Text = Properties.Resources.UI_UctrlSpicLabel02;
			labSpic3.Text = Properties.Resources.UI_UctrlSpicLabel03;
			labSpic4.Text = Properties.Resources.UI_UctrlSpicLabel04;

			// The ellipsis shows that the button opens a confirmation dialog before anything
			// changes.
			cmdSetDefault.Text = Properties.Resources.SetStandardSettings + "...";

			ResumeLayout();
		}

		public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
		{
			var spsaA0Datalist = DC2311ParameterUIPrintDataListFactory.GetSpsaDataList();

			// The index passed to the factory does not always match the box's position. cboSPSA8
			// gets 9, cboSPSA9 gets 12, cboSPSA10 gets 13 and cboSPSA11 gets 11. The default
			// indices in cmdSetDefault_Click repeat these numbers, so a change here should be made
			// there too.
			this.cboSPSA0.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(0));
			this.cboSPSA1.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(1));
			this.cboSPSA2.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(2));
			this.cboSPSA3.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(3));
			this.cboSPSA4.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(4));
			this.cboSPSA5.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(5));
			this.cboSPSA6.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(6));
			this.cboSPSA7.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(7));
			this.cboSPSA8.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(9));
			this.cboSPSA9.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(12));
			this.cboSPSA10.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(13));
			this.cboSPSA11.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpsaDataList(11));

			// Each input list is requested with the range string "0-11". cboSPIC2 and cboSPIC3
			// swap their indices (3 and 2), and cmdSetDefault_Click mirrors that swap.
			this.cboSPIC0.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpicDataList(0, "0-11"));
			this.cboSPIC1.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpicDataList(1, "0-11"));
			this.cboSPIC2.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpicDataList(3, "0-11"));
			this.cboSPIC3.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpicDataList(2, "0-11"));
			this.cboSPIC4.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetSpicDataList(4, "0-11"));

		    // The parent argument is replaced, so every binding below is registered against this
		    // control whatever the caller passed.
		    parent = this;
            
			// Each entry links a parameter key to the combo box's SelectedValue. OnPropertyChanged
			// writes the new value back as soon as the selection changes, not when focus leaves
			// the box.
			bindingDictonary.Add(parent, "SPSA_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA0);
            
			bindingDictonary.Add(parent, "SPSA_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA1);
			bindingDictonary.Add(parent, "SPSA_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA2);
			bindingDictonary.Add(parent, "SPSA_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA3);
			bindingDictonary.Add(parent, "SPSA_04", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA4);
			bindingDictonary.Add(parent, "SPSA_05", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA5);
			bindingDictonary.Add(parent, "SPSA_06", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA6);
			bindingDictonary.Add(parent, "SPSA_07", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA7);
			bindingDictonary.Add(parent, "SPSA_08", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA8);
			bindingDictonary.Add(parent, "SPSA_09", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA9);
			bindingDictonary.Add(parent, "SPSA_10", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA10);
			bindingDictonary.Add(parent, "SPSA_11", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPSA11);
			bindingDictonary.Add(parent, "SPIC_00", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC0);
			bindingDictonary.Add(parent, "SPIC_01", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC1);
			bindingDictonary.Add(parent, "SPIC_02", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC2);
			bindingDictonary.Add(parent, "SPIC_03", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC3);
			bindingDictonary.Add(parent, "SPIC_04", "SelectedValue", DataSourceUpdateMode.OnPropertyChanged, this.cboSPIC4);
		}

		private void cmdSetDefault_Click(object sender, EventArgs e)
		{
			// Anything other than Yes leaves all selections as they are.
			if (MessageBox.Show(Properties.Resources.SetStandardSettingsQuestion, Properties.Resources.StandardSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			// A box is assigned only when it differs from its default, so boxes already at the
			// default raise no selection change and no binding write. For example, cboSPSA8 is set
			// only if its index is not 9.
			if (this.cboSPSA0.SelectedIndex != 0)
				this.cboSPSA0.SelectedIndex = 0;
			if (this.cboSPSA1.SelectedIndex != 1)
				this.cboSPSA1.SelectedIndex = 1;
			if (this.cboSPSA2.SelectedIndex != 2)
				this.cboSPSA2.SelectedIndex = 2;
			if (this.cboSPSA3.SelectedIndex != 3)
				this.cboSPSA3.SelectedIndex = 3;
			if (this.cboSPSA4.SelectedIndex != 4)
				this.cboSPSA4.SelectedIndex = 4;
			if (this.cboSPSA5.SelectedIndex != 5)
				this.cboSPSA5.SelectedIndex = 5;
			if (this.cboSPSA6.SelectedIndex != 6)
				this.cboSPSA6.SelectedIndex = 6;
			if (this.cboSPSA7.SelectedIndex != 7)
				this.cboSPSA7.SelectedIndex = 7;
			if (this.cboSPSA8.SelectedIndex != 9)
				this.cboSPSA8.SelectedIndex = 9;
			if (this.cboSPSA9.SelectedIndex != 12)
				this.cboSPSA9.SelectedIndex = 12;
			if (this.cboSPSA10.SelectedIndex != 13)
				this.cboSPSA10.SelectedIndex = 13;
			if (this.cboSPSA11.SelectedIndex != 11)
				this.cboSPSA11.SelectedIndex = 11;

			if (this.cboSPIC0.SelectedIndex != 0)
				this.cboSPIC0.SelectedIndex = 0;
			if (this.cboSPIC1.SelectedIndex != 1)
				this.cboSPIC1.SelectedIndex = 1;
			if (this.cboSPIC2.SelectedIndex != 3)
				this.cboSPIC2.SelectedIndex = 3;
			if (this.cboSPIC3.SelectedIndex != 2)
				this.cboSPIC3.SelectedIndex = 2;
			// Unlike the other boxes, this one is compared and set by value 4 rather than by
			// index. The cast needs SelectedValue to hold a boxed Int32; a null or other type
			// fails here.
			if ((Int32)this.cboSPIC4.SelectedValue != 4)
				this.cboSPIC4.SelectedValue = 4;
		}

		public Boolean Is128 = true;
	}
}
