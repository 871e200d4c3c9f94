using System.Windows.Forms;

namespace MeldaTra.UI.Controls.TabControl
{
    /// <summary>
    /// Schaltet die verbundenen Daten an (oder aus), wenn die Umschaltung
    /// auf eines der Tabs erfolgt.
    /// </summary>
    public class TabControlWithDataBindingStateOnSelectionChanged : System.Windows.Forms.TabControl 
    {
        /// <summary>
        /// 1. Deaktiviert das Binding im bisherigen Tab des TabControl
        /// 2. Aktiviert das Binding im zukünftigen Tab des TabControl
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDeselected(TabControlEventArgs e)
        {
            // Only direct children of the page are visited; a binding control nested inside a
            // panel or group box on the page is not switched.
            SetBindingState(false, e.TabPage.Controls);
            base.OnDeselected(e);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            // Binding is switched on while selection is still pending, so it is already active
            // when the page is shown even if a later handler cancels the switch.
            SetBindingState(true, e.TabPage.Controls);
            base.OnSelecting(e);
        }

        /// <summary>
        /// Write-only and applied to the currently selected tab; throws if no tab is selected,
        /// because SelectedTab is then null.
        /// </summary>
        public bool BindingActiv { set { SetBindingState(value, SelectedTab.Controls); } }

        private void SetBindingState(bool activ, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // Controls not implementing the binding interface are left untouched.
                if (c is Parameters.IBCUIDataBindingUserControl)
                    ((Parameters.IBCUIDataBindingUserControl) c).BindingActiv = activ;
            }
        }
    }
}
