namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Export file format codes of the measurement files, the same codes as EBCMExportDataFormat.
    /// </summary>
    public static class EBCMMeasFileFormatType
    {
        public const int Format_Csv = EBCMExportDataFormat.CSV;
    }
}
