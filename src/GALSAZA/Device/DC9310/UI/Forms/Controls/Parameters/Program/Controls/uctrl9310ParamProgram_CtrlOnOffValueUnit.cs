/*
 * Shows a state combo box with a numeric value and unit, and lets the value be edited only in the
 * "Ein" state. Loading and every state change run SetEnabledState, which enables the value
 * controls only when editing is allowed and the selected index is at least _editStartIndex.
 */
using System;
using System.Windows.Forms;

using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    using System.Reflection;
    using MeldaTra.UI.Controls;
    using MeldaTra.UI.Controls.ComboBoxes;
    public partial class uctrl9310ParamProgram_CtrlOnOffValueUnit : MeldaTra.UI.Parameters.CBCUParameterBindingUserControl
    {
        #region private Fields

        /// <summary>
        /// Lowest combo index that enables the value: with the items Aus and Ein, index 0 or no
        /// selection (-1) disables the value controls, and index 1 enables them.
        /// </summary>
        private int _editStartIndex = 1;
        /// <summary>
        /// When false, every child control is disabled regardless of the selected state.
        /// </summary>
        private bool _isEditable = true;

        #endregion


        #region Public Methods

        public uctrl9310ParamProgram_CtrlOnOffValueUnit()
        {
            InitializeComponent();
        }
        #endregion

        #region private Methods

        private void uctrl9310ParamProgram_CtrlOnOffValueUnit_Load(object sender, EventArgs e)
        {
            if (Assembly.GetEntryAssembly() == null) return;

            // Sets the initial enabled state before UpdateLanguageUI may select index 0.
            SetEnabledState();
            UpdateLanguageUI();
        }
        protected override void UpdateLanguageUI()
        {
            this.SuspendLayout();
            // Selects index 0 when no state is selected. This raises SelectedIndexChanged, which runs
            // SetEnabledState again.
            if (this.cboState.SelectedIndex < 0)
                this.cboState.SelectedIndex = 0;
            this.ResumeLayout();
        }
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnabledState();
        }
        public void SetEnabledState()
        {
            this.labState.Enabled = this._isEditable;
            this.cboState.Enabled = this._isEditable;
            this.labParameter.Enabled = this._isEditable && !(this.cboState.SelectedIndex < this._editStartIndex);
            this.numValue.Enabled = this._isEditable && !(this.cboState.SelectedIndex < this._editStartIndex);
            this.labUnit.Enabled = this._isEditable && !(this.cboState.SelectedIndex < this._editStartIndex);
        }

        #endregion

    }
}
