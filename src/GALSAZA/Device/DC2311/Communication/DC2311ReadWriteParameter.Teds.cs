/*
 * Reads and writes the TEDS data of one measuring channel. The Write and Read entry methods store
 * the protocol and device in shared fields and create a task bound to the cancel token. They start
 * communication, start the task only if the device check passes, and block on the modal progress
 * dialog that the task ends. Each task first sends "ABGL! 1" and checks that a TEDS chip answers.
 * It then handles the prototype markers at addresses 1000 and 1030/1032, and finally one TEDS
 * command per attributed property, ordered by the attribute's Order. After the dialog closes, the
 * entry method sends "ABGL! 0".
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Helpers;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Parameter.Program;
using Para_2311_TEDS_Parameter = GALSAZA.Device.DC9307.Parameter.TEDS.Para_9307_TEDS_Parameter;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.Communication
{
    internal partial class DC2311ReadWriteParameter : DC2311ReadWriterBase
    {
        /// <summary>
        /// Detects a TEDS chip by writing a fixed text at address 2400, length 8, and reading it
        /// back. A ParameterInvalid error on the write, or ParameterInvalid or
        /// RequestedInformationNotAvailable on the read, counts as no chip. Each case shows the
        /// no-TEDS message, in the progress form if one exists or in a message box otherwise, and
        /// returns false.
        /// </summary>
        internal bool CheckIsTedsAvaliable(IBCCCommunicationProtocol protocol, CBD2311Device device, int kanal, Para_2311_TEDS_Parameter parameter)
        {
            // The text is converted to raw form and then to the character array that is appended
            // to the command and later compared with the reply.
            var raw = parameter.TextToRaw("seldetec");
            var rawDataArray = parameter.GetRawDataArray(raw);
            var command = $"TEDS! {kanal},{2400},{8},";
            _strbSendBuilder.Clear();
            _strbSendBuilder.Append(command);
            _strbSendBuilder.Append(rawDataArray);
            var readOk = false;


            // Only the error code is checked after this write. A write that fails with any other
            // code still goes on to the read-back.
            readOk = protocol.SendCommand(_strbSendBuilder.ToString());
            if (protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid)
            {
                if (ProgressForm != null)
                {
                    SetProgressError(Resources.ErrorMessageNoTedsConnected);
                }
                else
                {
                    MessageBox.Show(Resources.ErrorMessageNoTedsConnected, Resources.Error,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }

            // The read-back uses the same address and length as the write above, without a data
            // part.
            command = $"TEDS? {kanal},{2400},{8}";
            _strbSendBuilder.Clear();
            _strbSendBuilder.Append(command);
            readOk = protocol.SendCommand(_strbSendBuilder.ToString());

            if (!readOk)
            {
                if (protocol.ErrorCode == EBCCCommunicationErrors.ParameterInvalid || protocol.ErrorCode == EBCCCommunicationErrors.RequestedInformationNotAvailable)
                {
                    if (ProgressForm != null)
                    {
                        SetProgressError(Resources.ErrorMessageNoTedsConnected);
                    }
                    else
                    {
                        MessageBox.Show(Resources.ErrorMessageNoTedsConnected, Resources.Error,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return false;
                }
            }

            // A read failure with any other error code is recorded through SetProgressError, and
            // readOk (false) is returned.
            if (!readOk)
            {
                SetProgressError(protocol.ErrorCode);
            }
            else
            {
                try
                {
                    // Only the first rawDataArray.Length characters of the reply are compared.
                    // ToCharArray(0, 16) throws if the payload is shorter than 16 characters, and
                    // indexing throws if rawDataArray is longer than 16. Both cases end in the catch and
                    // give false.
                    for (var i = 0; i < rawDataArray.Length; i++)
                    {
                        if (rawDataArray[i] != protocol.Payload.ToCharArray(0, 16)[i])
                        {
                            {
                                if (ProgressForm != null)
                                {
                                    SetProgressError(Resources.ErrorMessageNoTedsConnected);
                                }
                                else
                                {
                                    MessageBox.Show(Resources.ErrorMessageNoTedsConnected, Resources.Error,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                return false;
                            }
                        }
                    }
                }
                catch
                {
                    return false;
                }
            }
            return readOk;
        }

        /// <summary>
        /// Write entry point. Its progress range is fixed at 35 steps. Channel 0 is shown as "A"
        /// and any other value as "B".
        /// </summary>
        internal bool WriteTedsParameterToDevice(IBCCCommunicationProtocol protocol, CBD2311Device device,
           int kanal, Para_2311_TEDS_Parameter parameter)
        {
            Protocol = protocol;
            _device = device;

            var properties = parameter.GetType().GetProperties();

            InitCancelTocken();
            ProgressInit(2 * 15 + 5, Resources.ParameterUpload, string.Format(Resources.TransmittingTedsParameterX, kanal == 0 ? "A" : "B"));
            // The task is only created here. It starts later, and only if the device is online and
            // matches.
            _readWriteTask = new System.Threading.Tasks.Task(() => WriteTedsTaskToDevice(kanal, parameter), CancelToken);

            // A failed start only records the error. The device check still runs, and the dialog
            // is shown either way.
            var err = Protocol.StartCommunication();
            if (err != EBCCCommunicationErrors.None)
            {
                SetProgressError(err);
            }
            if (CheckDeviceIsOnlineAndEqual(Protocol, device))
            {
                _readWriteTask.Start();
            }

            // ShowDialog blocks until the task, or the user, closes the progress form.
            ProgressForm.ShowDialog();

            // Sent after the dialog closes on every path, including errors and cancellation.
            Protocol.SendCommand("ABGL! 0");
            if (ErrorCounter == 0)
            {
                ProgressForm.EndProgress();
            }
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
                return false;
            }

            // A cancel or error flag on the form gives false even when ErrorCounter is 0.
            if (ProgressForm.IsCancelled || ProgressForm.IsError) return false;
            return true;
        }

        internal bool ReadTedsParameterFromDevice(IBCCCommunicationProtocol protocol, CBD2311Device device,
           int kanal, Para_2311_TEDS_Parameter parameter)
        {
            Protocol = protocol;
            _device = device;

            var properties = parameter.GetType().GetProperties();

            InitCancelTocken();
            // The read path uses a fixed progress range of 100.
            ProgressInit(100, Resources.ParameterDownload, string.Format(Resources.ReadingTedsParameterX, kanal == 0 ? "A" : "B"));
            _readWriteTask = new System.Threading.Tasks.Task(() => ReadTedsTaskFromDevice(kanal, parameter), CancelToken);

            var err = Protocol.StartCommunication();
            if (err != EBCCCommunicationErrors.None)
            {
                SetProgressError(err);
            }
            if (CheckDeviceIsOnlineAndEqual(Protocol, device))
            {
                _readWriteTask.Start();
            }

            ProgressForm.ShowDialog();

            Protocol.SendCommand("ABGL! 0");
            if (ErrorCounter == 0)
            {
                ProgressForm.EndProgress();
            }
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter,
                    Resources.Ok);
                return false;
            }

            if (ProgressForm.IsCancelled || ProgressForm.IsError) return false;
            return true;
        }

        /// <summary>
        /// Runs on the read task. After the TEDS check, it reads two prototype markers, maps them
        /// to TEDS_Selected_Prototype 1 to 6, and then reads every enabled TEDS property. It
        /// returns false on an early ABGL! failure, on cancellation or on collected errors.
        /// </summary>
        internal bool ReadTedsTaskFromDevice(int kanal, Para_2311_TEDS_Parameter parameter)
        {
            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();

            var readOk = Protocol.SendCommand("ABGL! 1");
            if (!readOk)
            {
                SetProgressError(Protocol.ErrorCode);
                return false;
            }
            // With no chip, the task sends "ABGL! 0" itself and returns that send's result, so it
            // skips the marker and property reads.
            readOk = CheckIsTedsAvaliable(Protocol, _device, kanal, parameter);
            if (readOk == false)
            {
                readOk = Protocol.SendCommand("ABGL! 0");
                if (!readOk)
                {
                    SetProgressError(Protocol.ErrorCode);
                    return false;
                }
                return readOk;
            }  
            // Both marker reads use length 2. Part 2 normally reads address 1030.
            var tedsPrototypStatePart1 =
                new StringBuilder($"TEDS? {kanal},{1000},{2}");
            var tedsPrototypStatePart2 =
                new StringBuilder($"TEDS? {kanal},{1030},{2}");




            // A failed marker read only records the error. The payload is still converted and
            // compared below.
            readOk = Protocol.SendCommand(tedsPrototypStatePart1.ToString());
            if (!readOk)
            {
                SetProgressError(Protocol.ErrorCode);
            }
            tedsPrototypStatePart1 =
                new StringBuilder(parameter.DeviceMessageToRaw(Protocol.Payload));

            // This first marker value moves the second read from address 1030 to 1032. The same
            // rule applies to prototypes 5 and 6 in WriteTedsTaskToDevice.
            if (tedsPrototypStatePart1.ToString().Equals("F0E3F0E0"))
                tedsPrototypStatePart2 = new StringBuilder($"TEDS? {kanal},{1032},{2}");

            readOk = Protocol.SendCommand(tedsPrototypStatePart2.ToString());
            if (!readOk)
            {
                SetProgressError(Protocol.ErrorCode);
            }
            tedsPrototypStatePart2 =
                new StringBuilder(parameter.DeviceMessageToRaw(Protocol.Payload));

            // Maps the marker pair to the prototype index, using the same pairs that
            // WriteTedsTaskToDevice writes. For example, part 1 "F0E2F0E0" with part 2 "F0E1F0E0"
            // gives 3. Any unmatched pair falls back to 1.
            if (tedsPrototypStatePart1.ToString().Equals("F0E1F0E0") && tedsPrototypStatePart2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 1;
            else if (tedsPrototypStatePart1.ToString().Equals("F0E1F0E0") &&
                     tedsPrototypStatePart2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 2;

            else if (tedsPrototypStatePart1.ToString().Equals("F0E2F0E0") &&
                     tedsPrototypStatePart2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 3;

            else if (tedsPrototypStatePart1.ToString().Equals("F0E2F0E0") &&
                     tedsPrototypStatePart2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 4;

            else if (tedsPrototypStatePart1.ToString().Equals("F0E3F0E0") &&
                     tedsPrototypStatePart2.ToString().Equals("F0E1F0E0"))
                parameter.TEDS_Selected_Prototype = 5;

            else if (tedsPrototypStatePart1.ToString().Equals("F0E3F0E0") &&
                     tedsPrototypStatePart2.ToString().Equals("F0E2F0E0"))
                parameter.TEDS_Selected_Prototype = 6;
            else
                parameter.TEDS_Selected_Prototype = 1; // default


            // One progress step covers the whole prototype detection.
            ProgressIncrementNext();

            // Only properties whose TEDS attribute exists and is Enabled are read, in ascending
            // Order. The prototype does not filter this list.
            var infos = _reflectionTool.GetPropertysWithAttribut<ABCRPropertyAttributeBase>(parameter)
                .Where(infEx => infEx.AttributTedsDataInformation != null && infEx.AttributTedsDataInformation.Enabled)
                .OrderBy(infEx => infEx.AttributTedsDataInformation.Order)
                .ToList();
            foreach (var current in infos)
            {
                var attributeSupported = current.AttributTedsDataInformation;
                var attributeSerialize = current.AttributSerialize;
                // Cancellation returns false at once. EndProgress is not reached, and values
                // already read stay in the parameter.
                if (CancelToken.IsCancellationRequested) return false;

                var dummy = parameter.GetValue<string>(attributeSerialize.Key);
                var command = $"TEDS? {kanal},{current.AttributTedsDataInformation.TedsAddress},{current.AttributTedsDataInformation.TedsLength}";
                _strbSendBuilder.Clear();
                _strbSendBuilder.Append(command);
                SetProcessText(string.Format(Resources.ReadingTedsParameterXY,
                    Resources.ResourceManager.GetString(attributeSupported.TedsResource, Resources.Culture), attributeSerialize.Key));
                readOk = Protocol.SendCommand(_strbSendBuilder.ToString());
                // The converted payload is stored before readOk is checked, so a failed read still
                // writes whatever Payload holds into the property.
                parameter.SetValue(attributeSerialize.Key, parameter.DeviceMessageToRaw(Protocol.Payload));

                if (!readOk)
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
            }
            
            if (ErrorCounter == 0)
            {
                EndProgress();
            }
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileReadingDeviceParameter, Resources.Ok);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs on the write task. It writes the two prototype markers for TEDS_Selected_Prototype,
        /// then every TEDS property that belongs to that prototype. Unlike the read task, a failed
        /// "ABGL! 1" only records the error and the task continues.
        /// </summary>
        internal void WriteTedsTaskToDevice(int kanal, Para_2311_TEDS_Parameter parameter)
        {

            _reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
            var readOk = Protocol.SendCommand("ABGL! 1");
            if (!readOk)
            {
                SetProgressError(Protocol.ErrorCode);
            }

            // With no chip, "ABGL! 0" is sent and nothing is written.
            if (CheckIsTedsAvaliable(Protocol, _device, kanal, parameter) == false) //TEDS Baustein nicht vorhanden
            {
                readOk = Protocol.SendCommand("ABGL! 0");
                if (!readOk)
                {
                    SetProgressError(Protocol.ErrorCode);
                }

                return;
            } 

            // Selects properties whose TedsPrototype equals the selected prototype, or is
            // negative, which includes them for every prototype. Enabled is not checked here,
            // unlike the read task.
            var infos = _reflectionTool.GetPropertysWithAttribut<ABCRPropertyAttributeBase>(parameter)
                .Where(infEx => infEx.AttributTedsDataInformation != null
                                && (infEx.AttributTedsDataInformation.TedsPrototype == parameter.TEDS_Selected_Prototype
                                    || infEx.AttributTedsDataInformation.TedsPrototype < 0))
                .OrderBy(infEx => infEx.AttributTedsDataInformation.Order)
                .ToList();

            // Each marker command has length 2 and a trailing comma, before the raw marker data is
            // appended in the switch.
            var readCommand =
                new StringBuilder($"TEDS! {kanal},{1000},{2},");

            var readCommand2 =
                new StringBuilder($"TEDS! {kanal},{1030},{2},");

            // If the prototype is outside 1 to 6, no case matches, and both commands are sent with
            // nothing after the trailing comma.
            switch (parameter.TEDS_Selected_Prototype)
            {
                case 1:
                    readCommand.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 2:
                    readCommand.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
                case 3:
                    readCommand.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 4:
                    readCommand.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
                // Prototypes 5 and 6 write their second marker to address 1032 instead of 1030.
                // For example, with channel 0 and prototype 5, the commands are "TEDS! 0,1000,2,"
                // plus raw "F0E3F0E0" and "TEDS! 0,1032,2," plus raw "F0E1F0E0".
                case 5:
                    readCommand2 =
                        new StringBuilder($"TEDS! {kanal},{1032},{2},");
                    readCommand.Append(parameter.GetRawDataArray("F0E3F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E1F0E0"));
                    break;
                case 6:
                    readCommand2 =
                        new StringBuilder($"TEDS! {kanal},{1032},{2},");
                    readCommand.Append(parameter.GetRawDataArray("F0E3F0E0"));
                    readCommand2.Append(parameter.GetRawDataArray("F0E2F0E0"));
                    break;
            }
            // A failed marker write only records the error, and the property writes still follow.
            if (!Protocol.SendCommand(readCommand.ToString()))
            {
                SetProgressError(Protocol.ErrorCode);
            }
            if (!Protocol.SendCommand(readCommand2.ToString()))
            {
                SetProgressError(Protocol.ErrorCode);
            }

            ProgressIncrementNext();

            foreach (var current in infos)
            {
                var attributeTedsDataInformation = current.AttributTedsDataInformation;
                var attributeSerialize = current.AttributSerialize;
                // Cancellation breaks out of the loop instead of returning, so the ErrorCounter
                // check below still runs, and EndProgress is called when no error was counted.
                if (CancelToken.IsCancellationRequested) break;

                // Each value is read as a string by its serialize key and converted to the raw
                // character array appended after "TEDS! channel,address,length,".
                object writeDataString = parameter.GetValue<string>(attributeSerialize.Key);
                var data = parameter.GetRawDataArray(writeDataString.ToString());

                var command = $"TEDS! {kanal},{current.AttributTedsDataInformation.TedsAddress},{current.AttributTedsDataInformation.TedsLength},";
                _strbSendBuilder.Clear();
                _strbSendBuilder.Append(command);
                SetProcessText(string.Format(Resources.TransmittingTedsParameterXY,
                    Resources.ResourceManager.GetString(attributeTedsDataInformation.TedsResource, Resources.Culture), attributeSerialize.Key));
                _strbSendBuilder.Append(data);
                if (!Protocol.SendCommand(_strbSendBuilder.ToString()))
                {
                    SetProgressError(Protocol.ErrorCode);
                }
                ProgressIncrementNext();
            }

            // The dialog closes through EndProgress, or through SetProgressError with the
            // collected error texts.
            if (ErrorCounter == 0)
            {
                EndProgress();
            }
            else
            {
                SetProgressError(Resources.DatatransferErrorsOccured, Resources.ErrorWhileWritingDeviceParameter, Resources.Ok);
            }
        }
    }
}
