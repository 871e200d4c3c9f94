/*
 * Writes and reads two curves for a program number through a protocol object that the caller
 * supplies and disposes. Writing converts each point list into two byte-payload lists before
 * starting communication. It then sends an RFAW! header with the program number, display flag and
 * both point counts, followed by four data transfers in the order X1, Y1, X2, Y2. Reading sends
 * four queries per curve, curve 1 first, and converts each returned payload string to a list of
 * floats. Both directions stop at the first failed step and return false.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC9307.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GALSAZA.Device.DC9307.Communication
{
  public class DC9307ReadWriteEnvelopeCurves : CBCFServiceBase
  {
    #region Methods

    /// <summary>
    /// Each list may hold 0 to 160 points; null or oversized lists throw before any conversion or
    /// communication. Returns false if communication fails to start or any command or transfer
    /// fails.
    /// </summary>
    public bool WriteEnvelopeCurves(IBCCCommunicationProtocol protocol, int programmNumber, bool showReferencCurve, List<PointF> refencePointsY1, List<PointF> refencePointsY2)
    {
      if (protocol == null)
        throw new NullReferenceException("IBCCCommunicationProtocol");
      if (refencePointsY1 == null)
        throw new NullReferenceException("refencePointsY1");
      if (refencePointsY2 == null)
        throw new NullReferenceException("refencePointsY2");
      if (refencePointsY1.Count > 160)
        throw new NotSupportedException("refencePointsY1.Count>160");
      if (refencePointsY2.Count > 160)
        throw new NotSupportedException("refencePointsY2.Count>160");

      DC9307FloatValueConverter converter = new DC9307FloatValueConverter();

      string cmd;
      bool result;

      List<List<byte>> lstDataToSendHKRX1;
      List<List<byte>> lstDataToSendHRYM1;

      // The first output list is later sent with RFX1! and the second with RFY1!; the same pairing
      // holds for curve 2 below.
      converter.ConvertPointsToDeviceByteList(refencePointsY1, out lstDataToSendHKRX1, out lstDataToSendHRYM1);

      List<List<byte>> lstDataToSendHKRX2;
      List<List<byte>> lstDataToSendHRYM2;

      converter.ConvertPointsToDeviceByteList(refencePointsY2, out lstDataToSendHKRX2, out lstDataToSendHRYM2);

      var startState = protocol.StartCommunication();
      if (startState != EBCCCommunicationErrors.None)
        return false;

      // For program 3, display on, 10 and 12 points this is "RFAW! 3,1,10,12"; the counts are the
      // original list sizes.
      cmd = string.Format("RFAW! {0},{1},{2},{3}", programmNumber, (showReferencCurve ? "1" : "0"), refencePointsY1.Count, refencePointsY2.Count);

      result = protocol.SendCommand(cmd);

      if (!result)
        return false;

      // The four transfers follow the header in a fixed order. A failure leaves the later ones
      // unsent, and no rollback is attempted here.
      result = ExecuteSendDataCommand(protocol, string.Format("RFX1! {0}", programmNumber), lstDataToSendHKRX1);

      if (!result)
        return false;

      result = ExecuteSendDataCommand(protocol, string.Format("RFY1! {0}", programmNumber), lstDataToSendHRYM1);

      if (!result)
        return false;

      result = ExecuteSendDataCommand(protocol, string.Format("RFX2! {0}", programmNumber), lstDataToSendHKRX2);

      if (!result)
        return false;

      result = ExecuteSendDataCommand(protocol, string.Format("RFY2! {0}", programmNumber), lstDataToSendHRYM2);

      if (!result)
        return false;

      return true;
    }

    /// <summary>
    /// All eight outputs start as null. Curve 1 lists are filled only after its four reads succeed,
    /// and curve 2 lists only after theirs. A failure during curve 2 therefore returns false with
    /// curve 1 filled and curve 2 still null.
    /// </summary>
    public bool ReadEnvelopeCurves(IBCCCommunicationProtocol protocol, int programmNumber, out List<float> Hkrx1, out List<float> Hkrx2, out List<float> Hrym1, out List<float> Hrym2, out List<float> Hdmi1, out List<float> Hdmi2, out List<float> Hdma1, out List<float> Hdma2)
    {
      Hkrx1 = null;
      Hkrx2 = null;
      Hrym1 = null;
      Hrym2 = null;
      Hdmi1 = null;
      Hdmi2 = null;
      Hdma1 = null;
      Hdma2 = null;
      DC9307FloatValueConverter converter = new DC9307FloatValueConverter();

      if (protocol == null)
        throw new NullReferenceException("IBCCCommunicationProtocol");

      string strHkrx1, strHkrx2, strHrym1, strHrym2, strHdmi1, strHdmi2, strHdma1, strHdma2;

      bool result;

      var startState = protocol.StartCommunication();

      if (startState != EBCCCommunicationErrors.None)
        return false;

      // Each read result is checked; the first failed read stops the sequence and returns false.
      result = ExecuteReadCommand(protocol, string.Format("HKRX? {0},1", programmNumber), out strHkrx1);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HRYM? {0},1", programmNumber), out strHrym1);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HDMI? {0},1", programmNumber), out strHdmi1);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HDMA? {0},1", programmNumber), out strHdma1);
      if (!result)
        return false;

      // Converted before the curve 2 queries are sent, so these lists survive a later failure.
      Hkrx1 = converter.ConvertDeviceStringToFloats(strHkrx1);
      Hrym1 = converter.ConvertDeviceStringToFloats(strHrym1);
      Hdmi1 = converter.ConvertDeviceStringToFloats(strHdmi1);
      Hdma1 = converter.ConvertDeviceStringToFloats(strHdma1);

      // The second argument picks the curve; for program 5 this sends "HKRX? 5,2".
      result = ExecuteReadCommand(protocol, string.Format("HKRX? {0},2", programmNumber), out strHkrx2);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HRYM? {0},2", programmNumber), out strHrym2);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HDMI? {0},2", programmNumber), out strHdmi2);
      if (!result)
        return false;
      result = ExecuteReadCommand(protocol, string.Format("HDMA? {0},2", programmNumber), out strHdma2);
      if (!result)
        return false;

      Hkrx2 = converter.ConvertDeviceStringToFloats(strHkrx2);
      Hrym2 = converter.ConvertDeviceStringToFloats(strHrym2);
      Hdmi2 = converter.ConvertDeviceStringToFloats(strHdmi2);
      Hdma2 = converter.ConvertDeviceStringToFloats(strHdma2);

      // Returns true only when all single reads succeeded.
      return true;
    }

    #region Hilfsmethoden

    /// <summary>
    /// Passes the command and the payload list straight to the protocol and returns its success
    /// flag.
    /// </summary>
    private bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend)
    {
      return protocol.SendData(command, dataToSend);
    }

    /// <summary>
    /// Returns false with an empty payload if the send fails; otherwise returns true with the
    /// protocol's payload for this command.
    /// </summary>
    private bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
    {
      payLoad = string.Empty;

      var isSend = protocol.SendCommand(command);

      if (!isSend)
        return false;

      // Read straight after this command succeeds and before any other command is sent.
      payLoad = protocol.Payload;

      return true;
    }

    #endregion Hilfsmethoden

    #endregion Methods
  }
}
