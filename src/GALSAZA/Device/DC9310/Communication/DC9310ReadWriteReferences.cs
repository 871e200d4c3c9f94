namespace GALSAZA.Device.DC9310.Communication
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Drawing;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Factory.Services;
    using Converter;

    #endregion

    /// <summary>
    ///     Parameters from Devices read or write.
    /// </summary>
    public class DC9310ReadWriteReferences : CBCFServiceBase
    {
        #region Methods
        
        /// <summary>
        ///     Write Dataparam. to Device.
        /// </summary>
        /// <param name="protocol">Communication Protocol</param>
        /// <param name="programmNumber">Programnumber -0/1</param>
        /// <param name="showReferencCurve">GZ-Anzeigeaktiv</param>
        /// <param name="refencePointsY1">List of REF-Gültigkeitsband für X1[Y1 und X2,Y2 gibt es separat]</param>
        /// <param name="refencePointsY2">List of REF.-Gültigkeitsband für X2</param>
        /// <returns>True if write succeeded</returns>
        public bool WriteReferenceCurve(
            IBCCCommunicationProtocol protocol,
            int programmNumber,
            bool showReferencCurve,            
            List<PointF> refencePointsY1,
            List<PointF> refencePointsY2)
        {
            // Null arguments are reported as NullReferenceException carrying the argument name,
            // before any traffic on the port.
            if (protocol == null)
                throw new System.NullReferenceException("IBCCCommunicationProtocol");

            if (refencePointsY1 == null) 
                throw new System.NullReferenceException("refencePointsY1");
            if (refencePointsY2 == null) 
                throw new System.NullReferenceException("refencePointsY2");

            // check if max datapoints----------------------------------------------------------
            if (refencePointsY1.Count > 160)
                throw new System.NotSupportedException("refencePointsY1.Count>160");
            // Each curve holds at most 160 points. A list of 161 is rejected here, before
            // StartCommunication, so nothing reaches the device. Empty lists pass and are sent
            // with a count of 0.
            if (refencePointsY2.Count > 160)
                throw new System.NotSupportedException("refencePointsY2.Count>160");

            // Both curves are converted before communication starts, so a conversion failure
            // leaves the device untouched.
            DC9310FloatValueConverter converter = new DC9310FloatValueConverter();
            List<List<byte>> refencePointsDataX1;
            List<List<byte>> refencePointsDataY1;

            // getting 2 ubyte-list
            converter.ConvertPointsToDeviceByteList(refencePointsY1, out refencePointsDataX1, out refencePointsDataY1);

            List<List<byte>> refencePointsDataX2;
            List<List<byte>> refencePointsDataY2;

            // getting 2 ubyte-list
            converter.ConvertPointsToDeviceByteList(refencePointsY2, out refencePointsDataX2, out refencePointsDataY2);

            // init-------------------
            EBCCCommunicationErrors errorCodeStartComm = protocol.StartCommunication();
            // A failed start returns false before any command is sent, so the device keeps its
            // previous curves.
            if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
            {
                return false;
            }

            // The header announces the program, the display flag and both point counts. For
            // example, program 1 with display on, 20 points in curve 1 and 15 in curve 2 gives
            // "RFAW! 1,1,20,15". The counts come from the input lists, so they must agree with the
            // blocks the converter produced.
            string command = string.Format(
                    "RFAW! {0},{1},{2},{3}",
                    programmNumber,
                    showReferencCurve ? "1" : "0",
                    refencePointsY1.Count,
                    refencePointsY2.Count);

            // SEND DATA===========================================================               
            bool succeeded = protocol.SendCommand(command);
            if (!succeeded)
            {
                return false;
            }

            // Blocks go in the fixed order X1, Y1, X2, Y2. Each failure returns false at once, so
            // the device then holds only the blocks sent before it.
            succeeded = this.ExecuteSendDataCommand(
                protocol,
                string.Format("RFX1! {0}", programmNumber),
                refencePointsDataX1);
            if (!succeeded)
            {
                return false;
            }

            succeeded = this.ExecuteSendDataCommand(
                protocol,
                string.Format("RFY1! {0}", programmNumber),
                refencePointsDataY1);
            if (!succeeded)
            {
                return false;
            }

            succeeded =
                this.ExecuteSendDataCommand(protocol, string.Format("RFX2! {0}", programmNumber), refencePointsDataX2);
            if (!succeeded)
            {
                return false;
            }

            succeeded = this.ExecuteSendDataCommand(
                protocol,
                string.Format("RFY2! {0}", programmNumber),
                refencePointsDataY2);
            if (!succeeded)
            {
                return false;
            }
            // else all succeeded
            return true;
        }

        /// <summary>
        ///    Read  Dataparam from Device.
        /// </summary>
        /// <param name="protocol">Communication Protocol</param>
        /// <param name="programmNumber">Programnumber -0/1</param>
        /// <param name="showReferencCurve">GZ-Anzeigeaktiv</param>
        /// <param name="refencePointsY1">List of REF-Gültigkeitsband für X1[Y1 und X2,Y2 gibt es separat]</param>
        /// <param name="refencePointsY2">List of REF.-Gültigkeitsband für X2</param>
        /// <returns> true if read succeeded</returns>
        public bool ReadReferenceCurve(
            IBCCCommunicationProtocol protocol,
            int programmNumber,
            out bool showReferencCurve,
            out List<PointF> refencePointsY1,
            out List<PointF> refencePointsY2)
        {
            if (protocol == null)
                throw new System.NullReferenceException("IBCCCommunicationProtocol");

            // The out values are set first, so every false return hands back false and nulls.
            showReferencCurve = false;
            refencePointsY1 = null;
            refencePointsY2 = null;


            // init----------------------
            EBCCCommunicationErrors errorCodeStartComm = protocol.StartCommunication();
            if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
            {
                return false;
            }

            // The payload of RFAW? starts with the display flag (1 = shown).
            string showReferencCurveCommand, programmNumber1PointsXStr,programmNumber1PointsYStr, programmNumber2PointsXStr, programmNumber2PointsYStr;
            // READ REF-status [GZ-Anzeigeaktiv] ===============================================================               
            bool succeeded = this.ExecuteReadCommand(
                protocol,
                string.Format("RFAW? {0}", programmNumber),
                out showReferencCurveCommand);
            if (!succeeded)
            {
                return false;
            }

            
            // READ REFWERT List of REF-Gültigkeitsband für X1 (Y1 und X2,Y2 gibt es separat) ===============================================================               
            succeeded = this.ExecuteReadCommand(protocol, string.Format("RFX1? {0}", programmNumber), out programmNumber1PointsXStr);
            if (!succeeded)
            {
                return false;
            }

            succeeded = this.ExecuteReadCommand(protocol, string.Format("RFY1? {0}", programmNumber), out programmNumber1PointsYStr);
            if (!succeeded)
            {
                return false;
            }

            // READ REFWERT List of REF.-Gültigkeitsband für X2 ===============================================================               
            succeeded =
                this.ExecuteReadCommand(protocol, string.Format("RFX2? {0}", programmNumber), out programmNumber2PointsXStr);
            if (!succeeded)
            {
                return false;
            }

            succeeded = this.ExecuteReadCommand(protocol, string.Format("RFY2? {0}", programmNumber), out programmNumber2PointsYStr); 
            if (!succeeded)
            {
                return false;
            }

            // parse payLoad----------------------------
            showReferencCurve = showReferencCurveCommand.Split(',')[0] == "1";
            DC9310FloatValueConverter converter = new DC9310FloatValueConverter();
            // parsing Devicestring to points. return pointF-List for PrgramNumber 1
            refencePointsY1 = converter.ConvertDeviceStringsToPoints(programmNumber1PointsXStr, programmNumber1PointsYStr);
            // Parsing starts only after all four reads succeeded. Each curve pairs its own X and Y
            // strings.
            refencePointsY2 = converter.ConvertDeviceStringsToPoints(programmNumber2PointsXStr, programmNumber2PointsYStr);

            return true;
        }

        /// <summary>
        /// Execute send data command.
        /// </summary>
        /// <param name="protocol">Comunications protocol.</param>
        /// <param name="command">IBC -command.</param>
        /// <param name="dataToSend">Data to send.</param>
        /// <returns>True if execution succeeded.</returns>
        private bool ExecuteSendDataCommand(IBCCCommunicationProtocol protocol, string command, List<List<byte>> dataToSend) 
        {
            // The command string and the byte blocks go to the protocol together as one call.
            bool succeeded = protocol.SendData( command, dataToSend);
            return succeeded;
        }

        /// <summary>
        ///     Executes read command.
        /// </summary>
        /// <param name="protocol">Comunications protocol.</param>
        /// <param name="command">IBC -command.</param>
        /// <param name="payLoad">Result of execution.</param>
        /// <returns>True  if execution succeedeed.</returns>
        private bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad)
        {
            // The payload stays empty when the command fails, so callers never see a stale answer.
            payLoad = string.Empty;
            // SEND DATA===========================================================               
            bool succeeded = protocol.SendCommand(command);
            if (!succeeded)
            {
                return false;
            }

            // GET releseted CommandParameter
            payLoad = protocol.Payload;

            // return Answer.
            return true;
        }
        #endregion       
    }
}
