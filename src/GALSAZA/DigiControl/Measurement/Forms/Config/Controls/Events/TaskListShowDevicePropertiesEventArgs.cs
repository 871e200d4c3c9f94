/*
 * Arguments for a device-properties request; they add nothing to the base, so handlers tell them
 * apart only by their runtime type.
 */
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events
{
    public class TaskListShowDevicePropertiesEventArgs : TaskListShowBaseEventArgs
    {
        public TaskListShowDevicePropertiesEventArgs(CBCPMeasTaskPersistence task, Point location, Control host)
            : base(task, location, host)
        {
        }
    }
}
