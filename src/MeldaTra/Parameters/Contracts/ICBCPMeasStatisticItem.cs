using System;

namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// The CBc MMeas Statistic Item.
  /// </summary>
  public interface ICBCPMeasStatisticItem
  {
    #region Properties

    /// <summary>
    /// Integer key of the day the counters belong to; DateKeyText and Date are derived from it.
    /// </summary>
    int DateKey { get; set; }

    /// <summary>
    /// The dt.
    /// </summary>
    string DateKeyText { get; }

    /// <summary>
    /// The dt as date.
    /// </summary>
    DateTime Date { get; }

    /// <summary>
    /// The counter Gut-Ergebnisse.
    /// </summary>
    int IO_Cnt { get; set; }

    /// <summary>
    /// The counter Schlecht-Ergebnisse.
    /// </summary>
    int NIO_Cnt { get; set; }

    /// <summary>
    /// The counter Nicht-Verwendet-Ergebnisse.
    /// </summary>
    int NV_Cnt { get; set; }
  }
  #endregion
}
