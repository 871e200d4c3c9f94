using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.Helpers;
using MeldaTra.UI.Parameters;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>Steuert die Darstellung der Verknüpfung eines Gruppenparameter mit den zugehörigen Teilparametern.</summary>
    public partial class uctrl9307ParamProgram_CtrlOnOffValueUnit : CBCUParameterBindingUserControl
    {
        /// <summary>
        /// First cboState index that enables the value; 1 matches "Ein".
        /// </summary>
        private int _editStartIndex = 1;
        private bool _isEditable = true;

        /// <summary>Initialisiert eine neue Instanz der uctrl9307ParamProgram_CtrlOnOffValueUnit-Klasse.</summary>
        public uctrl9307ParamProgram_CtrlOnOffValueUnit()
        {
            InitializeComponent();
        }

        private void uctrl9307ParamProgram_CtrlOnOffValueUnit_Load(object sender, EventArgs e)
        {
            // Design-Mode Testabfrage für GUI-Editor.
            if (Assembly.GetEntryAssembly() == null) return;

            // Initialisierung nach Designer mit echten Daten.
            SetEnabledState();
            UpdateLanguageUI();
        }

        /// <summary>Updatet die Anzeige.</summary>
        protected override void UpdateLanguageUI()
        {
            SuspendLayout();
            // Selects "Aus" only when no state is selected. A change raises SelectedIndexChanged
            // and so disables the value fields.
            if (cboState.SelectedIndex < 0)
                cboState.SelectedIndex = 0;

            ResumeLayout();
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnabledState();
        }

        /// <summary>Setzt den Anzeigezustand bezogen auf das Flag _isEditable</summary>
        public void SetEnabledState()
        {
            labState.Enabled = _isEditable;
            cboState.Enabled = _isEditable;

            // Index 0 ("Aus") and no selection (-1) keep the value and its labels disabled; from
            // _editStartIndex on, they follow _isEditable.
            labParameter.Enabled = _isEditable && cboState.SelectedIndex >= _editStartIndex;
            numValue.Enabled = _isEditable && cboState.SelectedIndex >= _editStartIndex;
            labUnit.Enabled = _isEditable && cboState.SelectedIndex >= _editStartIndex;
        }
    }
}
