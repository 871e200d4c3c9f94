/*
 * Settable fields describing a measurement protocol file: file, device type, validity, date,
 * result, program, value count, depth, piece counter, station, caption, comment, batch and index.
 */
namespace MeldaTra.Parameters.Contracts
{
  using System;

  public interface IBCPProtocolFileContentData
  {
    string CurentFile { get; set; }
    string DeviceTyp { get; set; }

    bool IsValid { get; set; }

    DateTime MeasDate { get; set; }

    /// <summary>
    /// Nullable, so the result can be unset as well as true or false.
    /// </summary>
    bool? MeasIO { get; set; }

    string MeasProgramName { get; set; }

    string MeasProgramNo { get; set; }

    int MeasValues { get; set; }
    String MeasDepth { get; set; }
    long PieceCounter { get; set; }

    string DeviceStationName { get; set; }

    string GroupCaption { get; set; }

    string Comment { get; set; }

    /// <summary>
    /// File-Element für eine Charge-Nr. die unter diesem Abspeicherung in Excel exportierten Daten
    /// </summary>
    string Batch { get; set; }

    string Index { get; set; }
  }
}
