using System;
using System.ComponentModel;

namespace MeldaTra.Parameters.Data
{
  /// <summary>
  /// Contract of CBCPDataObject: an editable, cloneable parameter object with change tracking.
  /// </summary>
  public interface IBCPDataObject : ICloneable, INotifyPropertyChanged
  {
    EBCPDataObjectEditMode DataObjectEditModeState { get; set; }

    EBCPDataObjectTrackingInfo DataObjectTrackingState { get; set; }
  }
}
