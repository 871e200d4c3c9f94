using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;

namespace MeldaTra.UI.Controls.ParameterDataEditControl
{
    /// <summary>
    /// Scrollable list of ParameterDataEditControl rows, shown top down in the order they were
    /// added. Rows are found again by their caption.
    /// </summary>
    public class ParameterDataEditListControl : CBCUParameterBindingUserControl
    {
        private readonly List<ParameterDataEditControl> _controls = new List<ParameterDataEditControl>();

        public ParameterDataEditListControl()
        {
            AutoScroll = true;
        }

        public ParameterDataEditControl AddControl(string parameterName)
        {
            var ctrl = new ParameterDataEditControl { ParameterName = parameterName, Dock = DockStyle.Top };
            _controls.Add(ctrl);
            Controls.Add(ctrl);
            // With top docking the control at index 0 docks last, so the newest row goes to the
            // bottom.
            ctrl.BringToFront();
            return ctrl;
        }

        /// <summary>
        /// Returns the first row with this caption, or null.
        /// </summary>
        public ParameterDataEditControl GetControl(string parameterName)
        {
            return _controls.Find(c => c.ParameterName == parameterName);
        }

        public void RemoveAllControls()
        {
            foreach (var ctrl in _controls)
            {
                Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            _controls.Clear();
        }
    }
}
