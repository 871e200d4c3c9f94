/*
 * Binds six identical switchpoint rows to the SCHA_1 to SCHA_6 properties of the program parameter
 * source and fills in their localized label texts. The designer-generated InitializeComponent
 * builds the rows and the column header labels and hooks the Load event, whose handler calls
 * UpdateLanguageUI. AddViewBindings is called separately with a binding dictionary. It fetches the
 * channel, level and reference lists once, fills each row's three combo boxes from them, and
 * registers the editable bindings per row followed by a display-only unit binding per row. All of
 * these bindings are registered against this control, whatever parent the caller passes.
 */
using MeldaTra.UI.Binding;
using GALSAZA.Device.DC9311.Parameter;
using DC9311ParameterSource = GALSAZA.Device.DC9311.Parameter.Program.D9311ParameterProgram;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program
{
	/// <summary>
	/// Parameter control for the six program switchpoints.
	/// </summary>
	public partial class uctrl9311ParamProgramSwitchpoints : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
	{
		#region Constructor, Dispose
		/// <summary>
		/// Only builds the child controls; no bindings exist until AddViewBindings is called, and
		/// texts keep their designer defaults until Load runs.
		/// </summary>
		public uctrl9311ParamProgramSwitchpoints()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so translated texts are applied
        /// once the control is first loaded, not in the constructor.
        /// </summary>
        private void uctrl9311ParamProgramSwitchpoints_Load(System.Object sender, System.EventArgs e)
        {
            // GetEntryAssembly returns null when there is no managed entry point, as in some
            // hosting environments; the control then keeps the designer's default German texts
            // instead of reading resources.
            if (Assembly.GetEntryAssembly() == null)
                return;

			UpdateLanguageUI();
        }

		/// <summary>
		/// Registers every row's bindings in the supplied dictionary; calling it twice would add
		/// each entry again, since nothing here checks for earlier registration.
		/// </summary>
		public override void AddViewBindings(MeldaTra.UI.Binding.BCUIBindingDictonary bindingDictonary, System.Windows.Forms.Control parent)
		{
			// The incoming parent is overwritten, so every binding below is owned by this control
			// rather than by the caller's control.
			parent = this;

			//Schaltpunkt 1
			var menChannelsScha = DC9311ParameterUIPrintDataListFactory.GetSchaChanelDataList();
			// Like the channel list above, this list is fetched once and shared as the source for
			// all six rows.
			var menLevelsScha = DC9311ParameterUIPrintDataListFactory.GetSchaLevelDataList();
			var menReferenceScha = DC9311ParameterUIPrintDataListFactory.GetSchaReferenceDataList();

			// OnPropertyChanged pushes the numeric value to the parameter as soon as it changes,
			// not only when the control loses focus or validates.
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1_Value),
				nameof(uctrlSwitchpoint1.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.numSCHA_2);
			// Each combo box gets its own array from ToArray, so no two combo boxes hold the same
			// list instance even though the items are identical.
			uctrlSwitchpoint1.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint1.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
            uctrlSwitchpoint1.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			// The combo boxes are filled before their SelectedValue is bound, so the bound value
			// has items to match when the binding first reads it.
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1_Chanel),
				nameof(uctrlSwitchpoint1.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1_Level),
				nameof(uctrlSwitchpoint1.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1_Reference),
				nameof(uctrlSwitchpoint1.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_5);
			// The same reference combo box gets a second binding on Enabled, so the parameter
			// source, not this control, decides whether the reference can be edited; a row has
			// five bindings in total, two of them on this combo.
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1_ReferenceEnabled),
				nameof(uctrlSwitchpoint1.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint1.cboSCHA_5);

			//Schaltpunkt 2
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2_Value),
				nameof(uctrlSwitchpoint2.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.numSCHA_2);
			// Rows two to six repeat row one's pattern exactly; only the row control and the SCHA
			// number in the property names change.
			uctrlSwitchpoint2.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint2.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
			uctrlSwitchpoint2.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2_Chanel),
				nameof(uctrlSwitchpoint2.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2_Level),
				nameof(uctrlSwitchpoint2.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2_Reference),
				nameof(uctrlSwitchpoint2.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_5);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2_ReferenceEnabled),
				nameof(uctrlSwitchpoint2.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint2.cboSCHA_5);

			//Schaltpunkt 3
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3_Value),
				nameof(uctrlSwitchpoint3.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.numSCHA_2);
			// A change to the binding pattern must be made in all six blocks, since nothing loops
			// over the rows.
			uctrlSwitchpoint3.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint3.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
			uctrlSwitchpoint3.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3_Chanel),
				nameof(uctrlSwitchpoint3.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3_Level),
				nameof(uctrlSwitchpoint3.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3_Reference),
				nameof(uctrlSwitchpoint3.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_5);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3_ReferenceEnabled),
				nameof(uctrlSwitchpoint3.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint3.cboSCHA_5);

			//Schaltpunkt 4
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4_Value),
				nameof(uctrlSwitchpoint4.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.numSCHA_2);
			uctrlSwitchpoint4.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint4.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
			uctrlSwitchpoint4.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4_Chanel),
				nameof(uctrlSwitchpoint4.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4_Level),
				nameof(uctrlSwitchpoint4.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4_Reference),
				nameof(uctrlSwitchpoint4.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_5);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4_ReferenceEnabled),
				nameof(uctrlSwitchpoint4.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint4.cboSCHA_5);

			//Schaltpunkt 5
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5_Value),
				nameof(uctrlSwitchpoint5.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint5.numSCHA_2);
			uctrlSwitchpoint5.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint5.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
			uctrlSwitchpoint5.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5_Chanel),
				nameof(uctrlSwitchpoint5.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint5.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5_Level),
				nameof(uctrlSwitchpoint5.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint5.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5_Reference),
				nameof(uctrlSwitchpoint5.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint5.cboSCHA_5);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5_ReferenceEnabled),
				nameof(uctrlSwitchpoint5.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint5.cboSCHA_5);

			//Schaltpunkt 6
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6_Value),
				nameof(uctrlSwitchpoint6.numSCHA_2.Value), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint6.numSCHA_2);
			// Row six is the last editable row; the unit labels for all six rows are bound after
			// this block.
			uctrlSwitchpoint6.cboSCHA_3.SetDataSource(menChannelsScha.ToArray());
			uctrlSwitchpoint6.cboSCHA_4.SetDataSource(menLevelsScha.ToArray());
			uctrlSwitchpoint6.cboSCHA_5.SetDataSource(menReferenceScha.ToArray());
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6_Chanel),
				nameof(uctrlSwitchpoint6.cboSCHA_3.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint6.cboSCHA_3);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6_Level),
				nameof(uctrlSwitchpoint6.cboSCHA_4.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint6.cboSCHA_4);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6_Reference),
				nameof(uctrlSwitchpoint6.cboSCHA_5.SelectedValue), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint6.cboSCHA_5);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6_ReferenceEnabled),
				nameof(uctrlSwitchpoint6.cboSCHA_5.Enabled), DataSourceUpdateMode.OnPropertyChanged, uctrlSwitchpoint6.cboSCHA_5);

			//Units
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_1Unit),
				nameof(uctrlSwitchpoint1.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint1.labUnit);
			// Unit bindings use DataSourceUpdateMode.Never, so the label shows the parameter's
			// unit text but nothing written to the label ever flows back to the source; this
			// applies to the row one binding above and to rows two to six here.
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_2Unit),
				nameof(uctrlSwitchpoint2.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint2.labUnit);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_3Unit),
				nameof(uctrlSwitchpoint3.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint3.labUnit);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_4Unit),
				nameof(uctrlSwitchpoint4.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint4.labUnit);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_5Unit),
				nameof(uctrlSwitchpoint5.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint5.labUnit);
			bindingDictonary.Add(parent, nameof(DC9311ParameterSource.SCHA_6Unit),
				nameof(uctrlSwitchpoint6.labUnit.Text), DataSourceUpdateMode.Never, uctrlSwitchpoint6.labUnit);

        }

        /// <summary>
        /// Updates the language of the UI
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            // Suspending layout lets the eleven text changes, several on AutoSize labels, cause
            // one layout pass at ResumeLayout instead of one per change.
            SuspendLayout();

            // The row number is passed as the format argument, so row three receives the resource
            // format text filled in with 3; each row uses the same resource with its own number
            // from 1 to 6.
            this.uctrlSwitchpoint1.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 1);
            this.uctrlSwitchpoint2.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 2);
            this.uctrlSwitchpoint3.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 3);
            this.uctrlSwitchpoint4.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 4);
            this.uctrlSwitchpoint5.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 5);
            this.uctrlSwitchpoint6.labSCHA_1.Text = string.Format(GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlScha1Label, 6);

			// Header labels are AutoSize in the designer, so a longer translation widens the label
			// from its fixed left position rather than being cut off.
			this.labValue.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlSchaLabelValue;
			this.labUnit.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlSchaLabelUnit;
			this.labChanel.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlSchaLabelChanel;
			this.labActive.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlSchaLabelActive;
			this.labReference.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlSchaLabelReference;

			// Layout is resumed with the default argument here, so a layout pass runs right away
			// and the resized labels are placed at once.
			ResumeLayout();
        }

		#endregion
	}
}
