/*
 * Arguments for a context-menu request; uctMeasurmentDeviceTask raises them on a right mouse
 * press, passing the click point.
 */
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events
{
    public class TaskListShowContextMenuEventArgs : TaskListShowBaseEventArgs
    {
        public TaskListShowContextMenuEventArgs(CBCPMeasTaskPersistence task, Point location, Control host)
            : base(task, location, host)
        {
        }
    }
}
