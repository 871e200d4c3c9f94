using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Communication.Enums;
using MeldaTra.Resources.Contracts;
using MeldaTra.Factory;

namespace MeldaTra.UI.Utilities
{
  /// ------------------------------------------------------------------------------------
  /// <summary>
  /// Activate, Suspend-ResumeUpdate
  /// </summary>
  /// <local_file>
  /// BCUtilities_WinForm.cs
  /// </local_file>
  public static class CActivateForm
  {
    // usage:  // CActivateForm.ActivateApp(processName);

    [DllImport("user32")]
    private static extern Boolean SetForegroundWindow(IntPtr hWnd);
    //-------------------------------------------------------
    /// <summary> fokus auf Anwendung </summary>
    public static void ActivateApp(string processName)
    {
      // All processes with that name are looked up, but only the first one found is brought to the
      // front.
      Process[] processes = Process.GetProcessesByName(processName); // test whether the process is running and activate it:

      // An empty array means the program is not running, and nothing happens.
      if (processes.Length != 0)
        SetForegroundWindow(processes[0].MainWindowHandle);
    }
  }

	/// ------------------------------------------------------------------------------------
	/// <summary>
	/// Activate, Suspend-ResumeUpdate
	/// </summary>
	/// <local_file>
	/// BCUtilities_WinForm.cs
	/// </local_file>
	public static class SuspendUpdate
  {
    // usage:  // SuspendUpdate.Suspend(form1);   anschließend Controls usw. ändern   danach    SuspendUpdate.Resume(form1);

    private const int WM_SETREDRAW = 11;
    //-------------------------------------------------------
    /// <summary> suspend  </summary>
    public static void Suspend(Control control)
    {
      // Reading Handle creates the window if it does not exist yet. DefWndProc hands the message
      // to the default window procedure. Every Suspend must be followed by Resume, or the control
      // stops repainting.
      Message msgSuspendUpdate = Message.Create(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
      NativeWindow window = NativeWindow.FromHandle(control.Handle);
      window.DefWndProc(ref msgSuspendUpdate);
    }
    //-------------------------------------------------------
    /// <summary> resume </summary>
    public static void Resume(Control control)
    {
      // Create a C "true" boolean as an IntPtr
      IntPtr wparam = new IntPtr(1);
      // wParam 1 turns redraw back on; Suspend sends 0.
      Message resumeUpdating = Message.Create(control.Handle, WM_SETREDRAW, wparam, IntPtr.Zero);
      NativeWindow window = NativeWindow.FromHandle(control.Handle);
      window.DefWndProc(ref resumeUpdating);

      // nach dem das Update - Feature eingeschaltet wurde muss die GUI marked Invalidate
      control.Invalidate();
    }
  }

  public static class UIDataBindingLists
  {
    /// <summary>
    /// Each format is looked up as "ComInterface_Para_long_" plus the enum member name. For
    /// example, a member Foo uses the key ComInterface_Para_long_Foo. A null list throws here,
    /// before the try.
    /// </summary>
    public static List<BCUIComboBoxItem<EBCCSerialDataFormats>> UiListDataFormats(List<EBCCSerialDataFormats> listDataFormats)
    {
      var cboxList = new List<BCUIComboBoxItem<EBCCSerialDataFormats>>(listDataFormats.Count);
      // Any failure while getting the provider or a text is swallowed. The caller then gets the
      // items added so far, which may be none.
      try
      {
        var resMan = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
        foreach (var p in listDataFormats)
        {
          var description = resMan.GetStringResource($"ComInterface_Para_long_{p}");
          var item = new BCUIComboBoxItem<EBCCSerialDataFormats>(p, description);
          cboxList.Add(item);
        }
      }
      catch { }

      return cboxList;
    }
  }

}
