using System;
using System.ComponentModel;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Property change notice that also carries the values before and after the change.
  /// </summary>
  public class PropertyChangedWithValuesEventArgs : PropertyChangedEventArgs
  {
    #region Constructors and Destructors

    /// <summary>
    /// Property name goes to the base PropertyChangedEventArgs; old and new values are stored
    /// unchanged as objects, so value types arrive boxed.
    /// </summary>
    public PropertyChangedWithValuesEventArgs(string info, object oldValue, object newValue) : base(info)
    {
      this.NewValue = newValue;
      this.OldValue = oldValue;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Set only in the constructor, so receivers cannot alter the values seen by other handlers.
    /// </summary>
    public object NewValue { get; private set; }

    public object OldValue { get; private set; }

    #endregion
  }

  /// <summary>
  /// The i bcp support notify property changed.
  /// </summary>
  public interface IBCPSupportNotifyPropertyChangedWithValue
  {
    #region Public Methods and Operators
    /// <summary>
    /// Raised with old and new values, separately from the standard PropertyChanged event.
    /// </summary>
    event EventHandler<PropertyChangedWithValuesEventArgs> PropertyChangedWithValues;
    /// <summary>
    /// The check property changed.
    /// </summary>
    /// <param name="info">
    /// The property.
    /// </param>
    /// <param name="oldValue">
    /// The old Value.
    /// </param>
    /// <param name="newValue">
    /// The new Value.
    /// </param>
    void NotifyPropertyChangedWidthValues(string info, object oldValue, object newValue);
    #endregion
  }
}
