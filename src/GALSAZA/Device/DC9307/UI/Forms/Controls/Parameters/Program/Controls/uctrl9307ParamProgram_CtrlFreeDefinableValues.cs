/*
 * Shows thirty operand pickers in a group box that fills the control, and binds each picker to its
 * own FRDW operand parameter. The constructor builds every picker in InitializeComponent, which
 * must happen before AddViewBindings can reach them. Each picker is also bound one-way to the
 * shared threshold types and envelope entry sides.
 */
using System.Windows.Forms;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Properties;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Control für die Anzeige der frei definierbaren Werte (FRDW 1 bis 30)
    /// </summary>
    public class uctrl9307ParamProgram_CtrlFreeDefinableValues : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// These constants set the array sizes, the layout loop and the numbers in the binding
        /// names; 30 entries give three full columns of ten.
        /// </summary>
        private const int FRDW_COUNT = 30;
        private const int ROWS_PER_COLUMN = 10;

        private GroupBox grpFrdw;
        private readonly Label[] labFrdw = new Label[FRDW_COUNT];
        private readonly uctrl9307ParamProgram_CtrlOperandSelection[] uctrlFRDW = new uctrl9307ParamProgram_CtrlOperandSelection[FRDW_COUNT];

        public uctrl9307ParamProgram_CtrlFreeDefinableValues()
        {
            InitializeComponent();
            // This runs after InitializeComponent has created grpFrdw, and replaces the fixed
            // German caption with the resource text.
            grpFrdw.Text = Resources.UI_UctrlParamFreeDefinableValues;
        }

        /// <summary>
        /// Each picker writes its own FRDW operand back and only reads the threshold types and
        /// envelope entry sides, which its operand texts depend on.
        /// </summary>
        public override void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
        {
            // Every binding is registered on this control, whatever parent the caller passed in.
            parent = this;
            for (int i = 0; i < FRDW_COUNT; i++)
            {
                var picker = uctrlFRDW[i];
                // For i = 0 this binds FRDW_01_Operand, and for i = 29 it binds FRDW_30_Operand;
                // the two-digit format has to match the parameter names.
                bindingDictonary.Add(parent, string.Format("FRDW_{0:00}_Operand", i + 1), nameof(picker.Value), DataSourceUpdateMode.OnPropertyChanged, picker);
                bindingDictonary.Add(parent, "ScanType1", nameof(picker.SchwelleTyp1), DataSourceUpdateMode.Never, picker);
                bindingDictonary.Add(parent, "ScanType2", nameof(picker.SchwelleTyp2), DataSourceUpdateMode.Never, picker);
                bindingDictonary.Add(parent, "ScanType3", nameof(picker.SchwelleTyp3), DataSourceUpdateMode.Never, picker);
                bindingDictonary.Add(parent, "ScanType4", nameof(picker.SchwelleTyp4), DataSourceUpdateMode.Never, picker);
                bindingDictonary.Add(parent, "HKES_1", nameof(picker.Huellkurve1Eintrittsseite), DataSourceUpdateMode.Never, picker);
                bindingDictonary.Add(parent, "HKES_2", nameof(picker.Huellkurve2Eintrittsseite), DataSourceUpdateMode.Never, picker);
            }
        }

        /// <summary>
        /// Worked example: index 13 lies in column 13 / 10 = 1 and row 13 % 10 = 3, so its label
        /// sits at (241, 130) and its picker at (269, 124); the tab order follows the index.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFrdw = new GroupBox();
            this.grpFrdw.SuspendLayout();
            this.SuspendLayout();

            // Three columns of ten, numbered down each column.
            for (int i = 0; i < FRDW_COUNT; i++)
            {
                int x = 16 + (i / ROWS_PER_COLUMN) * 225;
                int y = 28 + (i % ROWS_PER_COLUMN) * 32;

                labFrdw[i] = new Label
                {
                    AutoSize = true,
                    Location = new System.Drawing.Point(x, y + 6),
                    Name = "labFrdw" + (i + 1),
                    Text = (i + 1) + ":"
                };
                uctrlFRDW[i] = new uctrl9307ParamProgram_CtrlOperandSelection(DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal)
                {
                    Location = new System.Drawing.Point(x + 28, y),
                    Name = "uctrlFRDW" + (i + 1) + "_P2",
                    Size = new System.Drawing.Size(187, 26),
                    TabIndex = i
                };
                this.grpFrdw.Controls.Add(labFrdw[i]);
                this.grpFrdw.Controls.Add(uctrlFRDW[i]);
            }

            this.grpFrdw.Dock = DockStyle.Fill;
            this.grpFrdw.Name = "grpFrdw";
            this.grpFrdw.TabStop = false;
            this.grpFrdw.Text = "Frei definierbare Werte";

            this.Controls.Add(this.grpFrdw);
            this.Name = "uctrl9307ParamProgram_CtrlFreeDefinableValues";
            this.Size = new System.Drawing.Size(690, 360);
            this.grpFrdw.ResumeLayout(false);
            this.grpFrdw.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
