/*
 * Runs interactive teach-in and test sequences against a DC9311 device, each over its own
 * communication protocol obtained from the CBD9311Pluging service registered in the device's
 * AppContext. The usual path sends "MEFR! 0", writes a changed parameter or program set with
 * DC9311ReadWriteParameter, runs channel-specific commands and dialogs, writes the original set
 * back, sends "MEFR! 1" and disposes the protocol in finally. The calibration and TEDS methods
 * also reconnect with a raised Timeout stored on device.CommunicationSettings, and they put the
 * previous value back before they return. Exceptions raised inside each try end in one error
 * dialog built from the protocol's error text and the exception message, and the method then
 * returns its flag.
 */
namespace GALSAZA.Device.DC9311.Communication
{
    using MeldaTra.Communication.Enums;
    using MeldaTra.Utilities.Extemsions;
    using MeldaTra.Factory.Services;
    using MeldaTra.UI.Controls.ComboBoxes;
    using GALSAZA.Device.DC9311.Device;
    using GALSAZA.Device.DC9311.Parameter;
    using GALSAZA.Device.DC9311.Parameter.Program;
    using GALSAZA.Device.DC9311.Parameter.TEDS;
    using GALSAZA.Device.DC9311.Properties;
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no fields; every method gets its plugin and protocol from the device argument, so
    /// separate calls share only the device's CommunicationSettings object.
    /// </summary>
    internal class DC9311TeachIn : CBCFServiceBase
    {
        /// <summary>
        /// Writes programModelChanged and asks whether the reference signal is present. On Yes it
        /// sends "STME! {channel}", reads "STRW? {channel}" and puts the parsed reply into num; on
        /// No only the parameter writes and MEFR commands run. programModelOriginal is written back
        /// on both answers. The return value is the result of the last step, so a declined prompt
        /// and a completed teach-in both return true.
        /// </summary>
        public bool TeachInSensortestSignal(
            D9311ParameterProgram programModelOriginal,
            D9311ParameterProgram programModelChanged,
            CBD9311Device device,
            int channel,
            NumericUpDown num)
        {
            // Determines whether the sensor test signal has been successfully taught in
            // for the specified channel
            // Uses a proper openCommunication and closeCommunication pair

            // Return Value
            bool success = false;

            // Both lookups run before the try block, so exceptions raised by them reach the caller
            // instead of the error dialog.
            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            // The protocol is built from device.CommunicationSettings as they are now; the
            // calibration and TEDS methods change Timeout on those settings and then build a new
            // protocol to make the change take effect.
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                {
                    // StartCommunication must succeed before any SendCommand; any code other than
                    // success goes to the catch while success is still false.
                    var errorCode = communicationProtocol.StartCommunication();
                    if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                    // Opens the MEFR! 0 / MEFR! 1 pair that brackets the parameter writes; here it
                    // is sent without the second argument that the other methods pass.
                    success = communicationProtocol.SendCommand(@"MEFR! 0");
                    // The protocol's CurrentCommand becomes the exception message, so the dialog's
                    // detail line shows the command that failed.
                    if (!success) throw new Exception(communicationProtocol.CurrentCommand);


                    // Write changed Program Parameter to Device
                    {
                        // Created per call and handed the open protocol on each call, so the write
                        // of the changed set and the write of the original set use the same
                        // connection.
                        DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                        success = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelChanged);
                        if (!success) throw new Exception(@"WriteParameterTeachInToDevice ChangedParam");


                        // Modal Yes/No prompt whose title is formatted with the Text of the entry
                        // at index channel in GetSchaChanelDataList, so channel must be a valid
                        // index into that list.
                        DialogResult dialogResult = MessageBox.Show(
                            Resources.SensorsignalAtReferencepointMessage,
                            string.Format(Resources.TeachinSensortestReferenceValueX, DC9311ParameterUIPrintDataListFactory.GetSchaChanelDataList()[channel].Text),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // Only Yes runs the teach-in commands; No goes straight on to restoring
                        // the original program.
                        if (dialogResult == DialogResult.Yes)
                        {
                            // Example: channel 1 sends "STME! 1". The channel number is inserted
                            // as given, with no range check in this method.
                            success = communicationProtocol.SendCommand($"STME! {channel}", 1);
                            if (!success) throw new Exception(communicationProtocol.CurrentCommand);

                            // Read current Sensortest Value from this channel and set it to the numericUpDown
                            success = communicationProtocol.SendCommand(@$"STRW? {channel}", 1);
                            if (!success) throw new Exception(communicationProtocol.CurrentCommand);
                            // Read right after STRW? so it holds that query's reply.
                            var readBackString = communicationProtocol.Payload;
                            // The invariant culture fixes the decimal point: "12.5" parses to 12.5
                            // on any system locale, while "12,5" is rejected and raises the
                            // parsing exception below.
                            success = float.TryParse(readBackString, global::System.Globalization.NumberStyles.Float, global::System.Globalization.NumberFormatInfo.InvariantInfo, out var f);
                            if (!success) throw new Exception($"Parsing '{readBackString}'");
                            // The decimal cast throws OverflowException for NaN, infinity or
                            // values beyond decimal's range, and the NumericUpDown.Value setter
                            // throws ArgumentOutOfRangeException outside the control's
                            // Minimum..Maximum; both land in the catch.
                            num.Value = (decimal)f;
                        }

                        // Runs after either dialog answer, so on a normal run the device ends with
                        // the original program settings.
                        success = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelOriginal);
                        if (!success) throw new Exception(@"WriteParameterTeachInToDevice OriginalParam");
                    }
                    // On a normal run this send decides the method's return value.
                    success = communicationProtocol.SendCommand(@"MEFR! 1");
                    if (!success) throw new Exception(communicationProtocol.CurrentCommand);

                }
            }
            catch(Exception ex)
            {
                // The catch runs before finally, so this dialog is shown while the protocol is
                // still open; its text joins the protocol's error text for the current ErrorCode
                // with ex.Message.
                System.Windows.Forms.MessageBox.Show(
                     $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                     Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on every exit from the try, so the connection is released after the error
                // dialog closes or after the last command.
                communicationProtocol?.Dispose();
            }
            // Each explicit throw above happens while success is false; an exception from the
            // num.Value assignment leaves it true from the parse.
            return success;
        }


        /// <summary>
        /// Writes programModelChanged, queries "STDO?" and sets result from the reply, then writes
        /// programModelOriginal back. The return value only reports whether the command sequence
        /// ran to the end; the test outcome is in result, so callers need both.
        /// </summary>
        public bool PerformSensortest(
            D9311ParameterProgram programModelOriginal,
            D9311ParameterProgram programModelChanged,
            CBD9311Device device,
            int program,
            out bool result)
        {
            // Performs the sensor test with the changed program parameters
            // Uses a proper openCommunication and closeCommunication pair

            // Return Value
            bool success = false;
            // Assigned before any communication so the out parameter is defined on every exit,
            // including the error path.
            result = false;

            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                {
                    var errorCode = communicationProtocol.StartCommunication();
                    if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                    // Every send in this method passes the second argument 1, including this
                    // opening MEFR! 0.
                    success = communicationProtocol.SendCommand(@"MEFR! 0", 1);
                    if (!success) throw new Exception(communicationProtocol.CurrentCommand);

                    // Write changed Program Parameter to Device
                    {
                        DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                        success = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelChanged);
                        if (!success) throw new Exception(@"WriteParameterTeachInToDevice ChangedParam");

                        // Pauses 200 milliseconds between writing the changed program and the
                        // STDO? query; the calling thread is blocked for that time.
                        System.Threading.Thread.Sleep(200);

                        success = communicationProtocol.SendCommand(@"STDO?", 1);
                        if (!success) throw new Exception(communicationProtocol.CurrentCommand);
                        var readBackString = communicationProtocol.Payload;

                        // Exact string comparison with no trimming or parsing: only the reply "1"
                        // sets result, while "1 ", "01" or an empty reply leave it false.
                        if (readBackString == "1")
                            result = true;


                        // Restores the original program whatever the STDO? reply was.
                        success = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelOriginal);
                        if (!success) throw new Exception(@"WriteParameterTeachInToDevice OriginalParam");
                    }
                    // result is already fixed at this point; this send only decides the return
                    // value.
                    success = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                    if (!success) throw new Exception(communicationProtocol.CurrentCommand);

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                    Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                communicationProtocol?.Dispose();
            }
            // True after the closing MEFR! 1, false after any explicit failure; it says nothing
            // about whether the test passed.
            return success;
        }



        /// <summary>
        /// Teaches one calibration point of channel into val. It zeroes TAWE_X (channel 0) or
        /// TAWE_Y (any other channel) in programModelChanged, writes that program, reconnects with
        /// Timeout 3000, optionally sends PIKZ, and after the user presses OK parses the "MKAL?
        /// {channel}" reply into val. On Cancel val keeps its value and the TAWE field of
        /// programModelChanged is copied from programModelOriginal. The original program is written
        /// back on both branches.
        /// </summary>
        public bool TeachInProgramParameterChannelValue(
            D9311ParameterProgram programModelOriginal,
            D9311ParameterProgram programModelChanged,
            CBD9311Device device, 
            int channel,
            bool upper,
            ref float val)
        {
            // Determines whether the program parameter has been successfully taught in
            // for the specified channel and calibration point
            // Uses a more complicated openCommunication and closeCommunication pair


            // Return Value
            bool success = false;

            bool parsed = false;

            bool res = false;
            // Holds the MKAL? reply across the reconnect, because Payload is read from the
            // protocol instance that is disposed right after.
            string readInMarkerLight = "" ;


            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            // Captured before any change so finally can restore it; the Timeout changes below are
            // made on the device's own settings object.
            int previousTimeout = device.CommunicationSettings.Timeout;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                var errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                // From here a normal run must reach the MEFR! 1 at the end; an exception skips it,
                // and it also skips writing the original program back.
                res = communicationProtocol.SendCommand(@"MEFR! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                // Writing the changed Program to the device will set the taw to 0
                programModelChanged.SetValue($"TAWE_{(channel == 0 ? "X" : "Y")}", 0);
                DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                // Sends the program with the zeroed TAWE field over the first connection, still at
                // the previous timeout.
                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelChanged);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice ChangedParam");

                // Reconnect with a longer timeout
                communicationProtocol.Dispose();
                // Timeout is changed first and a new protocol is then built from the settings,
                // instead of changing the timeout on the open connection.
                device.CommunicationSettings.Timeout = 3000;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");



                // If the Channel is not yet calibrated: Set the markerlight
                int KANAchannelCH = programModelChanged.GetValue<int>($"KANA_{(channel == 0 ? "X" : "Y")}");
                // Example: KANA 4 on channel 1 sends "PIKZ! 1,0" now and "PIKZ! 1,1" in the reset
                // block; both checks read the same KANA entry of programModelChanged.
                if (programModelChanged.KANA[channel] == 4)
                {
                    res = communicationProtocol.SendCommand(@$"PIKZ! {channel},0", 1);
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                }


                // Wait for Signal for the Calibration Point
                DialogResult dialogResult = MessageBox.Show(
                    string.Format(Resources.SetCalibrationSignalAndProceedMessage, upper ? Resources.Upper : Resources.Lower),
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // Only OK reads a value; Cancel, or closing the dialog, which returns Cancel for
                // OKCancel boxes, takes the else branch.
                if (dialogResult == DialogResult.OK)
                {
                    // Read current Analog Value from this channel
                    res = communicationProtocol.SendCommand(@$"MKAL? {channel}", 1);
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                    readInMarkerLight = communicationProtocol.Payload;

                    // Reconnect with the previous timeout
                    communicationProtocol.Dispose();
                    // The timeout goes back to previousTimeout for the parse and the restore
                    // writes. On the Cancel branch no reconnect happens, so the restore writes run
                    // at 3000 and finally resets the setting afterwards.
                    device.CommunicationSettings.Timeout = previousTimeout;
                    communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                    errorCode = communicationProtocol.StartCommunication();
                    if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                    // Same invariant parse as above: "0.75" gives 0.75. A rejected reply throws
                    // after the reconnect, so the restore writes and MEFR! 1 do not run.
                    parsed = float.TryParse(readInMarkerLight, global::System.Globalization.NumberStyles.Float, global::System.Globalization.NumberFormatInfo.InvariantInfo, out var f);
                    if (!parsed) throw new Exception($"Parsing '{readInMarkerLight}'");
                    // val changes only here; on Cancel or on an exception before this line the
                    // caller keeps its value.
                    if (parsed) val = f;
                    // success is fixed before the restore steps, so the return value reports the
                    // read rather than the restore.
                    success = true;
                }
                else
                {
                    // For channel 0 this copies TAWE_X from programModelOriginal into
                    // programModelChanged, replacing the zero set earlier; the result is the
                    // original's value, which may differ from what programModelChanged held before
                    // the call.
                    programModelChanged.SetValue($"TAWE_{(channel == 0 ? "X" : "Y")}", programModelOriginal.GetValue<float>($"TAWE_{(channel == 0 ? "X" : "Y")}"));
                    success = false;
                }
                // Reset the Program Command
                {
                    // The device ends with the original program on both branches, while
                    // programModelChanged keeps its zeroed TAWE after OK.
                    res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, programModelOriginal);
                    if (!res) throw new Exception(@"WriteParameterTeachInToDevice OriginalParam");
                    // Second half of the PIKZ pair; without it a KANA 4 channel keeps the setting
                    // sent as "PIKZ! {channel},0" before the prompt.
                    if (programModelChanged.KANA[channel] == 4)
                    {
                        res = communicationProtocol.SendCommand(@$"PIKZ! {channel},1", 1);
                        if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                    }
                  }
                // Closes the MEFR pair on the connection that is current at this point, which runs
                // at the previous timeout after OK and at 3000 after Cancel.
                res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                     $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                     Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                communicationProtocol?.Dispose();
                // Restores Timeout on every exit, including a throw after it was raised to 3000
                // and before the reconnect at the previous value.
                device.CommunicationSettings.Timeout = previousTimeout;
            }

                // True only after OK and a successful parse; false on Cancel and on any exception
                // before success is set.
                return success;
        }


        /// <summary>
        /// Same teach-in flow as the program variant, but it writes D9311Parameter sets and handles
        /// the channel's TAWE value on the device. For KANA values other than 4 and 5 it reads
        /// "TAWE? {channel}", sets the value to 0 for the measurement and sends the saved reply
        /// back afterwards. After a successful read, parameterModelChanged gets TAWE_0_X or
        /// TAWE_0_Y set to true, and programModelProgramChanged, when given, gets its TAWE field
        /// set to 0; on Cancel neither model changes and val is kept.
        /// </summary>
        public bool TeachInParameterChannelValue(D9311Parameter parameterModelOriginal, D9311Parameter parameterModelChanged, D9311ParameterProgram? programModelProgramChanged, CBD9311Device device, int channel, bool upper, ref float val)
        {
            // Determines whether the endpoints have been successfully taught in
            // for the specified channel and calibration point
            // Uses a more complicated openCommunication and closeCommunication pair

            // Return Value
            bool success = false;
            
            bool parsed = false;

            bool res = false;
            string readInMarkerLight = "";
            // Stays empty unless the TAWE? query runs; the restore step checks for empty, so no
            // TAWE! is sent with a blank value.
            string tawVal = "";

            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            // Captured for finally and for the reconnect after the read; the Timeout changes below
            // are made on the device's own settings.
            int previousTimeout = device.CommunicationSettings.Timeout;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                // Check if the Parameter to modify is the Program, or the guide data
                bool isProgram;
                // isProgram is true exactly when programModelProgramChanged is non-null; it only
                // gates the in-memory TAWE reset after a successful read.
                if (programModelProgramChanged != null) isProgram = true;
                else isProgram= false;


                var errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                res = communicationProtocol.SendCommand(@"MEFR! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                // Write changed Parameter to Device
                DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                // parameterModelChanged is written as passed; unlike the program variant, no TAWE
                // field is zeroed in the model before this write.
                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelChanged);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice ChangedParam");

                // Reconnect with a longer timeout
                communicationProtocol.Dispose();
                // Same reconnect pattern as the program variant: raise Timeout to 3000 on the
                // shared settings, then build and start a new protocol.
                device.CommunicationSettings.Timeout = 3000;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");





                // When a Bridge Amplifier is used
                int KANAchannelCH = parameterModelChanged.GetValue<int>($"KANA_{(channel == 0 ? "X" : "Y")}");
                // Example: KANA 2 on channel 0 sends "TAWE? 0" and stores the reply; KANA 4 and
                // KANA 5 skip the query and leave tawVal empty.
                if(parameterModelChanged.KANA[channel] != 4 && parameterModelChanged.KANA[channel] != 5)
                {
                    // Save the current TAW value
                    res = communicationProtocol.SendCommand(@$"TAWE? {channel}");
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                    // Stored as received and later inserted verbatim into "TAWE!
                    // {channel},{tawVal}"; it is never parsed.
                    tawVal = communicationProtocol.Payload;
                }


                // If the Channel is not yet calibrated: Set the markerlight
                if (parameterModelChanged.KANA[channel] == 4)
                {
                    // For KANA 4 the TAWE value is not saved or zeroed; only PIKZ is switched, as
                    // in the program variant.
                    res = communicationProtocol.SendCommand(@$"PIKZ! {channel},0", 1);
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                }
                // When a bridge amplifier is used, zero out the TAW value
                else if (parameterModelChanged.KANA[channel] != 4 && parameterModelChanged.KANA[channel] != 5)
                {
                    // Sends "TAWE! 0,0" for channel 0; for KANA 5 neither this nor the PIKZ branch
                    // runs, so that channel keeps what the parameter write set.
                    res = communicationProtocol.SendCommand(@$"TAWE! {channel},{0}");
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                }


                // Wait for Signal for the Calibration Point
                DialogResult dialogResult = MessageBox.Show(
                    string.Format(Resources.SetCalibrationSignalAndProceedMessage, upper ? Resources.Upper : Resources.Lower),
                    Resources.TeachinCalibrationValue,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // Only OK reads a value; Cancel or closing the dialog skips to the restore block.
                if (dialogResult == DialogResult.OK)
                {
                    // Read current Analog Value from this channel
                    res= communicationProtocol.SendCommand(@$"MKAL? {channel}", 1);
                    if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                    readInMarkerLight= communicationProtocol.Payload;

                    // Reconnect with the previous timeout
                    communicationProtocol.Dispose();
                    // Back to the previous timeout before parsing; the Cancel branch keeps the
                    // 3000 connection for the restore commands below.
                    device.CommunicationSettings.Timeout = previousTimeout;
                    communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                    errorCode = communicationProtocol.StartCommunication();
                    if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                    // Invariant parse: "1.25" gives 1.25, and a rejected reply throws before the
                    // restore block, skipping the TAWE restore and MEFR! 1.
                    parsed = float.TryParse(readInMarkerLight, global::System.Globalization.NumberStyles.Float, global::System.Globalization.NumberFormatInfo.InvariantInfo, out var f);
                    if (!parsed) throw new Exception($"Parsing '{readInMarkerLight}'");
                    if (parsed) val = f;
                    success = true;
                }
                else
                {
                    // Cancel leaves val and both models unchanged; only the device-side restore
                    // below runs.
                    success = false;
                }
                // Reset the Program Command and Taw
                {
                    // Runs on OK and on Cancel, undoing whichever of the PIKZ or TAWE changes was
                    // made before the prompt.
                    if (parameterModelChanged.KANA[channel] == 4)
                    {
                        res = communicationProtocol.SendCommand(@$"PIKZ! {channel},1", 1);
                        if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                    }
                    // When a bridge amplifier is used, restore the TAW value
                    else if (parameterModelChanged.KANA[channel] != 4 && parameterModelChanged.KANA[channel] != 5 && !string.IsNullOrEmpty(tawVal))
                    {
                        // Example: a saved reply "12.3" on channel 1 sends "TAWE! 1,12.3". If
                        // TAWE? returned an empty payload this step is skipped.
                        res = communicationProtocol.SendCommand(@$"TAWE! {channel},{tawVal}");
                        if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                    }


                    // These updates happen only in memory; the write that follows sends
                    // parameterModelOriginal, so they do not reach the device here.
                    if (success)
                    {
                        // Set the TAW to 0, because its not disturbing upper and lower calibration
                        if (isProgram) programModelProgramChanged?.SetValue($"TAWE_{(channel == 0 ? "X" : "Y")}", 0);
                        // To avoid overflow set the TAW_0 parameter to true after teach in for this channel
                        parameterModelChanged.SetValue($"TAWE_0_{(channel == 0 ? "X" : "Y")}", true);
                        
                    }

                    // Reset the Changed Parameter model to the original parameter
                    res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelOriginal);
                    // A failure here comes after success was set, so the method shows the error
                    // dialog and still returns true.
                    if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelOriginal");
                }

                // Closes the MEFR pair over whichever connection is current: the previous-timeout
                // one after OK, or the 3000 one after Cancel.
                res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                     $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                     Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                communicationProtocol?.Dispose();
                // Restores Timeout on every exit, including a throw after it was raised to 3000
                // and before the reconnect at the previous value.
                device.CommunicationSettings.Timeout = previousTimeout;
            }

            // True only after OK and a successful parse; false on Cancel and on any exception
            // before success is set.
            return success;
        }


        /// <summary>
        /// Applies TEDS data to one channel and reads the resulting parameters back into
        /// parameterModelChanged. It checks TEDS availability between ABGL! 1 and ABGL! 0 and
        /// returns false before MEFR! 0 when none is found. Otherwise it writes
        /// parameterModelChanged, reconnects with Timeout 5000, picks the direction "0" or "1",
        /// sends "TELE! {channel},{direction}", reconnects at the previous timeout, reads the
        /// device parameters into parameterModelChanged, writes parameterModelOriginal back and
        /// sends MEFR! 1.
        /// </summary>
        public bool ReadTeds(D9311ParameterProgram parameterModelOriginal, ref D9311ParameterProgram parameterModelChanged, CBD9311Device device, int channel, int richtung)
        {
            // Return Value
            bool res = false;
            // Holds the direction as text; the empty string is what InputBox returns on Cancel,
            // and it marks the cancel path below.
            string output = "";



            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            // Captured for the reconnect after TELE! and for finally, which both restore the
            // shared settings.
            int previousTimeout = device.CommunicationSettings.Timeout;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                var errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                // Read TEDS information from device
                DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                Para_9311_TEDS parameter9311Teds = new Para_9311_TEDS();
                // The new _tedsPara object is handed to CheckIsTedsAvaliable below.
                parameter9311Teds._tedsPara = new Para_9311_TEDS_Parameter();

                // Enable TEDS reading inside device, its disabled by default inside device
                res = communicationProtocol.SendCommand(@"ABGL! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                // The result is kept in a local so ABGL! 0 is still sent before the method can
                // return on a missing TEDS.
                bool tedsAvaliable = readWriteParameter.CheckIsTedsAvaliable(communicationProtocol, device, channel, parameter9311Teds._tedsPara);

                // Disable TEDS reading inside device again
                res = communicationProtocol.SendCommand(@"ABGL! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                // Returns before MEFR! 0 and before any parameter write, so the device was only
                // sent the two ABGL commands; finally still disposes the protocol and restores the
                // timeout.
                if (!tedsAvaliable) return false;

                res = communicationProtocol.SendCommand(@"MEFR! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelChanged);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelChanged");

                // Reconnect with a longer timeout
                communicationProtocol.Dispose();
                // 5000 here, longer than the 3000 the calibration teach-ins use.
                device.CommunicationSettings.Timeout = 5000;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                // For channel 0 this reads KANA_X; any other channel number reads KANA_Y. Only the
                // value 2 runs the direction queries below.
                int KANAchannelCH = parameterModelChanged.GetValue<int>($"KANA_{(channel == 0 ? "X" : "Y")}");
                // "-" means no direction chosen yet; it is neither "0", "1" nor the empty Cancel
                // result, so the loop and the default below can tell the cases apart.
                output = "-";

                // In Differential Mode we need to switch the direction switches first
                if (KANAchannelCH == 2)
                {
                    // Inside this branch failed sends do not throw: a failure with specificError
                    // shows a TEDS read dialog and the code goes on, and each Payload is used
                    // whether or not its query succeeded.
                    res = communicationProtocol.SendCommand(@"ABGL! 1");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    res = communicationProtocol.SendCommand(@$"TEDS? {channel},{1032},{2}");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Copied before the second query is sent, so the two replies can be compared
                    // separately.
                    string readInTextperDirection1 = communicationProtocol.Payload;

                    res = communicationProtocol.SendCommand(@$"TEDS? {channel},{1058},{2}");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    string readInTextperDirection2 = communicationProtocol.Payload;

                    res = communicationProtocol.SendCommand(@"ABGL! 0");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // A single matching reply picks the direction: only the second query matching
                    // gives "1", only the first gives "0", and neither leaves "-" for the default
                    // below. When both match, the block below replaces the value.
                    if (readInTextperDirection2 == "ðáðà") output = "1";
                    if (readInTextperDirection1 == "ðáðà") output = "0";

                    if (readInTextperDirection1 == "ðáðà" && readInTextperDirection2 == "ðáðà")
                    {
                        output = "-";
                        // Loops until the input is exactly "0", "1" or empty; InputBox returns an
                        // empty string on Cancel, and OK with an empty box counts as Cancel too.
                        // Input such as " 1" or "2" reopens the prompt.
                        while (output != "0" && output != "1" && output != "")
                        {
                            // Ask for direction
                            output = Microsoft.VisualBasic.Interaction.InputBox(Resources.TedsSelectDirectionMessage, Resources.TedsSelectDirectionTitle, "0");
                        }

                        // Cancel writes the original parameters back, sends MEFR 1 and returns
                        // false. Finally still disposes the protocol and restores the timeout.
                        if (output == "")
                        {
                            res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelOriginal);
                            if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelOriginal");
                            res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                            if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                            // Both this path and the missing-TEDS path return false, so the caller
                            // cannot tell them apart by the return value.
                            return false;
                        }
                    }
                }


                // Default for every case without a chosen direction: KANA values other than 2, or
                // 2 with neither reply matching, both end as "0".
                if (output != "0" && output != "1") output = "0";

                // The result of this FSTA? is replaced by the TELE! result on the next line, and
                // its Payload is not read.
                res = communicationProtocol.SendCommand(@$"FSTA?");
#pragma warning disable CA1806 // Do not ignore method results
                // Example: channel 1 with direction "1" sends "TELE! 1,1". A failure here does not
                // throw; the block below reports it and the sequence continues to the read-back.
                res = communicationProtocol.SendCommand(@$"TELE! {channel},{output}", 1);
#pragma warning restore CA1806 // Do not ignore method results
                if (!res)
                {
                    var st = communicationProtocol.ErrorCode;
                    // On failure the status is queried again, and DC9311FstaErrorInterpreter turns
                    // the FSTA? payload into text for the dialog; if that query also fails, only
                    // the generic TEDS error message is shown.
                    bool readout = communicationProtocol.SendCommand(@$"FSTA?");
                    if (readout)
                    {
                        string read = DC9311.Communication.DC9311FstaErrorInterpreter.GetFstaErrorText(communicationProtocol.Payload);
                        MessageBox.Show($"{Resources.TedsTeleReadErrorText}: {read}", Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }



                // Reconnect with the previous timeout
                communicationProtocol.Dispose();
                // Back to the previous timeout for the read-back and restore writes; finally
                // repeats this in case a throw comes first.
                device.CommunicationSettings.Timeout = previousTimeout;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                

                // Fills the caller's parameterModelChanged through the ref argument with the
                // values read after TELE!, even if TELE! itself failed.
                res = readWriteParameter.ReadParameterTeachInFromDevice(communicationProtocol, device, ref parameterModelChanged);
                if (!res) throw new Exception(@"ReadParameterTeachInFromDevice parameterModelChanged");

                // Reset the Original Parameter
                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelOriginal);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelOriginal");
                

                // On a normal run res ends as this send's result.
                res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);



            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                     $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                     Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                communicationProtocol?.Dispose();
                device.CommunicationSettings.Timeout = previousTimeout;
            }

            // res reflects the last step that ran: false on the missing-TEDS and Cancel returns,
            // true after a complete run. A failed TELE! does not make it false, because the
            // read-back reassigns res.
            return res;
        }


        /// <summary>
        /// Runs the same command sequence as the program overload on a D9311Parameter set. Only the
        /// order of the two reply checks differs, and it gives the same direction in every case,
        /// because a single match decides alone and the both-match case goes to the prompt.
        /// </summary>
        public bool ReadTeds(D9311Parameter parameterModelOriginal, ref D9311Parameter parameterModelChanged, CBD9311Device device, int channel, int richtung)
        {
            // Return Value
            bool res = false;
            string output = "";



            CBD9311Pluging plugin = device.AppContext.GetService<CBD9311Pluging>()!;
            var communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
            // Captured for the reconnect after TELE! and for finally, which both put it back on
            // the shared settings.
            int previousTimeout = device.CommunicationSettings.Timeout;
            try
            {
                // Validation
                if (device == null) throw new Exception("device is null");

                var errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                // Read TEDS information from device
                DC9311ReadWriteParameter readWriteParameter = new DC9311ReadWriteParameter();
                Para_9311_TEDS parameter9311Teds = new Para_9311_TEDS();
                parameter9311Teds._tedsPara = new Para_9311_TEDS_Parameter();

                // Enable TEDS reading inside device, its disabled by default inside device
                res = communicationProtocol.SendCommand(@"ABGL! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                bool tedsAvaliable = readWriteParameter.CheckIsTedsAvaliable(communicationProtocol, device, channel, parameter9311Teds._tedsPara);

                // Disable TEDS reading inside device again
                res = communicationProtocol.SendCommand(@"ABGL! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                // Returns before MEFR! 0 and any parameter write; only the two ABGL commands
                // reached the device.
                if (!tedsAvaliable) return false;

                res = communicationProtocol.SendCommand(@"MEFR! 0", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);

                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelChanged);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice ChangedParam");

                // Reconnect with a longer timeout
                communicationProtocol.Dispose();
                // The raised Timeout stays on device.CommunicationSettings until the reconnect
                // after TELE! or the finally block resets it.
                device.CommunicationSettings.Timeout = 5000;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");

                // Channel 0 reads KANA_X and any other channel reads KANA_Y; only the value 2
                // leads to the direction queries.
                int KANAchannelCH = parameterModelChanged.GetValue<int>($"KANA_{(channel == 0 ? "X" : "Y")}");
                output = "-";

                // In Differential Mode we need to switch the direction switches first
                if (KANAchannelCH == 2)
                {
                    // Failed sends in this branch only show a dialog when ErrorCode is
                    // specificError; the replies are used either way.
                    res = communicationProtocol.SendCommand(@"ABGL! 1");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    res = communicationProtocol.SendCommand(@$"TEDS? {channel},{1032},{2}");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    string readInTextperDirection1 = communicationProtocol.Payload;

                    res = communicationProtocol.SendCommand(@$"TEDS? {channel},{1058},{2}");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    string readInTextperDirection2 = communicationProtocol.Payload;

                    res = communicationProtocol.SendCommand(@"ABGL! 0");
                    if (!res)
                    {
                        if (communicationProtocol.ErrorCode == EBCCCommunicationErrors.specificError)
                        {
                            MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // The first reply is checked first here, the opposite of the program overload;
                    // with a single match the result is the same, and two matches go to the
                    // prompt.
                    if (readInTextperDirection1 == "ðáðà") output = "0";
                    if (readInTextperDirection2 == "ðáðà") output = "1";

                    if (readInTextperDirection1 == "ðáðà" && readInTextperDirection2 == "ðáðà")
                    {
                        output = "-";
                        // Accepts only the exact inputs "0" or "1", or an empty result from Cancel
                        // or an empty OK; anything else reopens the prompt.
                        while (output != "0" && output != "1" && output != "")
                        {
                            // Ask for direction
                            output = Microsoft.VisualBasic.Interaction.InputBox(Resources.TedsSelectDirectionMessage, Resources.TedsSelectDirectionTitle, "0");
                        }

                        // Cancel restores the original parameters, sends MEFR 1 and returns
                        // false.
                        if (output == "")
                        {
                            res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelOriginal);
                            if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelOriginal");
                            res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                            if (!res) throw new Exception(communicationProtocol.CurrentCommand);
                            // The caller's parameterModelChanged is not read back on this path; it
                            // keeps the values written before the prompt.
                            return false;
                        }
                    }
                }


                // Without a chosen direction the TELE! command is sent with "0".
                if (output != "0" && output != "1") output = "0";

                res = communicationProtocol.SendCommand(@$"FSTA?");
#pragma warning disable CA1806 // Do not ignore method results
                // Example: channel 0 with the default direction sends "TELE! 0,0"; a failure is
                // reported below without stopping the sequence.
                res = communicationProtocol.SendCommand(@$"TELE! {channel},{output}", 1);
#pragma warning restore CA1806 // Do not ignore method results
                if (!res)
                {
                    var st = communicationProtocol.ErrorCode;
                    // A second FSTA? after a failed TELE! supplies the status text for the dialog;
                    // if it fails as well, the generic TEDS message is shown.
                    bool readout = communicationProtocol.SendCommand(@$"FSTA?");
                    if (readout)
                    {
                        string read = DC9311.Communication.DC9311FstaErrorInterpreter.GetFstaErrorText(communicationProtocol.Payload);
                        MessageBox.Show($"{Resources.TedsTeleReadErrorText}: {read}", Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Resources.TedsErrorReadingMessage, Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }



                // Reconnect with the previous timeout
                communicationProtocol.Dispose();
                // Restored before the read-back so the remaining commands run at the caller's
                // timeout.
                device.CommunicationSettings.Timeout = previousTimeout;
                communicationProtocol = plugin!.GetCommunicationProtocol(device.CommunicationSettings, device)!;
                errorCode = communicationProtocol.StartCommunication();
                if (errorCode != EBCCCommunicationErrors.success) throw new Exception("StartCommunication");



                // Through ref, the caller sees the read-back result in its own
                // parameterModelChanged variable after this call returns.
                res = readWriteParameter.ReadParameterTeachInFromDevice(communicationProtocol, device, ref parameterModelChanged);
                if (!res) throw new Exception(@"ReadParameterTeachInFromDevice parameterModelChanged");

                // Reset the Original Parameter
                res = readWriteParameter.WriteParameterTeachInToDevice(communicationProtocol, device, parameterModelOriginal);
                if (!res) throw new Exception(@"WriteParameterTeachInToDevice parameterModelOriginal");


                // On a normal run res ends as this send's result.
                res = communicationProtocol.SendCommand(@"MEFR! 1", 1);
                if (!res) throw new Exception(communicationProtocol.CurrentCommand);



            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                     $"{Resources.ErrorOccuredWhileTeachInMessage}\n{Resources.Description}: {communicationProtocol.GetInterfaceErrorText(communicationProtocol.ErrorCode.ToString())}\n{Resources.Detail}: {ex.Message}",
                     Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                communicationProtocol?.Dispose();
                // Restores Timeout on every exit, including early returns and throws while 5000
                // was in effect.
                device.CommunicationSettings.Timeout = previousTimeout;
            }

            // False on the missing-TEDS and Cancel returns, true after a complete run; an
            // exception leaves whatever the last assignment set.
            return res;
        }




    }
}
