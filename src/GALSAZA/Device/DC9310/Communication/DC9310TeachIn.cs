/*
 * Runs the DC9310 teach-in and sensor-test sequences through the device's communication protocol.
 * Each public method gets a protocol from the plugin service and starts communication. It then
 * switches measuring off with "MEFR! 0" and writes a changed parameter model through
 * DC9310ReadWriteParameter. Next comes the device step: an operator prompt plus SET, STST, MKL,
 * DOK or KAL commands. Finally it writes the original model back and switches measuring on again
 * with "MEFR! 1". Every failing step is turned into an exception, so one catch block shows the
 * error box, and the protocol is disposed in finally. Channel 0 maps to the X form of a command
 * and any other channel value maps to the Y form.
 */
namespace GALSAZA.Device.DC9310.Communication
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Factory.Services;
    using GALSAZA.Device.DC9310.Device;                       
    using GALSAZA.Device.DC9310.Parameter;
    using GALSAZA.Device.DC9310.Parameter.Program;
    using GALSAZA.Device.DC9310.Properties;
    using MeldaTra.UI.Controls.ComboBoxes;

    #endregion

    /// <summary>
    ///     Parameters from Devices Teach in.
    /// </summary>
    internal class DC9310TeachIn : CBCFServiceBase
    {
        #region Methods
        /// <summary>
        /// Teach In Sensortest Signal
        /// </summary>
        /// <param name="programModelOriginal">Original Programm Model</param>
        /// <param name="programModelChanged">Changed Programm Model</param>
        /// <param name="device">Device</param>
        /// <param name="channel">Channel to Teach In</param>
        /// <param name="num">Current Value</param>
        /// <returns>True if Teach In succeeded</returns>
        public bool TeachInSensortestSignal(D9310ParameterProgram programModelOriginal, D9310ParameterProgram programModelChanged, CBD9310Device device, int channel, NumericUpDown num)
        {
            // result, payLoad and val are used only for the SETX?/SETY? read-back; num is written
            // only after val has been parsed.
            bool result;
            string payLoad;
            float val;
            bool succeeded = false;
            // changed is set before MEFR! 0 is sent, so any failure after StartCommunication makes
            // the catch block write the originals back and resume measuring.
            bool changed = false;

            // create protocol for device
            var plugin = device.AppContext.GetService<CBD9310Pluging>();
            // The protocol is created before the try block so that the catch and finally blocks
            // can both reach it.
            var protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
            // The sequence is MEFR! 0, write the changed parameters, operator prompt, write the
            // original parameters, MEFR! 1. An exception shows an error box, then the original
            // parameters are written back and measuring is resumed.
            try
            {
                if (device == null)
                    throw new Exception("device is null");

                // INIT
                var errorCodeStartComm = protocol.StartCommunication();
                // A failed step becomes an exception whose message is either the step name or
                // protocol.CurrentCommand, the command text that failed.
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // AREFR AKTIV
                changed = true;
                // Measuring is switched off before the changed parameters are written, and the
                // matching MEFR! 1 at the end switches it back on.
                succeeded = protocol.SendCommand("MEFR! 0");
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);

                // One DC9310ReadWriteParameter instance writes both the changed and the original
                // program model, so both go through the same write path.
                var teachInParam = new DC9310ReadWriteParameter();

                // PARAM XYR ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelChanged);
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice ChangedParam");
                
                // TEACH IN
                DialogResult result0 = MessageBox.Show(Resources.SensorsignalAtReferencepointMessage, string.Format(Resources.TeachinSensortestReferenceValueX, DC9310ParameterUIPrintDataListFactory.GetSchaChanelDataList()[channel].Text), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Yes makes the device take the present signal as the reference. No skips the SET
                // and read-back and leaves num unchanged, but the originals are still written and
                // MEFR! 1 is sent, so the method can still return true.
                if (result0 == DialogResult.Yes)
                {
                    // Channel 0 sends SETX! and any other channel sends SETY!. For example,
                    // channel 1 sends SETY! and then queries SETY?.
                    succeeded = protocol.SendCommand(string.Format("SET{0}!", channel == 0 ? "X" : "Y"), 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);

                    // The query reads back the value the device stored, and its reply text is then
                    // taken from protocol.Payload.
                    succeeded = protocol.SendCommand(string.Format("SET{0}?", channel == 0 ? "X" : "Y"), 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);

                    payLoad = protocol.Payload;
                    var parser = new Converter.Parser.ParserModules.DeviceTypeFloatParser();

                    // A failed parse throws, so num keeps its old value and the catch block
                    // restores the original parameters.
                    result = parser.TryParse<float>(null, payLoad, out val);
                    if (!result)
                        throw new Exception(string.Format("Parsing '{0}'", payLoad));

                    // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                    // Minimum..Maximum. That exception is caught below, which writes the original
                    // parameters back.
                    num.Value = (decimal)val;
                }
               
                // PARAM XYR  ORIGINAL ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                // The original program model is written before MEFR! 1, so measuring resumes with
                // the operator's unchanged settings.
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                // AREFR CLOSE
                succeeded = protocol.SendCommand("MEFR! 1");
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex)
            {
                // The error box combines the localized message, the protocol's interface text for
                // its current ErrorCode and the exception's Data.
                var result1 = MessageBox.Show(
                    string.Format(
                        "{0}\n{1}: {2}\n{3}: {4}", 
                        Resources.ErrorOccuredWhileTeachInMessage,
                        Resources.Description,
                        protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()), 
                        Resources.Detail, 
                        ex.Data), 
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error, 
                    MessageBoxDefaultButton.Button1);
                // Any exception makes the method return false, even when the last step that ran
                // had succeeded.
                succeeded = false;
                if (changed)
                {
                    // The restore is best effort: exceptions from the write-back or from MEFR! 1
                    // are swallowed, so only the first error box is shown and finally still runs.
                    try
                    {
                        new DC9310ReadWriteParameter().WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                        protocol.SendCommand("MEFR! 1");
                    }
                    catch (Exception) { }
                }
            }
            finally
            {
                // Disposing here releases the connection whether the sequence completed, failed,
                // or was restored in the catch block.
                if (protocol != null)
                {
                    protocol.Dispose();
                }
            }

            // This returns the result of the last send or write step, and false when any step
            // raised an exception.
            return succeeded;
        }
        /// <summary>
        /// Makes a Sensortest on the device.
        /// </summary>
        /// <param name="programModelOriginal">Original Programm Model</param>
        /// <param name="programModelChanged">Changed Programm Model</param>
        /// <param name="device">Device</param>
        /// <param name="program">ProgrammNumber</param>
        /// <param name="result">Result</param>
        /// <returns>Succedded or not</returns>
        public bool PerformSensortest(D9310ParameterProgram programModelOriginal, D9310ParameterProgram programModelChanged, CBD9310Device device, int program, out string result)
        {
            // result holds the raw STST? reply and stays empty when a step fails before that reply
            // is read.
            result = "";
            string result0;
            bool succeeded = false;

            // create protocol for device
            var plugin = device.AppContext.GetService<CBD9310Pluging>();
            // Follows the same bracket as the teach-in methods, but with no operator prompt: MEFR!
            // 0, changed parameters, STST?, original parameters, MEFR! 1.
            var protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
            try
            {
                if (device == null)
                    throw new Exception("device is null");

                // INIT
                var errorCodeStartComm = protocol.StartCommunication();
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // AREFR AKTIV
                succeeded = protocol.SendCommand("MEFR! 0", 1);
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);

                // The same instance writes the changed model and later the original model.
                var teachInParam = new DC9310ReadWriteParameter();

                // PARAM XYR ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelChanged);
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice ChangedParam");

                // TEACH IN
                succeeded = protocol.SendCommand("STST?", 1);
                // STST? runs the sensor test while the changed parameters are active.
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);

                // The reply is handed to the caller as unparsed text through result.
                result0 = protocol.Payload;
                result = result0;
                
                // PARAM XYR  ORIGINAL ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                // The original model is restored before measuring resumes, so the device is left
                // as it was before the test.
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                // AREFR CLOSE
                succeeded = protocol.SendCommand("MEFR! 1", 1);
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex)
            {
                // Errors are reported with the same message layout as TeachInSensortestSignal.
                var result1 = MessageBox.Show(
                    string.Format(
                        "{0}\n{1}: {2}\n{3}: {4}",
                        Resources.ErrorOccuredWhileTeachInMessage,
                        Resources.Description,
                        protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()),
                        Resources.Detail,
                        ex.Data),
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (protocol != null)
                {
                    protocol.Dispose();
                }
            }
            // True when every step through MEFR! 1 succeeded, and the test text is returned in
            // result.
            return succeeded;
        }

        /// <summary>
        /// Teach In Upper or Lower Signal
        /// </summary>
        /// <param name="programModelOriginal">Original Programm Model</param>
        /// <param name="programModelChanged">Changed Programm Model</param>
        /// <param name="device">Device</param>
        /// <param name="channel">Channel to Teach In</param>
        /// <param name="upper">Set the Obere or the Untere Teachin signal</param>
        /// <param name="val">Current Value</param>
        /// <returns>True if Teach In succeeded</returns>
        public bool TeachInProgramParameterChannelValue(
            D9310ParameterProgram programModelOriginal,
            D9310ParameterProgram programModelChanged,
            CBD9310Device device,
            int channel,
            bool upper,
            ref float val)
        {
            // success tracks the parse of the KAL reply and succeeded tracks the device steps.
            // Both must be true for a true result, so cancelling the prompt returns false even
            // though the originals are restored.
            bool success = false;
            bool succeeded = false;
            // changed is set just before MEFR! 0 so the catch block knows the device may hold the
            // changed parameters.
            bool changed = false;
            string result = "";
            var val1 = val;

            // create protocol for device
            var plugin = device.AppContext.GetService<CBD9310Pluging>();
            var protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
            try
            {
                if (device == null)
                    throw new Exception("device is null");

                // INIT
                var errorCodeStartComm = protocol.StartCommunication();
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // AREFR AKTIV
                changed = true;
                succeeded = protocol.SendCommand("MEFR! 0", 1);
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);

                var teachInParam = new DC9310ReadWriteParameter();

                // PARAM XYR ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelChanged);
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice ChangedParam");
                // The first protocol is disposed so that a new one can be built from settings that
                // carry the teach-in timeout.
                protocol.Dispose();

                // tempTimeout keeps the configured timeout so it can be put back after the
                // teach-in commands.
                int tempTimeout = device.CommunicationSettings.Timeout;
                device.CommunicationSettings.Timeout = 3000; // timeout for teachin = 3000ms reset later
                // The new protocol is created after the timeout is set to 3000 ms, so MKL, DOK and
                // KAL run with that timeout.
                protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
                errorCodeStartComm = protocol.StartCommunication();
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // With the piezo option, channel 1 has its piezo compensation switched off by
                // PIKZ! 0 during the teach-in. PIKZ! 1 switches it back on after the originals are
                // written.
                if (device.IsPiezoOption && channel == 1)
                {
                    //Reset Piezo Kompensation
                    succeeded = protocol.SendCommand("PIKZ! 0", 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);
                }

                // TEACH IN
                DialogResult result1 = MessageBox.Show(string.Format(Resources.SetCalibrationSignalAndProceedMessage, upper ? Resources.Upper : Resources.Lower), Resources.TeachinCalibrationValue, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Cancel skips MKL, DOK and KAL, so success stays false and the method returns
                // false after restoring the parameters.
                if (result1 == DialogResult.OK)
                {
                    // This selects the calibration point to teach: OBEN for upper, UNTEN for
                    // lower. For example, channel 0 with upper true sends "MKLX! OBEN".
                    succeeded = protocol.SendCommand(string.Format("MKL{0}! {1}", channel == 0 ? "X" : "Y", upper ? "OBEN" : "UNTEN"), 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);

                    // If DOKX!/DOKY! fails, nothing is thrown. An error box is shown, success
                    // stays false, and the sequence goes on to restore the timeout and the
                    // originals.
                    succeeded = protocol.SendCommand(string.Format("DOK{0}!", channel == 0 ? "X" : "Y"), 1);
                    if (!succeeded)
                    {
                        MessageBox.Show(string.Format("{0}\n{1}: {2}", Resources.ErrorOccuredWhileTeachInMessage, Resources.Description, Resources.TeachInErrorMessage1), Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        //Reading result
                        succeeded = protocol.SendCommand(string.Format("KAL{0}?", channel == 0 ? "X" : "Y"), 1);
                        if (!succeeded)
                            throw new Exception(protocol.CurrentCommand);

                        // The KAL reply is split at commas: field 0 is used for the lower point
                        // and field 1 for the upper point.
                        result = protocol.Payload;
                        var parser = new Converter.Parser.ParserModules.DeviceTypeFloatParser();
                        var t = typeof(float);
                        // A reply without a comma gives a single field, so an upper teach-in
                        // throws IndexOutOfRangeException, which the catch block handles.
                        var arrResult = result.Split(new char[] { ',' });
                        // val is the ref parameter and is the out target of TryParse, so a parsed
                        // value reaches the caller even if a later step fails.
                        if (upper)
                            success = parser.TryParse<float>(t, arrResult[1], out val);
                        else
                            success = parser.TryParse<float>(t, arrResult[0], out val);
                        // A failed parse throws with the whole reply text in the message.
                        if (!success)
                            throw new Exception(string.Format("Parsing '{0}'", result));
                    }
                    // The long-timeout protocol is replaced by one built from the restored timeout
                    // before the originals are written.
                    protocol.Dispose();
                    device.CommunicationSettings.Timeout = tempTimeout; // reset timeout
                    protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
                    errorCodeStartComm = protocol.StartCommunication();
                    if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                        throw new Exception("StartCommunication");
                }

                // PARAM XYR  ORIGINAL ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                // The changed model is replaced by the original one before the piezo compensation
                // is switched back on.
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                // PIKZ! 1 zurücksetzen
                if (device.IsPiezoOption && channel == 1)
                {
                    succeeded = protocol.SendCommand("PIKZ! 1", 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);
                }
            }
            catch (Exception ex)
            {
                // This error box shows the interface error text only when the protocol reports an
                // error, otherwise the NotAvailable text, and it prints the whole exception.
                var result1 = MessageBox.Show(
                    string.Format(
                        "{0}\n{1}: {2}\n{3}: {4}",
                        Resources.ErrorOccuredWhileTeachInMessage,
                        Resources.Description,
                        protocol.ErrorCode != EBCCCommunicationErrors.NoError ? protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()) : Resources.NotAvailable, 
                        Resources.Detail,
                        ex),
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                succeeded = false;
                // Because changed is set early, the originals are written back after any failure
                // past StartCommunication, and errors from that write are ignored.
                if (changed)
                {
                    try
                    {
                        new DC9310ReadWriteParameter().WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                    }
                    catch (Exception) { }
                }
            }
            finally
            {
                // MEFR! 1 is sent in finally even after an error. The protocol is disposed
                // afterwards, also when the closing command fails.
                try
                {
                    // The send is on the left of &&, so it runs even when succeeded is already
                    // false, and an earlier failure still gives false.
                    succeeded = protocol.SendCommand("MEFR! 1", 1) && succeeded;
                }
                catch (Exception)
                {
                    // An exception from the closing command counts as failure but is not reported
                    // to the user.
                    succeeded = false;
                }
                finally
                {
                    if (protocol != null)
                    {
                        protocol.Dispose();
                    }
                }
            }

            // This returns false when the teach-in was cancelled or failed, or MEFR! 1 failed.
            return succeeded && success;
        }

        /// <summary>
        /// Teach In Upper or Lower Signal
        /// </summary>
        /// <param name="parameterModelOriginal">Original Parameter Model</param>
        /// <param name="parameterModelChanged">Changed Parameter Model</param>
        /// <param name="device">Device</param>
        /// <param name="channel">Channel to Teach In</param>
        /// <param name="upper">Set the Obere or the Untere Teachin signal</param>
        /// <param name="val">Current Value</param>
        /// <returns>True if Teach In succeeded</returns>
        public bool TeachInParameterChannelValue(
            D9310Parameter parameterModelOriginal,
            D9310Parameter parameterModelChanged, 
            CBD9310Device device, 
            int channel, 
            bool upper, 
            ref float val)
        {
            // This is the D9310Parameter variant. The piezo test uses the changed model's
            // Digi_IsPiezoDevice, and the value is read with a single MKLX?/MKLY? query rather
            // than the MKL!/DOK!/KAL? sequence.
            bool success = false;
            bool succeeded = false;
            string result = "";
            // val1 receives the parsed reading. val is overwritten only after a successful parse,
            // so a cancelled or failed teach-in leaves the caller's value unchanged.
            var val1 = val;

            // create protocol for device
            var plugin = device.AppContext.GetService<CBD9310Pluging>();
            // The protocol is created before the try block so that the catch and finally blocks
            // can use it.
            IBCCCommunicationProtocol protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
            try
            {
                if (device == null)
                    throw new Exception("device is null");

                // INIT
                var errorCodeStartComm = protocol.StartCommunication();
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // AREFR AKTIV
                succeeded = protocol.SendCommand("MEFR! 0" ,1);
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);
                
                var teachInParam = new DC9310ReadWriteParameter();

                // PARAM XYR ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, parameterModelChanged);
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice ChangedParam");
                // Same timeout switch as the program variant: the settings get 3000 ms and a new
                // protocol is built for the measuring query.
                protocol.Dispose();

                int tempTimeout = device.CommunicationSettings.Timeout;
                device.CommunicationSettings.Timeout = 3000; // timeout for teachin = 3000ms reset later
                protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
                errorCodeStartComm = protocol.StartCommunication();
                if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                    throw new Exception("StartCommunication");

                // The piezo compensation on channel 1 is switched off for the query and switched
                // back on after the originals are written.
                if (parameterModelChanged.Digi_IsPiezoDevice && channel == 1)
                {
                    //Reset Piezo Kompensation
                    succeeded = protocol.SendCommand("PIKZ! 0", 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);
                }

                // TEACH IN
                DialogResult result1 = MessageBox.Show(string.Format(Resources.SetCalibrationSignalAndProceedMessage, upper ? Resources.Upper : Resources.Lower), Resources.TeachinCalibrationValue, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Cancel leaves success false, so the method returns false even though the
                // originals are written and measuring resumes.
                if (result1 == DialogResult.OK)
                {
                    // MKLX?/MKLY? returns the measured value as the whole payload, with no field
                    // split.
                    succeeded = protocol.SendCommand(string.Format("MKL{0}?", channel == 0 ? "X" : "Y"), 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);
                    
                    // The payload is saved before the long-timeout protocol is disposed. The
                    // protocol is then rebuilt with the saved timeout before parsing.
                    result = protocol.Payload;
                    protocol.Dispose();
                    device.CommunicationSettings.Timeout = tempTimeout; // reset timeout
                    protocol = plugin.GetCommunicationProtocol(device.CommunicationSettings, device);
                    errorCodeStartComm = protocol.StartCommunication();
                    if (errorCodeStartComm != EBCCCommunicationErrors.NoError)
                        throw new Exception("StartCommunication");

                    // Parsing uses the invariant culture and NumberStyles.Float, so "1.25" reads
                    // as 1.25 on any locale, while "1,25" fails the parse and throws.
                    success = float.TryParse(result, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out val1);
                    if (!success)
                        throw new Exception(string.Format("Parsing '{0}'", result));

                    if (success)
                        val = val1;
                }

                // PARAM XYR  ORIGINAL ZURÜCK SCHREIBEN
                succeeded = teachInParam.WriteParameterTeachInToDevice(protocol, device, parameterModelOriginal);
                // The original model is restored on the rebuilt protocol, which uses the normal
                // timeout.
                if (!succeeded)
                    throw new Exception("WriteParameterTeachInToDevice parameterModelOriginal");

                // PIKZ! 1 zurücksetzen
                if (parameterModelChanged.Digi_IsPiezoDevice && channel == 1)
                {
                    succeeded = protocol.SendCommand("PIKZ! 1", 1);
                    if (!succeeded)
                        throw new Exception(protocol.CurrentCommand);
                }

                // MEFR! 1 zurücksetzen
                succeeded = protocol.SendCommand("MEFR! 1", 1);
                // Measuring is resumed as the last step of the normal path, after the piezo
                // compensation is back on.
                if (!succeeded)
                    throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex)
            {
                // The error box uses the same layout as TeachInSensortestSignal, with the
                // protocol's interface text and the exception's Data.
                var result1 = MessageBox.Show(
                    string.Format(
                        "{0}\n{1}: {2}\n{3}: {4}",
                        Resources.ErrorOccuredWhileTeachInMessage,
                        Resources.Description,
                        protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString()),
                        Resources.Detail,
                        ex.Data),
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                // Any exception gives a false result, and val is unchanged if the failure happened
                // before the parse.
                succeeded = false;
            }
            finally
            {
                // Whichever protocol instance is current at this point, the original or a rebuilt
                // one, is disposed here.
                if (protocol != null)
                {
                    protocol.Dispose();
                }
            }
            // Both the device steps and the parse must have succeeded.
            return succeeded && success;
        }

        /// <summary>
        /// Reads Ted-Record from the Device.
        /// </summary>
        /// <param name="parameterModelOriginal">Parameter to read [is not used]</param>
        /// <param name="parameterModelChanged">Parameter of signal range to be read</param>
        /// <param name="device">Current Device</param>
        /// <param name="channel">Current Channel</param>
        /// <param name="richtung">Richtung 1: Sensorsignal in X-Richtung; Richtung -1: Sensorsignal in Y-Richtung</param>
        /// <returns>True if succeeded</returns>
        public bool ReadTeds(
            D9310ParameterProgram parameterModelOriginal,
            ref D9310ParameterProgram parameterModelChanged,
            CBD9310Device device,
            int channel,
            int richtung)
        {
            throw new NotSupportedException("ReadTeds");
        }

        /// <summary>
        /// Reads Ted-Record from the Device.
        /// </summary>
        /// <param name="parameterModelOriginal">Parameter to read [is not used]</param>
        /// <param name="parameterModelChanged">Parameter of signal range to be read</param>
        /// <param name="device">Current Device</param>
        /// <param name="channel">Current Channel</param>
        /// <param name="richtung">Richtung 1: Sensorsignal in X-Richtung; Richtung -1: Sensorsignal in Y-Richtung</param>
        /// <returns>True if succeeded</returns>
        public bool ReadTeds(
            D9310Parameter parameterModelOriginal,
            ref D9310Parameter parameterModelChanged,
            CBD9310Device device,
            int channel,
            int richtung)
        {
            throw new NotSupportedException("ReadTeds");
        }

        #endregion
    }
}
