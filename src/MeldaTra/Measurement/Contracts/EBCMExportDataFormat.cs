namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Export file format codes as the device exporters read them: 0 xls, 1 xlsx, any other
    /// value csv.
    /// </summary>
    public static class EBCMExportDataFormat
    {
        public const int CSV = 2;
    }
}
