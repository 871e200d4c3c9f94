namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborBattery
{
    /// <summary>
    /// Export type chosen in the export dialog (UserSettings.ExportSelectedType holds the index of
    /// its combo box: measurement curve protocol, user defined statistic).
    /// </summary>
    public enum BatteryExportOptions
    {
        SelectionExcelMeasCurveProtocol,

        SelectionExcelDataLogStatistic
    }
}
