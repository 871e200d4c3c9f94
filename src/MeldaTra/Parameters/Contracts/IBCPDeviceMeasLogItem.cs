namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// One log entry of the logger data read from a device (see IBCPDeviceMeasLoggerWithLogs.Items).
  /// </summary>
  public interface IBCPDeviceMeasLogItem
  {
  }
}
