/*
 * Base classes for parameter user controls. In one pair, ISupportInitialize's BeginInit and
 * EndInit switch an initialized flag. Child-control change notifications mark the data changed,
 * and raise OnValueChanged, only after EndInit has run. A separate binding base class keeps an
 * on/off binding state and raises BindingStateChanged only when that state actually flips.
 */
using MeldaTra.UI.Binding;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MeldaTra.UI.Parameters
{
	public class CBCUParameterUserControl : CBCUParameterUserControlBase
	{
    protected bool IsOnline;

		public event ValueChangedHaendler OnValueChanged;

    /// <summary>
    /// Every assignment raises OnValueChanged, even when the value is unchanged, so setting it back
    /// to false also notifies listeners.
    /// </summary>
    public virtual bool IsDataChanged
    {
      get
      {
        return _IsDataChanged;
      }
      set
      {
        _IsDataChanged = value;
        if (OnValueChanged != null)
          OnValueChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// Ignored until EndInit has run. _IsInitialized starts false, so a control on which EndInit is
    /// never called never becomes dirty.
    /// </summary>
    public virtual void ValuesChanged()
    {
      if (_IsInitialized)
      {
        IsDataChanged = true;
      }
    }

    protected virtual void AddValueChangedEventRecursive(Control ctrlStart)
		{ }

		/// <summary>
		/// Handler for child controls' value events. ValuesChanged repeats the initialization
		/// check, so the check here only gates the debug output.
		/// </summary>
		protected virtual void BtControlsValueChanged(object sender, EventArgs e)
		{
			if (_IsInitialized)
        Debug.WriteLine(((Control)sender).Name);
			ValuesChanged();
		}
	}

	public class CBCUParameterUserControlBase : UserControl, System.ComponentModel.ISupportInitialize
	{
    // für BeginInit, EndInit
    protected bool _IsDataChanged;
    protected bool _IsInitialized;

    public delegate void ValueChangedHaendler(object sender, EventArgs e);
    //-------------------------------------------------------
    public void BeginInit()
    {
      _IsInitialized = false;
    }
    //-------------------------------------------------------
    public void EndInit()
    {
      _IsInitialized = true;
    }

    // #################################################################################
    #region MyMethods

    protected virtual void UpdateLanguageUI() { }

    #endregion
  }

  /// <summary>
  /// Base Klasse für Controls die IBCUIDataBindingUserControl implementiert
  /// </summary>
  public class CBCUParameterBindingUserControl : UserControl, IBCUIDataBindingUserControl
  {
    private bool _bindingActiv;

    /// <summary>
    /// The field initializer reads the global context once, when the control is created, so a later
    /// change to GlobalFactory.CurrentAppContext is not seen.
    /// </summary>
    protected IBCFAppContext AppContext = GlobalFactory.CurrentAppContext;

    public CBCUParameterBindingUserControl()
    {
      DoubleBuffered = true;
    }

    public virtual void AddViewBindings(BCUIBindingDictonary bindingDictonary, Control parent)
    {
    }

    /// <summary>
    /// Binds with this control as parent, so the bindings follow its own BindingActiv.
    /// </summary>
    public void AddViewBindings(BCUIBindingDictonary bindingDictonary)
    {
      AddViewBindings(bindingDictonary, this);
    }

    /// <summary>
    /// Wird im Control der Value in das ViewModel übernommen (gebunden), dann bitte auf TRUE setzen
    /// </summary>
    public virtual bool BindingActiv
    {
      get { return _bindingActiv; }

      set
      {
        // Assigning the current value again returns here, so BindingStateChanged fires only on a
        // real transition, such as false to true.
        if (_bindingActiv == value) return;

        _bindingActiv = value;
        if (BindingStateChanged != null) BindingStateChanged(this, new BCUIBindingStateChangedEventArgs(_bindingActiv));
      }
    }

    public event EventHandler<BCUIBindingStateChangedEventArgs> BindingStateChanged;

    // #################################################################################
    #region MyMethods

    protected virtual void UpdateLanguageUI() { }

    #endregion
  }
}
