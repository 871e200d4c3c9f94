using System;
using System.Windows.Forms;

namespace MeldaTra.Utilities.ExceptionHandler
{
    /// <summary>
    /// Ready-made handling for exceptions that a catch block cannot resolve: the user sees the
    /// message, the trace gets the whole exception.
    /// </summary>
    public static class ExceptionHandlerReady
    {
        public static void ShowExeption(Exception exception)
        {
            System.Diagnostics.Trace.WriteLine(exception.ToString());
            MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
