namespace MeldaTra.Parameters.Enums
{
  /// <summary>
  /// The ebcp curve type.
  /// </summary>
  public enum EBCPCurveType
  {
    /// <summary>
    /// The life measurement.
    /// </summary>
    LifeMeasurement, 

    /// <summary>
    /// The datalogger.
    /// </summary>
    Datalogger, 

    /// <summary>
    /// The CoolingCurve.
    /// </summary>
    CoolingCurve,

    // Other names the parts give these values.
    Resistance = LifeMeasurement,
    Datalogging = Datalogger,
    DigiforceFullmeasDatalogger = Datalogger,
    Cycling = CoolingCurve,
    DigiforceFullmeasCooling = CoolingCurve
  }
}
