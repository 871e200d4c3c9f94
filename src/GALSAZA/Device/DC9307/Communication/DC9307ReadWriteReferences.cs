/*
 * Writes and reads the two reference curves of a device program over a communication protocol.
 * Writing first converts each point list into X and Y byte blocks with DC9307FloatValueConverter.
 * It then opens communication and sends an RFAW! header, followed by the four blocks in the fixed
 * order RFX1, RFY1, RFX2, RFY2. Reading sends the matching query commands in the same order and
 * converts the returned strings back into points. A failed step stops the sequence and returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts.Attributes;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC9307.Converter;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.Communication {
    [CBMService(typeof(IDC9307ReadWriteReferences))]
    public class DC9307ReadWriteReferences : CBCFServiceBase, IDC9307ReadWriteReferences {
        #region IDC9307ReadWriteReferences Member

        /// <summary>
        /// All argument checks run before StartCommunication, so a list with 161 points throws
        /// without contacting the device. Lists of 0 to 160 points pass.
        /// </summary>
        public bool WriteReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, bool showReferencCurve,
            List<PointF> refencePointsY1, List<PointF> refencePointsY2) {
            if (protocol == null) throw new NullReferenceException("IBCCCommunicationProtocol");
            if (refencePointsY1 == null) throw new NullReferenceException("refencePointsY1");
            if (refencePointsY2 == null) throw new NullReferenceException("refencePointsY2");
            if (refencePointsY1.Count > 160) throw new NotSupportedException("refencePointsY1.Count>160");
            if (refencePointsY2.Count > 160) throw new NotSupportedException("refencePointsY2.Count>160");

            var converter = new DC9307FloatValueConverter();
            List<List<byte>> strXValY1ToSend;
            List<List<byte>> strYValY1ToSend;
            // Both lists are converted before the device is contacted, so communication starts
            // only once all four byte lists exist.
            converter.ConvertPointsToDeviceByteList(refencePointsY1, out strXValY1ToSend, out strYValY1ToSend);
            List<List<byte>> strXValY2ToSend;
            List<List<byte>> strYValY2ToSend;
            converter.ConvertPointsToDeviceByteList(refencePointsY2, out strXValY2ToSend, out strYValY2ToSend);

            var startState = protocol.StartCommunication();
            if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) return false;

            // The counts are taken from the lists, so they match the blocks sent next; program 3,
            // shown, 10 and 12 points gives "RFAW! 3,1,10,12".
            var command = $"RFAW! {programmNumber},{(showReferencCurve ? "1" : "0")},{refencePointsY1.Count},{refencePointsY2.Count}";
            var success = protocol.SendCommand(command);
            if (success == false) return false;

            // Each block is sent only if the previous step succeeded. A failure part way returns
            // false after the earlier blocks have already gone out.
            success = ExecuteSendDataCommand(protocol, $"RFX1! {programmNumber}", strXValY1ToSend);
            if (success == false) return false;

            success = ExecuteSendDataCommand(protocol, $"RFY1! {programmNumber}", strYValY1ToSend);
            if (success == false) return false;
            
            success = ExecuteSendDataCommand(protocol, $"RFX2! {programmNumber}", strXValY2ToSend);
            if (success == false) return false;

            success = ExecuteSendDataCommand(protocol, $"RFY2! {programmNumber}", strYValY2ToSend);
            if (success == false) return false;
            
            return true;
        }

        public bool ReadReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, out bool showReferencCurve, out List<PointF> refencePointsY1,
            out List<PointF> refencePointsY2) {
            if (protocol == null) throw new NullReferenceException("IBCCCommunicationProtocol");

            // The outputs are reset first, so every false return leaves the flag false and both
            // lists null.
            showReferencCurve = false;
            refencePointsY1 = null;
            refencePointsY2 = null;

            var startState = protocol.StartCommunication();
            if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) return false;

            string jsonReferenceComposite;
            // The RFAW answer starts with the display flag (1 = shown).
            var success = ExecuteReadCommand(protocol, $"RFAW? {programmNumber}", out jsonReferenceComposite);
            if (success == false) return false;

            string xValY1;
            success = ExecuteReadCommand(protocol, $"RFX1? {programmNumber}", out xValY1);
            if (success == false) return false;

            string yValY1;
            success = ExecuteReadCommand(protocol, $"RFY1? {programmNumber}", out yValY1);
            if (success == false) return false;

            string xValY2;
            success = ExecuteReadCommand(protocol, $"RFX2? {programmNumber}", out xValY2);
            if (success == false) return false;

            string yValY2;
            success = ExecuteReadCommand(protocol, $"RFY2? {programmNumber}", out yValY2);
            if (success == false) return false;

            // Parsing waits until all five answers have arrived; a composite answer such as
            // "1,10,12" splits to "1" and gives true, and any other first field gives false.
            showReferencCurve = jsonReferenceComposite.Split(',')[0] == "1";
            var converter = new DC9307FloatValueConverter();

            refencePointsY1 = converter.ConvertDeviceStringsToPoints(xValY1, yValY1);
            refencePointsY2 = converter.ConvertDeviceStringsToPoints(xValY2, yValY2);

            return true;
        }
        #endregion

        #region helper

        /// <summary>
        /// Every data block goes through this one call, which hands the command text and the byte
        /// blocks together to protocol.SendData.
        /// </summary>
        private bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend) {
            return protocol.SendData(command, dataToSend);
        }

        /// <summary>
        /// payLoad is set to empty first so the out value is defined on failure. Payload is read
        /// only after SendCommand reports success for this command.
        /// </summary>
        private bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad) {
            payLoad = string.Empty;
            var success = protocol.SendCommand(command);
            if (success == false) return false;

            payLoad = protocol.Payload;
            return true;
        }
        #endregion
    }
}
