/*
 * Writes and reads envelope curves for one program number on a DC9311 device. WriteEnvelopeCurves
 * converts two point lists into separate x and y byte lists, then sends an RFAW! header followed
 * by four data commands. ReadEnvelopeCurves issues four query commands and converts each payload
 * to floats. Both start communication on the protocol passed in and return false when a protocol
 * step fails. They share two private helpers, one wrapping SendData and one wrapping SendCommand
 * followed by reading Payload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC9311.Converter;

namespace GALSAZA.Device.DC9311.Communication
{
    public class DC9311ReadWriteEnvelopeCurves : CBCFServiceBase
    {
        /// <summary>
        /// Each point list is limited to 160 points. The RFAW! command carrying the two counts is
        /// followed by the converted point bytes of both curves.
        /// </summary>
        public Boolean WriteEnvelopeCurves(IBCCCommunicationProtocol protocol, Int32 programmNumber, Boolean showReferencCurve, List<PointF> refencePointsY1, List<PointF> refencePointsY2)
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

            // Both curves are converted before communication starts, so a conversion error is
            // thrown before anything goes to the device.
            DC9311FloatValueConverter floatValueConverter = new DC9311FloatValueConverter();

            List<List<Byte>> xValues1;
            List<List<Byte>> yValues1;
            floatValueConverter.ConvertPointsToDeviceByteList(refencePointsY1, out xValues1, out yValues1);


            List<List<Byte>> xValues2;
            List<List<Byte>> yValues2;
            floatValueConverter.ConvertPointsToDeviceByteList(refencePointsY2, out xValues2, out yValues2);

            EBCCCommunicationErrors errors = protocol.StartCommunication();
            if (errors != EBCCCommunicationErrors.None)
                return false;

            // For program 3, reference shown, and 10 and 12 points, this yields "RFAW! 3,1,10,12".
            String cmd = String.Format("RFAW! {0},{1},{2},{3}",
                                                programmNumber,
                                                showReferencCurve ? "1" : "0",
                                                refencePointsY1.Count,
                                                refencePointsY2.Count);

            // The && chain stops at the first failed command; for example, a failed RFY1! leaves
            // RFX2! and RFY2! unsent. The order is the header, then the x and y data of curve 1,
            // then those of curve 2.
            Boolean cmdOk = protocol.SendCommand(cmd)
                            && ExecuteSendDataCommand(protocol, String.Format("RFX1! {0}", programmNumber), xValues1)
                            && ExecuteSendDataCommand(protocol, String.Format("RFY1! {0}", programmNumber), yValues1)
                            && ExecuteSendDataCommand(protocol, String.Format("RFX2! {0}", programmNumber), xValues2)
                            && ExecuteSendDataCommand(protocol, String.Format("RFY2! {0}", programmNumber), yValues2);
            if (!cmdOk)
                return false;

            return true;
        }

        /// <summary>
        /// Only the outputs ending in 1 are filled; the outputs ending in 2 stay null on every
        /// path.
        /// </summary>
        public Boolean ReadEnvelopeCurves(IBCCCommunicationProtocol protocol,
                                       Int32 programmNumber,
                                       out List<Single> Hkrx1,
                                       out List<Single> Hkrx2,
                                       out List<Single> Hrym1,
                                       out List<Single> Hrym2,
                                       out List<Single> Hdmi1,
                                       out List<Single> Hdmi2,
                                       out List<Single> Hdma1,
                                       out List<Single> Hdma2)
        {
            // All outputs are set first, so any false return leaves every one of them null.
            Hkrx1 = null;
            Hkrx2 = null;
            Hrym1 = null;
            Hrym2 = null;
            Hdmi1 = null;
            Hdmi2 = null;
            Hdma1 = null;
            Hdma2 = null;

            DC9311FloatValueConverter floatValueConverter = new DC9311FloatValueConverter();
            if (protocol == null)
                throw new NullReferenceException("IBCCCommunicationProtocol");

            String dataHkrx;
            String dataHrym;
            String dataHdmi;
            String dataHdma;

            EBCCCommunicationErrors errors = protocol.StartCommunication();
            if (errors != EBCCCommunicationErrors.None)
                return false;
            //HKRX
            Boolean hkrx = ExecuteReadCommand(protocol, String.Format("HKRX? {0}", programmNumber),
                                              out dataHkrx);
            //HRYM
            Boolean hrym = ExecuteReadCommand(protocol, String.Format("HRYM? {0}", programmNumber),
                                              out dataHrym);
            //HDMI
            Boolean hdmi = ExecuteReadCommand(protocol, String.Format("HDMI? {0}", programmNumber),
                                              out dataHdmi);
            //HDma
            Boolean hdma = ExecuteReadCommand(protocol, String.Format("HDMA? {0}", programmNumber),
                                              out dataHdma);
            // All four queries are issued even when an earlier one failed; their results are only
            // combined and checked here.
            if (!hkrx || !hrym || !hdmi || !hdma)
                return false;

            // Each payload string is converted on its own: HKRX into Hkrx1, HRYM into Hrym1, HDMI
            // into Hdmi1 and HDMA into Hdma1.
            Hkrx1 = floatValueConverter.ConvertDeviceStringToFloats(dataHkrx);
            Hrym1 = floatValueConverter.ConvertDeviceStringToFloats(dataHrym);
            Hdmi1 = floatValueConverter.ConvertDeviceStringToFloats(dataHdmi);
            Hdma1 = floatValueConverter.ConvertDeviceStringToFloats(dataHdma);
            return true;
        }

        /// <summary>
        /// Passes the result of SendData straight back, so the write sequence can be written as one
        /// &amp;&amp; chain.
        /// </summary>
        private Boolean ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, String command, List<List<Byte>> dataToSend)
        {
            return protocol.SendData(command, dataToSend);            
        }

        /// <summary>
        /// On failure payLoad stays empty and Payload is not read; on success it takes the
        /// protocol's Payload after the command just sent.
        /// </summary>
        private Boolean ExecuteReadCommand(IBCCCommunicationProtocol protocol, String command, out String payLoad)
        {
            payLoad = String.Empty;
            Boolean commandOk = protocol.SendCommand(command);
            if (!commandOk)
                return false;

            payLoad = protocol.Payload;
            
            return true;
        }
    }
}
