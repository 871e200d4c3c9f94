using System.Collections.Generic;

namespace MeldaTra.Parameters.Contracts
{
  using System;
  using System.Drawing;

  using MeldaTra.Communication.Contracts;
  using MeldaTra.Factory.Contracts;
  using MeldaTra.Persistence.Contracts;
  using MeldaTra.Reflection.Contracts;
  using MeldaTra.Parameters.Contracts.Graph;

  /// <summary>
  /// IBCPMeasParameters
  /// </summary>
  public interface IBCPMeasParameters : IBCFService, IBCRReflectionSupported, ICloneable
  {
    /// <summary>
    /// indicating measurement currently in operation
    /// </summary>
    bool IsResistomatMeasurementNotFinished { get; set; }

    #region Properties

    /// <summary>
    /// The filename.
    /// </summary>
    string Filename { get; set; }

    /// <summary>
    /// The info_ ident.
    /// </summary>
    string Info_Ident { get; }

    /// <summary>
    /// The info_ version_ sw.
    /// </summary>
    string Info_Version_SW { get; set; }

    /// <summary>
    /// The info_ crc.
    /// </summary>
    EBCPCRCState Info_CRC { get; set; }

    /// <summary>
    /// The info_ Source.
    /// </summary>
    Enums.EBCPParameterSource Info_Source_Current { get; set; }

    /// <summary>
    /// The info_ date.
    /// </summary>
    DateTime Info_Date { get; set; }

    /// <summary>
    /// The info_ name.
    /// </summary>
    string Info_Name { get; set; }

    /// <summary>
    /// The info_ creator.
    /// </summary>
    string Info_Creator { get; set; }

    /// <summary>
    /// The info_ editor.
    /// </summary>
    string Info_Editor { get; set; }

    /// <summary>
    /// The info_ description.
    /// </summary>
    string Info_Description { get; set; }

    /// <summary>
    /// The doku_ component.
    /// </summary>
    string DocuComponent { get; set; }

    /// <summary>
    /// The doku_ batch.
    /// </summary>
    string DocuBatch { get; set; }

    /// <summary>
    /// The doku_ remark.
    /// </summary>
    string DocuRemark { get; set; }

    /// <summary>
    /// The doku_ index.
    /// </summary>
    string DocuIndex { get; set; }

    /// <summary>
    /// The doku_ group caption.
    /// </summary>
    string DocuGroupCaption { get; set; }

    /// <summary>
    /// The meas program name.
    /// </summary>
    string MeasProgName { get; }

    /// <summary>
    /// The meas program no.
    /// </summary>
    string MeasProgNo { get; }

    /// <summary>
    /// The meas result.
    /// </summary>
    string MeasResult { get; }

    /// <summary>
    /// The measurement data logger.
    /// </summary>
    bool MeasloggerData { get; set; }

    /// <summary>
    /// The meas values.
    /// </summary>
    int MeasValues { get; }

    /// <summary>
    /// Gets the piece counter.
    /// </summary>
    long PieceCounter { get; }

    /// <summary>
    /// The icon.
    /// </summary>
    Icon Icon { get; }

    /// <summary>
    /// The image.
    /// </summary>
    Image Image { get; }

    /// <summary>
    /// The active parameter_ serial no.
    /// </summary>
    string DeviceSerialNo { get; }

    /// <summary>
    /// The active parameter_ station name.
    /// </summary>
    string DeviceStationName { get; }

    /// <summary>
    /// The meas data acquisition depth.
    /// </summary>
    BCRMeasDataAcquisitionDepth MeasDataAcquisitionDepth { get; }

    /// <summary>
    /// The chanel limitation.
    /// </summary>
    EBCPMeasChanelLimitation ChanelLimitation { get; }

    /// <summary>
    /// The meas data acquisition depth text.
    /// </summary>
    string MeasDataAcquisitionDepthText { get; }

    /// <summary>
    /// The chanel limitation text.
    /// </summary>
    string ChanelLimitationText { get; }

    /// <summary>
    /// Gets or sets the readout time in ms.
    /// </summary>
    long ReadOutDuration { get; set; }

    /// <summary>
    /// Gets or sets the evaluation time in ms.
    /// </summary>
    long ProcessingTime { get; set; }

    /// <summary>
    /// The Curves.
    /// </summary>
    List<CBCPCurveDataXY1Y2> Curves { get; set; }

    /// <summary>
    /// The einheit x.
    /// </summary>
    string EinheitX { get; set; }
    
    /// <summary>
    /// The einheit y.
    /// </summary>
    string EinheitY { get; set; }

    /// <summary>
    /// indicating curve(s) shall be itterated with current waveform
    /// </summary>
    bool IsResistomatMeasurement { get; set; }

    #endregion
  }
}
