namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// Limits of the mask area (time window) of a measurement: X from/to, Y from/to.
  /// </summary>
  public class CBCPMeasStateModelMskAreaTime
  {
    public float MSKA_Xmin { get; set; }

    public float MSKA_Xmax { get; set; }

    public float MSKA_Ymin { get; set; }

    public float MSKA_Ymax { get; set; }
  }
}
