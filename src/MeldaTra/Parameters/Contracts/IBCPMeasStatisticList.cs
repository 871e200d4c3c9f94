using System;
using System.Collections.Generic;

namespace MeldaTra.Parameters.Contracts
{
  using MeldaTra.Persistence.Contracts;

  /// <summary>
  /// The BCP Statistic item array.
  /// </summary>
  public interface IBCPMeasStatisticList : IBCPPersistable
  {
    #region Properties

    /// <summary>
    /// Gets or sets MeasTaskId.
    /// </summary>
    Guid MeasTaskId { get; set; }

    /// <summary>
    /// The count io.
    /// </summary>
    long IO_Cnt { get; }

    /// <summary>
    /// Gets the NIO counter.
    /// </summary>
    long NIO_Cnt { get; }

    /// <summary>
    /// Gets the NV Counter.
    /// </summary>
    long NV_Cnt { get; }

    /// <summary>
    /// Gets the Statisticlist
    /// </summary>
    List<ICBCPMeasStatisticItem> DataList { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The reset.
    /// </summary>
    bool Reset();

    /// <summary>
    /// The Add.
    /// </summary>
    void Add(EBCPMeasResult result);

    #endregion
  }
}
