/*
 * Carries a task, a point and the control it belongs to, so a handler can show UI for that task
 * near that point. Values are set only through the constructor or subclasses.
 */
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events
{
    public abstract class TaskListShowBaseEventArgs : TaskListBaseEventArgs
    {
        public CBCPMeasTaskPersistence Task { get; protected set; }

        public Point Location { get; protected set; }

        public Control Host { get; protected set; }


        /// <summary>
        /// In the shown callers, location is in Host's client coordinates.
        /// </summary>
        protected TaskListShowBaseEventArgs(CBCPMeasTaskPersistence task, Point location, Control host)
        {
            Task = task;
            Location = location;
            Host = host;
        }
    }
}
