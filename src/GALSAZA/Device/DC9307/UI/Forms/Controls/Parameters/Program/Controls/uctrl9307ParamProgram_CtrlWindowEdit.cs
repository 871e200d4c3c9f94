/*
 * Lets the user pick entry and exit directions for a window or threshold with eight check boxes,
 * and mirrors each choice onto graphic preview controls. The WindowType setter decides which
 * graphic and which check boxes are visible and what two of them say. Each check box handler
 * writes its state to every graphic that has a matching property, visible or not, so values carry
 * over when the type changes. The control loads disabled, so a caller must call
 * SetControlState(true) to allow editing.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// <see cref="MeldaTra.UI.Parameters.CBCUParameterBindingUserControl"/>
    /// </summary>
    public partial class uctrl9307ParamProgram_CtrlWindowEdit : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {

        #region Fields

        /// <summary>
        /// The setter is the only code that applies this value, so until WindowType is first
        /// assigned the designer layout stays in effect, with four of the five graphics visible and
        /// stacked at nearly the same spot.
        /// </summary>
        private eWindowEditType _WindowType = eWindowEditType.WindowStandard;

        #endregion

        #region Constructors

        /// <summary>
        /// Neue Instanz der Klasse <see cref="uctrl9307ParamProgram_CtrlWindowEdit"/>
        /// </summary>
        public uctrl9307ParamProgram_CtrlWindowEdit()
        {
            // This creates the check boxes and graphics. It must run before WindowType or
            // SetControlState is used, since both dereference those children.
            InitializeComponent();
        }

        #endregion

        #region Event Handling

        private void uctrl9307ParamProgram_CtrlWindowEdit_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null when there is no managed entry assembly, as in some
            // hosting environments. In that case the language update and the disabling are
            // skipped, and the control keeps its designer state.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;


            base.UpdateLanguageUI();
            // Loading always leaves every child disabled, whatever state was set before Load.
            SetControlState(false);
        }

        #endregion

        #region Utils

        /// <summary>
        /// This property has a setter only, so the chosen type cannot be read back. Each assignment
        /// rebuilds labels and visibility from scratch. For example, WindowTrapezX ends with the X
        /// trapezoid graphic and the four left and right check boxes visible, and everything else
        /// hidden.
        /// </summary>
        public eWindowEditType WindowType
        {
            set
            {
                // All labels are reset first because the threshold cases relabel chkExitLower and
                // chkExitUpper. Without this reset, switching from ThresholdX back to
                // WindowStandard would keep the direction texts.
                chkEntryLeft.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditEntryLeft;
                chkEntryRight.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditEntryRight;
                chkEntryLower.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditEntryLower;
                chkEntryUpper.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditEntryUpper;

                chkExitLeft.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditExitLeft;
                chkExitRight.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditExitRight;
                chkExitLower.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditExitLower;
                chkExitUpper.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditExitUpper;

                // Everything is hidden first so that only the case below decides what shows.
                uctrl9307ParamProgram_CtrlWindowStandard.Visible = false;
                uctrl9307ParamProgram_CtrlWindowTrapezX.Visible = false;
                uctrl9307ParamProgram_CtrlWindowTrapezY.Visible = false;
                uctrl9307ParamProgram_CtrlYThreshold.Visible = false;
                uctrl9307ParamProgram_CtrlXThreshold.Visible = false;

                chkEntryLeft.Visible = false;
                chkEntryRight.Visible = false;
                chkEntryLower.Visible = false;
                chkEntryUpper.Visible = false;

                chkExitLeft.Visible = false;
                chkExitRight.Visible = false;
                chkExitLower.Visible = false;
                chkExitUpper.Visible = false;

                _WindowType = value;
                switch (_WindowType)
                {
                    case eWindowEditType.WindowStandard:
                        uctrl9307ParamProgram_CtrlWindowStandard.Visible = true;

                        chkEntryLeft.Visible = true;
                        chkEntryRight.Visible = true;
                        chkEntryLower.Visible = true;
                        chkEntryUpper.Visible = true;

                        chkExitLeft.Visible = true;
                        chkExitRight.Visible = true;
                        chkExitLower.Visible = true;
                        chkExitUpper.Visible = true;
                        break;
                    case eWindowEditType.WindowTrapezX:
                        uctrl9307ParamProgram_CtrlWindowTrapezX.Visible = true;

                        chkEntryLeft.Visible = true;
                        chkEntryRight.Visible = true;

                        chkExitLeft.Visible = true;
                        chkExitRight.Visible = true;
                        break;
                    case eWindowEditType.WindowTrapezY:
                        uctrl9307ParamProgram_CtrlWindowTrapezY.Visible = true;
                        chkEntryLower.Visible = true;
                        chkEntryUpper.Visible = true;

                        chkExitLower.Visible = true;
                        chkExitUpper.Visible = true;
                        break;
                    // The threshold types reuse the two exit check boxes as direction switches.
                    // Their handlers also drive ThresholdDirectionLeftRight from chkExitLower and
                    // ThresholdDirectionRightLeft from chkExitUpper.
                    case eWindowEditType.ThresholdX:
                        uctrl9307ParamProgram_CtrlXThreshold.Visible = true;
                        chkExitLower.Visible = true;
                        chkExitUpper.Visible = true;

                        chkExitLower.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditLeftRight;
                        chkExitUpper.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditRightLeft;

                        break;
                    // Here chkExitLower, labelled lower to upper, drives
                    // ThresholdDirectionToUpper. chkExitUpper drives ThresholdDirectionToLower.
                    case eWindowEditType.ThresholdY:
                        uctrl9307ParamProgram_CtrlYThreshold.Visible = true;
                        chkExitLower.Visible = true;
                        chkExitUpper.Visible = true;

                        chkExitLower.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditLowerUpper;
                        chkExitUpper.Text = GALSAZA.Device.DC9307.Properties.Resources.UI_UctrWindowEditUpperLower;

                        break;
                    // Any value outside the five cases leaves all graphics and check boxes hidden.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean on a CheckState maps Unchecked (0) to false, and both Checked (1) and
        /// Indeterminate (2) to true. Both graphics receive the value even when hidden, which keeps
        /// them in step across type switches.
        /// </summary>
        private void chkEntryLeft_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryLeft = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezX.WindowEntryLeft = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        private void chkEntryRight_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryRight = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezX.WindowEntryRight = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        private void chkEntryLower_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryLower = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezY.WindowEntryLower = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        private void chkEntryUpper_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowEntryUpper = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezY.WindowEntryUpper = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        private void chkExitLeft_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowExitLeft = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezX.WindowExitLeft = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        private void chkExitRight_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowExitRight = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezX.WindowExitRight = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        /// <summary>
        /// This box feeds four targets: exit lower on the standard and Y trapezoid graphics, and
        /// one direction on each threshold graphic. Changing its wiring affects all window types at
        /// once.
        /// </summary>
        private void chkExitLower_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowExitLower = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezY.WindowExitLower = Convert.ToBoolean(((CheckBox)sender).CheckState);

            uctrl9307ParamProgram_CtrlYThreshold.ThresholdDirectionToUpper = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlXThreshold.ThresholdDirectionLeftRight = Convert.ToBoolean(((CheckBox)sender).CheckState);
        }

        /// <summary>
        /// This box mirrors chkExitLower, feeding exit upper and the opposite threshold directions.
        /// </summary>
        private void chkExitUpper_CheckedChanged(object sender, EventArgs e)
        {
            uctrl9307ParamProgram_CtrlWindowStandard.WindowExitUpper = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlWindowTrapezY.WindowExitUpper = Convert.ToBoolean(((CheckBox)sender).CheckState);

            uctrl9307ParamProgram_CtrlYThreshold.ThresholdDirectionToLower = Convert.ToBoolean(((CheckBox)sender).CheckState);
            uctrl9307ParamProgram_CtrlXThreshold.ThresholdDirectionRightLeft = Convert.ToBoolean(((CheckBox)sender).CheckState);

        }

        /// <summary>
        /// The flag is stored in _EditEnabled before being applied. The loop sets Enabled on every
        /// direct child in Controls, which also covers the check boxes and the X threshold graphic
        /// that have no explicit line above.
        /// </summary>
        public void SetControlState(bool enabled)
        {
            this._EditEnabled = enabled;
            this.uctrl9307ParamProgram_CtrlWindowStandard.Enabled = this._EditEnabled;
            this.uctrl9307ParamProgram_CtrlWindowTrapezX.Enabled = this._EditEnabled;
            this.uctrl9307ParamProgram_CtrlWindowTrapezY.Enabled = this._EditEnabled;
            this.uctrl9307ParamProgram_CtrlYThreshold.Enabled = this._EditEnabled;

            foreach (Control iControl in this.Controls)
            {
                iControl.Enabled = this._EditEnabled;
            }
        }

        #endregion

        #region Sub-Classes, Structures, Enums
        
        /// <summary>
        /// The WindowType setter's switch has one case for each of these five values.
        /// </summary>
        public enum eWindowEditType
        {
            WindowStandard,
            WindowTrapezX,
            WindowTrapezY,
            ThresholdX,
            ThresholdY
        }
        #endregion
    }
}
