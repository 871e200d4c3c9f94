using MeldaTra.Factory.Contracts;
using MeldaTra.Persistence.Contracts;
using System.Xml.Serialization;

namespace MeldaTra.Parameters.Contracts
{
  using Data;

  /// <summary>
  /// The CBC Measurement Document Items
  /// </summary>
  public interface IBCPMeasDoku : IBCPPersistableFactory, IBCPSupportNotifyPropertyChanged
  {
    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether is activ.
    /// </summary>
    bool IsActiv { get; set; }

    /// <summary>
    /// Gets or sets Remarks.
    /// </summary>
    string Remarks { get; set; }

    #region StringItem
    /// <summary>
    /// Gets or sets a value indicating whether edit measure document remarks.
    /// </summary>
    bool RemarksEditMeasDocu { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether edit measure document batch/lot.
    /// </summary>
    bool BatchValueEditMeasDocu { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether edit measure document component.
    /// </summary>
    bool ComponentValueEditMeasDocu { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether edit measure document serial P1.
    /// </summary>
    bool SerialP1ValueEditMeasDocu { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether edit measure document serial P2.
    /// </summary>
    bool SerialP2ValueEditMeasDocu { get; set; }

    /// <summary>
    /// Gets or sets CurentDokuFilename.
    /// </summary>
    string CurentDokuFilename { get; set; }
    #endregion

    #region ComponentId
    /// <summary>
    /// Gets or sets the componend_ mode.
    /// </summary>
    EBCPMeasDokuComponentMode ComponentMode { get; set; }

    /// <summary>
    /// Gets or sets the componend_ value.
    /// </summary>
    string ComponentValue { get; set; }
    #endregion

    #region BatchLot
    /// <summary>
    /// Gets or sets BatchMode.
    /// </summary>
    EBCPMeasDokuBatchMode BatchMode { get; set; }

    /// <summary>
    /// Gets or sets BatchValue.
    /// </summary>
    string BatchValue { get; set; }
    #endregion

    #region Serial
    /// <summary>
    /// Gets or sets SerialMode.
    /// </summary>
    EBCPMeasDokuSerialMode SerialMode { get; set; }

    #region P1

    /// <summary>
    /// Gets or sets SerialParameterModeP1.
    /// </summary>
    EBCPMeasDokuSerialParameterMode SerialParameterModeP1 { get; set; }
    
    /// <summary>
    /// Gets or sets SerialP1Value.
    /// </summary>
    string SerialP1Value { get; set; }
    #endregion

    /// <summary>
    /// Gets or sets SerialValue.
    /// </summary>
    uint SerialValue { get; set; }

    /// <summary>
    /// Gets or sets SerialValueFormat.
    /// </summary>
    uint SerialValueFormat { get; set; }

    #region P2
    /// <summary>
    /// Gets or sets SerialParameterModeP2.
    /// </summary>
    EBCPMeasDokuSerialParameterMode SerialParameterModeP2 { get; set; }
    
    /// <summary>
    /// Gets or sets SerialP2Value.
    /// </summary>
    string SerialP2Value { get; set; }
    #endregion

    /// <summary>
    /// Gets or sets a value indicating whether gets/set MeasurementIO.
    /// </summary>
    bool MeasurementResultIo { get; set; }

    /// <summary>
    /// Gets SerialLastNumber.
    /// </summary>
    string SerialLastNumber { get; }

    /// <summary>
    /// Gets SerialCurrentNumber.
    /// </summary>
    string SerialCurrentNumber { get; }

    /// <summary>
    /// Gets or sets SerialOldComparisonValue.
    /// </summary>
    string SerialOldComparisonValue { get; set; }
    #endregion
    
    #region Live

    /// <summary>
    /// Gets or sets the LiveProgramName.
    /// </summary>
    string LiveProgramName { get; set; }

    /// <summary>
    /// Gets or sets LiveMeasCounter.
    /// </summary>
    uint LiveMeasCounter { get; set; }

    /// <summary>
    /// Gets or sets the LiveNokCounter.
    /// </summary>
    uint LiveNokCounter { get; set; }
    #endregion

    #region Datalogger

    /// <summary>
    /// Gets or sets MeasDataLoggingOkSet.
    /// </summary>
    uint MeasDataLoggingOkSet { get; set; }

    /// <summary>
    /// Gets or sets MeasDataLoggingOkCount.
    /// </summary>
    uint MeasDataLoggingOkCount { get; set; }

    /// <summary>
    /// Gets or sets MeasDataLoggingNokSet.
    /// </summary>
    uint MeasDataLoggingNokSet { get; set; }

    /// <summary>
    /// Gets or sets MeasDataLoggingNokCount.
    /// </summary>
    uint MeasDataLoggingNokCount { get; set; }
    #endregion

    #region ExportImport
    /// <summary>
    /// Gets or sets the MeasDataExportProtoco.
    /// </summary>
    bool MeasDataExportProtocol { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataExportExcelCurve.
    /// </summary>
    bool MeasDataExportExcelCurve { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataAutoPrintPdfProtocol.
    /// </summary>
    bool MeasDataAutoPrintPdfProtocol { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataExportExcelStatistic.
    /// </summary>
    bool MeasDataExportExcelStatistic { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataExportCsvStatistic.
    /// </summary>
    bool MeasDataExportCsvStatistic { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataExportCsvCurve.
    /// </summary>
    bool MeasDataExportCsvCurve { get; set; }

    /// <summary>
    /// Gets or sets the MeasDataExportSqlDatabase.
    /// </summary>
    bool MeasDataExportSqlDatabase { get; set; }
    #endregion
    #endregion

    /// <summary>
    /// The check meas data logging intervals.
    /// </summary>
    /// <param name="measDocu">
    /// The meas docu.
    /// </param>
    /// <param name="measResult">
    /// The meas result.
    /// </param>
    /// <returns>
    /// The check meas data logging intervals.
    /// </returns>
    bool CheckMeasDataLoggingIntervals(IBCPMeasDoku measDocu, EBCPMeasResult measResult);

    /// <summary>
    /// The update group batch and serial.
    /// </summary>
    /// <returns>
    /// The update group batch and serial.
    /// </returns>
    bool UpdateGroupBatchAndSerial();
  }
}
