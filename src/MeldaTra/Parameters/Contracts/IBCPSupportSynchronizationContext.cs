using System.ComponentModel;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The i bcp support notify property changed.
  /// </summary>
  public interface IBCPSupportSynchronizationContext
  {
    #region Properties
    
    /// <summary>
    /// Object used to marshal calls onto the thread that owns it, e.g. a UI control.
    /// </summary>
    ISynchronizeInvoke SynchronizationContext { get; set; }
    
    #endregion
  }
}
