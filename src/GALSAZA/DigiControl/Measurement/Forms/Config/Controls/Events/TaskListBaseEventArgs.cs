/*
 * Abstract root for task-list event arguments, so one EventHandler type can carry several request
 * kinds.
 */
using System;

namespace GALSAZA.DigiControl.Measurement.Forms.Config.Controls.Events
{
    public abstract class TaskListBaseEventArgs : EventArgs
    {
        protected TaskListBaseEventArgs()
        {
        }
    }
}
