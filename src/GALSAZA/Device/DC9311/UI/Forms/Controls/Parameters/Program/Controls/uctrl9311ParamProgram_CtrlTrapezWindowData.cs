/*
 * Drives a parameter panel for a trapezoid window: an on/off checkbox, six boundary fields, a
 * curve-section list and a type list that picks Trapez X or Trapez Y. The type list's index
 * decides which boundary label texts appear and which entry/exit checkboxes of the embedded window
 * editor are visible. The on/off checkbox enables or disables every input. Each wired event
 * handler ends in SetControlState, which rebuilds the whole state from the current control values,
 * so calling it repeatedly is harmless. On load, the language texts are set before the state.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Parameters.Program.Controls
{
    public partial class uctrl9311ParamProgram_CtrlTrapezWindowData : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// Handed to uctrlFEAU only inside SetControlState; cboTtyp_SelectedIndexChanged overwrites
        /// it from the list selection.
        /// </summary>
        public uctrl9311ParamProgram_CtrlWindowEdit.eWindowEditType TrapezWindowType;

        public uctrl9311ParamProgram_CtrlTrapezWindowData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the type and refreshes texts but does not call SetControlState, so uctrlFEAU
        /// keeps its old WindowType until the next SetControlState call; cboTtyp's selection is
        /// left unchanged.
        /// </summary>
        public void SetTrapezWindowType(uctrl9311ParamProgram_CtrlWindowEdit.eWindowEditType type)
        {
            TrapezWindowType = type;
            UpdateLanguageUI();
        }

        /// <summary>
        /// Sets only the texts that do not depend on the type; the boundary labels depend on
        /// cboTtyp and are set in SetControlState instead.
        /// </summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            // Freigabe Trapezfenster
            chkTxyST.Text = Resources.UI_UctrTrapezWindowDataTxstLabel;
            // Kurvenabschnitt
            labTxyKA.Text = Resources.UI_UctrTrapezWindowDataTxkaLabel;
            ResumeLayout();
        }

        /// <summary>
        /// Index 0 shows the left/right entry and exit checkboxes and index 1 shows the lower/upper
        /// ones; with no selection (index -1) all eight are hidden, while the else branch still
        /// sets the Y label texts.
        /// </summary>
        public void SetControlState()
        {
            int trapezType = cboTtyp.SelectedIndex;

            uctrlFEAU.chkEntryLeft.Visible = trapezType == 0;
            uctrlFEAU.chkEntryRight.Visible = trapezType == 0;
            uctrlFEAU.chkExitLeft.Visible = trapezType == 0;
            uctrlFEAU.chkExitRight.Visible = trapezType == 0;

            uctrlFEAU.chkEntryLower.Visible = trapezType == 1;
            uctrlFEAU.chkEntryUpper.Visible = trapezType == 1;
            uctrlFEAU.chkExitLower.Visible = trapezType == 1;
            uctrlFEAU.chkExitUpper.Visible = trapezType == 1;
            
            //Trapezfenster X
            if (trapezType == 0)
            {
                labTxyGR_P2.Text = Resources.UI_UctrTrapezWindowDataTxgrP2XminLabel;
                labTxyGR_P3.Text = Resources.UI_UctrTrapezWindowDataTxgrP3XmaxLabel;

                labTxyGR_P4.Text = Resources.UI_UctrTrapezWindowDataTxgrP4YminLiLabel;
                labTxyGR_P5.Text = Resources.UI_UctrTrapezWindowDataTxgrP5YminReLabel;
                labTxyGR_P6.Text = Resources.UI_UctrTrapezWindowDataTxgrP6YmaxLiLabel;
                labTxyGR_P7.Text = Resources.UI_UctrTrapezWindowDataTxgrP7YmaxReLabel;
            }
            //Trapezfenster Y
            else
            {
                labTxyGR_P2.Text = Resources.UI_UctrTrapezWindowDataTxgrP2YminLabel;
                labTxyGR_P3.Text = Resources.UI_UctrTrapezWindowDataTxgrP3YmaxLabel;

                labTxyGR_P4.Text = Resources.UI_UctrTrapezWindowDataTxgrP4XminULabel;
                labTxyGR_P5.Text = Resources.UI_UctrTrapezWindowDataTxgrP5XminOLabel;
                labTxyGR_P6.Text = Resources.UI_UctrTrapezWindowDataTxgrP6XmaxULabel;
                labTxyGR_P7.Text = Resources.UI_UctrTrapezWindowDataTxgrP7XmaxOLabel;
            }

            // Fenster Ein
            numTxyGR_P2.Enabled = chkTxyST.Checked;
            labTxyGR_P2.Enabled = chkTxyST.Checked;
            labTxyGR_P2Unit.Enabled = chkTxyST.Checked;

            numTxyGR_P3.Enabled = chkTxyST.Checked;
            labTxyGR_P3.Enabled = chkTxyST.Checked;
            labTxyGR_P3Unit.Enabled = chkTxyST.Checked;

            numTxyGR_P4.Enabled = chkTxyST.Checked;
            labTxyGR_P4.Enabled = chkTxyST.Checked;
            labTxyGR_P4Unit.Enabled = chkTxyST.Checked;

            numTxyGR_P5.Enabled = chkTxyST.Checked;
            labTxyGR_P5.Enabled = chkTxyST.Checked;
            labTxyGR_P5Unit.Enabled = chkTxyST.Checked;

            numTxyGR_P6.Enabled = chkTxyST.Checked;
            labTxyGR_P6.Enabled = chkTxyST.Checked;
            labTxyGR_P6Unit.Enabled = chkTxyST.Checked;

            numTxyGR_P7.Enabled = chkTxyST.Checked;
            labTxyGR_P7.Enabled = chkTxyST.Checked;
            labTxyGR_P7Unit.Enabled = chkTxyST.Checked;

            cboTtyp.Enabled = chkTxyST.Checked;
            labTtyp.Enabled = chkTxyST.Checked;

            // The type is assigned first so that the following SetControlState call on the editor
            // runs with the current value.
            uctrlFEAU.WindowType = TrapezWindowType;
            uctrlFEAU.SetControlState(chkTxyST.Checked);

            // Kurvenabschnitt
            cboTxyKA.Enabled = chkTxyST.Checked;
            labTxyKA.Enabled = chkTxyST.Checked;
        }

        private void chkFEST_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void chkFBEW_CheckedChanged(object sender, EventArgs e)
        {
            SetControlState();
        }

        private void uctrl9311ParamProgram_CtrlTrapezWindowData_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
            SetControlState();
        }

        private void cboTxyKN_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0 maps to WindowTrapezX and any other index to WindowTrapezY; texts and state are
        /// then rebuilt, which also passes the new type on to uctrlFEAU.
        /// </summary>
        private void cboTtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Trapez X ausgewählt?
            if (cboTtyp.SelectedIndex == 0) TrapezWindowType = uctrl9311ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezX;
            else TrapezWindowType = uctrl9311ParamProgram_CtrlWindowEdit.eWindowEditType.WindowTrapezY;
            
            UpdateLanguageUI();
            SetControlState();
        }
    }
}
