/*
 * Shows twenty operand selectors in one group box and registers, for each of them, the data
 * bindings to the program parameter object aliased as P_4311. The constructor builds the designer
 * layout and then replaces the group caption with a resource string. AddViewBindings overrides the
 * CBCUParameterBindingUserControl member. For selector n it binds FRDW_nn_Operand to the
 * selector's Value with DataSourceUpdateMode.OnPropertyChanged. It also binds five shared
 * parameters (TTYP_1, TTYP_2, STYP_1, STYP_2, HKES_1) with DataSourceUpdateMode.Never, so every
 * selector receives the same context values while writing back only its own operand.
 */
using System.Windows.Forms;
using MeldaTra.UI.Parameters;

using MeldaTra.UI.Binding;


namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    using GALSAZA.Device.DC9311.Properties;
    using P_4311 = GALSAZA.Device.DC9311.Parameter.Program.D9311ParameterProgram;

    /// <summary>
    /// Control für die Anzeige der frei definierbaren Werte
    /// </summary>
    public partial class uctrl9311ParamProgram_CtrlFreeDefinableValues : CBCUParameterBindingUserControl
    {

        /// <summary>
        /// Builds the twenty label and selector rows from the designer part, each selector starting
        /// with Value 0 until bindings supply a real operand, then localises the caption.
        /// </summary>
        public uctrl9311ParamProgram_CtrlFreeDefinableValues()
        {
            // Must come first: grpFrdw and every uctrlFRDWn_P2 field are created only inside
            // InitializeComponent, so touching them before this call would throw a
            // NullReferenceException.
            InitializeComponent();
            // Overwrites the designer caption "Frei definierbare Werte", so the shown title comes
            // from the resource table and follows its culture instead of the fixed designer
            // string.
            grpFrdw.Text = GALSAZA.Device.DC9311.Properties.Resources.UI_UctrlParamFreeDefinableValues;
        }


		/// <summary>
		/// Makes 120 Add calls, six per selector in twenty identical blocks, so adding or removing
		/// a selector means adding or removing one whole block here and its row in the designer
		/// part. Each call passes the parent, the data member name on P_4311, the selector property
		/// name, the update mode and the selector itself.
		/// </summary>
		public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
		{
            // The incoming parent argument is discarded; every registration below uses this
            // control as parent, whatever the caller passed.
            parent = this;
			// nameof yields only the last identifier, so this entry pairs the strings
			// "FRDW_01_Operand" and "Value". Renaming either member breaks the build instead of
			// leaving a silent name mismatch. OnPropertyChanged is the only mode in this method
			// that writes control changes back to the data source, which makes Value the sole
			// property any selector edits.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_01_Operand), nameof(uctrlFRDW1_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW1_P2);
            // TTYP_1 and the next four entries are context rather than edited data. With
            // DataSourceUpdateMode.Never, WinForms binding pushes the parameter value into
            // TrapezTyp1 and its siblings but never copies changes back.
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW1_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW1_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW1_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW1_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW1_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW1_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW1_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW1_P2);
            // The five shared members are registered again for every selector, so the same TTYP_1,
            // TTYP_2, STYP_1, STYP_2 and HKES_1 values are bound to all twenty rows.
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW1_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW1_P2);

			// The parameter name pads the number to two digits (FRDW_02) while the control name
			// does not (uctrlFRDW2_P2), so match blocks to selectors by number, not by text.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_02_Operand), nameof(uctrlFRDW2_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW2_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW2_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW2_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW2_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW2_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW2_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW2_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW2_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW2_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW2_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW2_P2);

			// Selector 3 sits in the left column at y = 28 + 2 × 32 = 92, with labFrdw3 beside it
			// at y 98; rows 1 to 10 stack at a 32-pixel pitch.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_03_Operand), nameof(uctrlFRDW3_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW3_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW3_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW3_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW3_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW3_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW3_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW3_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW3_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW3_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW3_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW3_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_04_Operand), nameof(uctrlFRDW4_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW4_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW4_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW4_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW4_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW4_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW4_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW4_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW4_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW4_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW4_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW4_P2);

			// Blocks differ only in the operand number and the selector field; the five context
			// data members and both update modes are the same in all twenty.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_05_Operand), nameof(uctrlFRDW5_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW5_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW5_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW5_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW5_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW5_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW5_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW5_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW5_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW5_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW5_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW5_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_06_Operand), nameof(uctrlFRDW6_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW6_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW6_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW6_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW6_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW6_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW6_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW6_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW6_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW6_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW6_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW6_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_07_Operand), nameof(uctrlFRDW7_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW7_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW7_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW7_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW7_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW7_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW7_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW7_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW7_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW7_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW7_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW7_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_08_Operand), nameof(uctrlFRDW8_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW8_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW8_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW8_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW8_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW8_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW8_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW8_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW8_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW8_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW8_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW8_P2);

			// Blocks here run from 1 to 20, while the designer adds controls to grpFrdw from 20
			// down to 1. The two orders are independent, because each entry names its selector
			// explicitly.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_09_Operand), nameof(uctrlFRDW9_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW9_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW9_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW9_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW9_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW9_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW9_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW9_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW9_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW9_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW9_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW9_P2);

			// Selector 10 is the last of the left column, at y = 28 + 9 × 32 = 316; its label is
			// 22 instead of 16 pixels wide to fit the two-digit text.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_10_Operand), nameof(uctrlFRDW10_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW10_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW10_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW10_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW10_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW10_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW10_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW10_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW10_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW10_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW10_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW10_P2);

			// From 11 on, selectors fill the right column at x 313, starting again at y 28, so
			// selector n (n ≥ 11) is level with selector n − 10; selector 11 lines up with
			// selector 1.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_11_Operand), nameof(uctrlFRDW11_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW11_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW11_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW11_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW11_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW11_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW11_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW11_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW11_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW11_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW11_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW11_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_12_Operand), nameof(uctrlFRDW12_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW12_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW12_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW12_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW12_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW12_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW12_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW12_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW12_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW12_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW12_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW12_P2);

			// Tab order follows the numbers: selector n (n ≥ 2) has TabIndex 2n + 3, so selector
			// 13 gets 2 × 13 + 3 = 29. Selector 1 is the exception with 0, which still puts it
			// first.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_13_Operand), nameof(uctrlFRDW13_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW13_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW13_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW13_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW13_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW13_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW13_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW13_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW13_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW13_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW13_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW13_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_14_Operand), nameof(uctrlFRDW14_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW14_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW14_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW14_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW14_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW14_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW14_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW14_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW14_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW14_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW14_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW14_P2);

			// Selector 15 lies level with selector 5 at y 156, with x 313 against 48. Every label
			// and selector pair shares this 265-pixel column offset (labels at 281 versus 16).
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_15_Operand), nameof(uctrlFRDW15_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW15_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW15_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW15_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW15_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW15_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW15_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW15_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW15_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW15_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW15_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW15_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_16_Operand), nameof(uctrlFRDW16_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW16_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW16_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW16_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW16_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW16_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW16_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW16_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW16_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW16_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW16_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW16_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_17_Operand), nameof(uctrlFRDW17_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW17_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW17_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW17_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW17_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW17_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW17_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW17_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW17_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW17_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW17_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW17_P2);

			// Selector 18 writes only FRDW_18_Operand; no block lets a selector write another
			// selector's operand or any of the shared context members.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_18_Operand), nameof(uctrlFRDW18_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW18_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW18_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW18_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW18_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW18_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW18_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW18_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW18_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW18_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW18_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW18_P2);

			bindingDictonary.Add(parent, nameof(P_4311.FRDW_19_Operand), nameof(uctrlFRDW19_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW19_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW19_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW19_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW19_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW19_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW19_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW19_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW19_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW19_P2);
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW19_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW19_P2);

			// Block twenty is the last: FRDW_20_Operand is the highest operand bound, and after
			// this block all 120 Add calls of the method have been made.
			bindingDictonary.Add(parent, nameof(P_4311.FRDW_20_Operand), nameof(uctrlFRDW20_P2.Value), DataSourceUpdateMode.OnPropertyChanged, this.uctrlFRDW20_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_1), nameof(this.uctrlFRDW20_P2.TrapezTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW20_P2);
            bindingDictonary.Add(parent, nameof(P_4311.TTYP_2), nameof(this.uctrlFRDW20_P2.TrapezTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW20_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_1), nameof(this.uctrlFRDW20_P2.SchwelleTyp1), DataSourceUpdateMode.Never, this.uctrlFRDW20_P2);
            bindingDictonary.Add(parent, nameof(P_4311.STYP_2), nameof(this.uctrlFRDW20_P2.SchwelleTyp2), DataSourceUpdateMode.Never, this.uctrlFRDW20_P2);
            // The selector inside nameof only shapes the string "Huellkurve1Eintrittsseite"; the
            // last argument alone decides which selector is bound. When copying a block, edit
            // both, or the shared values land on the wrong row while the property name still looks
            // right.
            bindingDictonary.Add(parent, nameof(P_4311.HKES_1), nameof(this.uctrlFRDW20_P2.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, this.uctrlFRDW20_P2);
        }
    }
}
