using System;
using System.Windows.Forms;

//https://stackoverflow.com/questions/7013888/how-to-add-a-wait-mouse-cursor-in-a-winforms-program-in-c

namespace MeldaTra.UI
{
  /// <summary>
  /// Meant for a using block, so the previous cursor comes back even when the work throws.
  /// </summary>
  public class BCURWaitCursor : IDisposable
  {
    private readonly Form _form;
    private readonly Control _control;
    private readonly Cursor _oldControlCursor;

    /// <summary>
    /// At least one of form and control must be non-null; if both are null the constructor throws
    /// NullReferenceException.
    /// </summary>
    public BCURWaitCursor(Form form, Control control = null)
    {
      _form = form;
      _control = control;

      if (_control != null)
      {
        // Saves the cursor that was there before, so Reset restores that one rather than the
        // default cursor.
        _oldControlCursor = _control.Cursor;
        _control.Cursor = Cursors.WaitCursor;
      }
      else
      {
        _oldControlCursor = _form.Cursor;
        _form.Cursor = Cursors.WaitCursor;
      }

      if (_form != null)
      {
        _form.UseWaitCursor = true;
      }
    }

    public void Reset()
    {
      // We should use if here, as if the form is closed but this specific scope is not exited yet – we might encounter a crash/unexpected behavior/exception.
      if (_form != null)
        _form.UseWaitCursor = false;

      if (_control != null)
        _control.Cursor = _oldControlCursor;
      else
        _form.Cursor = _oldControlCursor;
    }

    public void Dispose()
    {
      // Dispose only calls Reset, so calling it twice reapplies the same saved cursor.
      Reset();
    }
  }
}
