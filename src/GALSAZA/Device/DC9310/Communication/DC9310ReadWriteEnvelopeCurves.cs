/*
 * Writes and reads envelope curves over a communication protocol. Writing converts two point lists
 * into device byte blocks. It then sends an RFAW! header with program number, display flag and
 * point counts, followed by the X and Y blocks of each curve. Reading sends six query commands and
 * collects each payload.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using GALSAZA.Device.DC9310.Converter;
using MeldaTra.Factory.Services;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALSAZA.Device.DC9310.Communication
{
  public class DC9310ReadWriteEnvelopeCurves : CBCFServiceBase
  {
    public bool WriteEnvelopeCurves(IBCCCommunicationProtocol protocol, Int32 programmNumber, bool showReferencCurve,
      List<PointF> refencePointsY1, List<PointF> refencePointsY2
      )
    {
      if (protocol == null)
      {
        throw new NullReferenceException(nameof(IBCCCommunicationProtocol));
      }
      if (refencePointsY1 == null)
      {
        throw new NullReferenceException(nameof(refencePointsY1));
      }
      if (refencePointsY2 == null)
      {
        throw new NullReferenceException(nameof(refencePointsY2));
      }
      // Both lists are limited to 160 points, and the check runs before any conversion or
      // communication.
      if (refencePointsY1.Count > 160)
      {
        throw new NotSupportedException("refencePointsY1.Count>160");
      }
      if (refencePointsY2.Count > 160)
      {
        throw new NotSupportedException("refencePointsY2.Count>160");
      }

      DC9310FloatValueConverter value = new DC9310FloatValueConverter();

      // Each curve's points are split into separate X and Y byte lists for the RFX and RFY
      // commands.
      value.ConvertPointsToDeviceByteList(refencePointsY1, out List<List<Byte>> BytesX, out List<List<Byte>> BytesY);
      value.ConvertPointsToDeviceByteList(refencePointsY2, out List<List<Byte>> BytesX2, out List<List<Byte>> BytesY2);

      EBCCCommunicationErrors err = protocol.StartCommunication();
      if (err != EBCCCommunicationErrors.eNone)
        return false;

      // Example: program 3 with the curve shown and 10 and 12 points gives "RFAW! 3,1,10,12".
      string command = $"RFAW! {programmNumber},{(showReferencCurve ? "1" : "0")},{refencePointsY1.Count},{refencePointsY2.Count}";
      // The order is header, X1, Y1, X2, Y2, and the && chain stops at the first failure, so no
      // later block is sent.
      var bExecuteCommandSuccess = protocol.SendCommand(command)
        && ExecuteSendDataCommand(protocol, $"RFX1! {programmNumber}", BytesX)
        && ExecuteSendDataCommand(protocol, $"RFY1! {programmNumber}", BytesY)
        && ExecuteSendDataCommand(protocol, $"RFX2! {programmNumber}", BytesX2)
        && ExecuteSendDataCommand(protocol, $"RFY2! {programmNumber}", BytesY2);

      if (!bExecuteCommandSuccess)
        return false;

      return true;
    }

    public bool ReadEnvelopeCurves(IBCCCommunicationProtocol protocol,
      out List<float> Kxwe1, out List<float> Kywe1, out List<float> Kymi1,
      out List<float> Kyma1, out List<float> Kysu1, out List<float> Kytr1)
    {
      Kxwe1 = null;
      Kywe1 = null;
      Kymi1 = null;
      Kyma1 = null;
      Kysu1 = null;
      Kytr1 = null;

      if (protocol == null)
      {
        throw new NullReferenceException(nameof(IBCCCommunicationProtocol));
      }

      var err = protocol.StartCommunication();
      if (err != EBCCCommunicationErrors.eNone)
        return false;

      string payLoadXWE;
      string payLoadYWE;
      string payLoadYMI;
      string payLoadYMA;
      string payLoadYSU;
      string payLoadYTR;

      // &= does not short-circuit, so all six queries are sent even after one fails, and the
      // result is true only if every one succeeded.
      var bSuccess = ExecuteReadCommand(protocol, "KXWE?", out payLoadXWE);
      bSuccess &= ExecuteReadCommand(protocol, "KYWE?", out payLoadYWE);
      bSuccess &= ExecuteReadCommand(protocol, "KYMI?", out payLoadYMI);
      bSuccess &= ExecuteReadCommand(protocol, "KYMA?", out payLoadYMA);
      bSuccess &= ExecuteReadCommand(protocol, "KYSU?", out payLoadYSU);
      bSuccess &= ExecuteReadCommand(protocol, "KYTR?", out payLoadYTR);

      return bSuccess;
    }

    private bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, String command, List<List<byte>> dataToSend)
    {
      return protocol.SendData(command, dataToSend);
    }

    /// <summary>
    /// On failure the payload stays empty. On success it is read from the protocol right after its
    /// command, before any later command.
    /// </summary>
    private bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, String command, out string payLoad)
    {
      payLoad = string.Empty;

      bool bSuccess = protocol.SendCommand(command);

      if (!bSuccess)
        return false;

      payLoad = protocol.Payload;

      return true;
    }
  }
}
