/*
 * Runs interactive teach-in, sensor-test, scan and TEDS sequences on a device, each on its own
 * protocol obtained from the plug-in for the device's communication settings. The methods share a
 * frame: start communication, send MEFR! 0, write the changed teach-in parameters, run
 * channel-specific commands and operator dialogs, write the original parameters back, and send
 * MEFR! 1. For slow commands, three methods dispose the protocol and build a new one with a raised
 * Timeout on the shared device.CommunicationSettings, then rebuild it at the saved timeout.
 * Failures are raised as exceptions inside the try and shown in a message box with the protocol's
 * error text. The finally block disposes whichever protocol is current.
 */
using System;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Factory.Contracts;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using GALSAZA.Device.DC9307.Parameter.TEDS;
using MeldaTra.Factory.Services;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.Communication {
    [CBMService(typeof(IDC9307TeachIn))]
    internal class DC9307TeachIn : CBCFServiceBase, IDC9307TeachIn {

    #region helper

     /// <summary>
     /// Reads a sensor-test value into num after the operator confirms that the signal is at the
     /// reference point. The returned result is the outcome of the last step that ran.
     /// </summary>
     public bool TeachInSensortestSignal( D9307ParameterProgram programModelOriginal,  D9307ParameterProgram programModelChanged, CBD9307Device device, int channel,
                NumericUpDown num) {
            var result = false;
            var changed = false;
            // The protocol is created before the try, so the finally block below disposes it on
            // every path that enters the try.
            CBD9307Pluging plugIn = device.AppContext.GetService<CBD9307Pluging>();
            var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);
            try {
                    if (device == null) throw new Exception("device is null");

                    var startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    // changed is set before MEFR! 0 is sent, so the catch block restores the
                    // original parameters for any failure from here on, but not when
                    // StartCommunication itself failed.
                    changed = true;
                    result = protocol.SendCommand("MEFR! 0");
                    if (!result) throw new Exception(protocol.CurrentCommand);
                    DC9307ReadWriteParameter rw = new DC9307ReadWriteParameter();
                    result = rw.WriteParameterTeachInToDevice(protocol, device, programModelChanged);

                    if (!result) throw new Exception("WriteParameterTeachInToDevice ChangedParam");
                    var dlg = MessageBox.Show(Properties.Resources.SensorsignalAtReferencepointMessage,
                        string.Format(Properties.Resources.TeachinSensortestReferenceValueX,
                                      DC9307ParameterUIPrintDataListFactory.GetSchaChanelDataList()[channel].Text), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // On No, num stays as it is, but the original parameters are still written and
                    // MEFR! 1 sent. result then reflects only those steps, so the method can
                    // return true without a new value.
                    if (dlg == DialogResult.Yes) {
                        
                        // This 200 ms pause runs on the calling thread, so a UI caller does not
                        // respond during it.
                        Thread.Sleep(200);
                        result = protocol.SendCommand($"STME! {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                        result = protocol.SendCommand($"STRW? {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);

                        var payload = protocol.Payload;
                        float val;
                        // Parsing uses invariant rules, so "12.5" yields 12.5 under any UI
                        // culture, while "12,5" fails because NumberStyles.Float does not allow
                        // group separators.
                        bool parsed = float.TryParse(payload, NumberStyles.Float,
                            NumberFormatInfo.InvariantInfo, out val);
                        if (!parsed) throw new Exception($"Parsing '{payload}'");

                        // Assigning to NumericUpDown.Value throws if the value lies outside
                        // Minimum..Maximum; that exception lands in the catch below, which
                        // writes the original parameters back.
                        num.Value = (decimal) val;
                    }
                    // Reached after both the Yes and the No answer, so the device always gets the
                    // original parameters back on the normal path.
                    result = rw.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                    if (!result) throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                    result = protocol.SendCommand($"MEFR! 1");
                    if (!result) throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex) {
                // After an exception the original parameters are written back and measuring is
                // resumed where the device still answers.
                MessageBox.Show($"{Properties.Resources.ErrorOccuredWhileTeachInMessage}\n{Properties.Resources.Description}: {protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString())}\n{Properties.Resources.Detail}: {ex.Data}", Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Forced to false so the method reports failure even when the restore below
                // succeeds. Exceptions in that restore are swallowed because the user has already
                // seen the error box.
                result = false;
                if (changed) {
                    try {
                        new DC9307ReadWriteParameter().WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                        protocol.SendCommand("MEFR! 1");
                    }
                    catch (Exception) { }
                }
            }
            finally {
                if (protocol != null) protocol.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Sends STDO? while the changed parameters are active. result is set to true only when its
        /// payload is exactly "1", so "1.0" or " 1" leave it false. The return value reports the
        /// sequence steps and is independent of result.
        /// </summary>
        public bool PerformSensortest( D9307ParameterProgram programModelOriginal,  D9307ParameterProgram programModelChanged, CBD9307Device device, int program, out bool result) {
            result = false;
            bool retval = false;
            var plugIn = device.AppContext.GetService<CBD9307Pluging>();
            var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);
            try {
                string payload;
                    if (device == null) throw new Exception("device is null");

                    var startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    // The second argument 1 is passed to most SendCommand calls in this class. Its
                    // meaning is defined by the protocol.
                    retval = protocol.SendCommand("MEFR! 0",1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);
                    DC9307ReadWriteParameter rw = new DC9307ReadWriteParameter();
                    retval = rw.WriteParameterTeachInToDevice(protocol, device, programModelChanged);

                    if (!retval) throw new Exception("WriteParameterTeachInToDevice ChangedParam");

                    retval = protocol.SendCommand($"STDO?", 1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);

                    payload = protocol.Payload;
                    if (payload == "1") result = true;
                    
                    retval = rw.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                    if (!retval) throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                    retval = protocol.SendCommand($"MEFR! 1",1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex) {
                MessageBox.Show($"{Properties.Resources.ErrorOccuredWhileTeachInMessage}\n{Properties.Resources.Description}: {protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString())}\n{Properties.Resources.Detail}: {ex.Data}", Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally {
                if (protocol != null) protocol.Dispose();
            }
            return retval;
        }

        /// <summary>
        /// Teaches one calibration value for a channel, and the upper flag only selects the wording
        /// of the prompt. The return value is valueRead, not result. It becomes true as soon as the
        /// MKAL? payload parses and overwrites val, so a later failure during the restore still
        /// returns true with the new val. Cancel leaves val unchanged and returns false.
        /// </summary>
        public bool TeachInProgramChannelValue( D9307ParameterProgram programModelOriginal,  D9307ParameterProgram programModelChanged, CBD9307Device device, int channel, bool upper, ref float val) {
            bool valueRead = false;
            bool result = false;
            string payload = "";
            var plugIn = device.AppContext.GetService<CBD9307Pluging>();
            var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);
            try {
                    if (device == null) throw new Exception("device is null");

                    var startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    result = protocol.SendCommand("MEFR! 0",1);
                    if (!result) throw new Exception(protocol.CurrentCommand);

                    // Channel 0 maps to suffix X and any other channel to Y plus its number;
                    // channel 1 sets TAWE_Y1 to 0 before the changed model is written.
                    programModelChanged.SetValue($"TAWE_{(channel == 0 ? "X" : $"Y{channel}")}",0);

                    DC9307ReadWriteParameter rw = new DC9307ReadWriteParameter();
                    result = rw.WriteParameterTeachInToDevice(protocol, device, programModelChanged);

                    if (!result) throw new Exception("WriteParameterTeachInToDevice ChangedParam");

                    // The protocol is rebuilt so that the 3000 Timeout applies to the following
                    // commands. originalTimeout keeps the previous value so it can be set back
                    // after MKAL?.
                    protocol.Dispose();
                    int originalTimeout = device.CommunicationSettings.Timeout;
                    device.CommunicationSettings.Timeout = 3000;
                    protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                    startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    // kana selects the preparation commands. 17 sends SBMA!, and 18 sends ELSD!,
                    // ETAK! with the channel's ETAK value, then EBMA!. Otherwise, a KANA[channel]
                    // of 14 sends PIKZ! with 0, which is later reversed with 1. Any other value
                    // sends nothing.
                    var kana = programModelChanged.GetValue<int>($"KANA_{(channel == 0 ? "X" : $"Y{channel}")}");
                    if (kana == 17) {
                        result = protocol.SendCommand($"SBMA! {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                    }else if (kana == 18) {
                        result = protocol.SendCommand($"ELSD! {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                        var etakValue = programModelChanged.GetValue<int>($"ETAK_{(channel == 0 ? "X" : $"Y{channel}")}");
                        result = protocol.SendCommand($"ETAK! {channel},{etakValue}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                        result = protocol.SendCommand($"EBMA! {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                    }else if (programModelChanged.KANA[channel] ==14) {
                        result = protocol.SendCommand($"PIKZ! {channel},0",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                    }
                    // Cancel skips the MKAL? read and the timeout reset inside the OK branch, so
                    // the PIKZ reversal and the restore below run with the 3000 timeout still set.
                    var dlg = MessageBox.Show(string.Format(Properties.Resources.SetCalibrationSignalAndProceedMessage,upper ? Properties.Resources.Upper : Properties.Resources.Lower),Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (dlg == DialogResult.OK) {
                        result = protocol.SendCommand($"MKAL? {channel}",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);

                        // The payload is captured before this protocol is disposed, because the
                        // answer belongs to the instance that sent MKAL?.
                        payload = protocol.Payload;
                        protocol.Dispose();
                        device.CommunicationSettings.Timeout = originalTimeout;
                        protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                        startState = protocol.StartCommunication();
                        if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");


                        float parsedValue;
                        bool parsed = float.TryParse(payload, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out parsedValue);
                        if (!parsed) throw new Exception($"Parsing '{payload}'");

                        if (parsed) {
                            val = parsedValue;
                            valueRead = true;
                        }
                        else valueRead = false;
                    }

                    // Runs after both OK and Cancel, so a PIKZ ,0 sent above is always paired with
                    // PIKZ ,1 on the normal path.
                    if (programModelChanged.KANA[channel] == 14) {
                        result = protocol.SendCommand($"PIKZ! {channel},1",1);
                        if (!result) throw new Exception(protocol.CurrentCommand);
                    }
                    result = rw.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                    if (!result) throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                    result = protocol.SendCommand($"MEFR! 1", 1);
                    if (!result) throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex) {
                MessageBox.Show($"{Properties.Resources.ErrorOccuredWhileTeachInMessage}\n{Properties.Resources.Description}: {protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString())}\n{Properties.Resources.Detail}: {ex.Data}", Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally {
                if (protocol != null) protocol.Dispose();
            }
            return valueRead;
        }

        /// <summary>
        /// Runs ELSD! for the channel under a 3000 Timeout, then sends EPAR? at the saved timeout.
        /// It stores the payload in the changed model in memory only. The device itself is left
        /// with programModelOriginal written back.
        /// </summary>
        public bool ScanEndat( D9307ParameterProgram programModelOriginal,  D9307ParameterProgram programModelChanged, CBD9307Device device, int channel) {
            bool retval=false;
            var plugIn = device.AppContext.GetService<CBD9307Pluging>();
            var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);
            try {
                    if (device == null) throw new Exception("device is null");

                    var startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    retval = protocol.SendCommand("MEFR! 0", 1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);
                    DC9307ReadWriteParameter rw = new DC9307ReadWriteParameter();
                    retval = rw.WriteParameterTeachInToDevice(protocol, device, programModelChanged);
                    if (!retval) throw new Exception("WriteParameterTeachInToDevice ChangedParam");

                    protocol.Dispose();
                    int originalTimeout = device.CommunicationSettings.Timeout;
                    device.CommunicationSettings.Timeout = 3000;
                    protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                    startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");


                    retval = protocol.SendCommand($"ELSD! {channel}");
                    if (!retval) throw new Exception(protocol.CurrentCommand);

                    // Only ELSD! runs under the raised timeout; EPAR? and the restore use the
                    // saved value again.
                    protocol.Dispose();
                    device.CommunicationSettings.Timeout = originalTimeout;
                    protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                    startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");


                    retval = protocol.SendCommand($"EPAR? {channel}", 1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);

                    var eparPara = new DC9307EparValues();
                    // The payload is handed unchanged to Persistable; interpreting it is left to
                    // DC9307EparValues.
                    eparPara.Persistable = protocol.Payload;
                    // Channel 0 goes to EPAR_X, 1 to EPAR_Y1, and any other number, for example 2,
                    // to EPAR_Y2.
                    if (channel == 0) programModelChanged.EPAR_X = eparPara;
                    else if (channel == 1) programModelChanged.EPAR_Y1 = eparPara;
                    else programModelChanged.EPAR_Y2 = eparPara;

                    retval = rw.WriteParameterTeachInToDevice(protocol, device, programModelOriginal);
                    if (!retval) throw new Exception("WriteParameterTeachInToDevice OriginalParam");

                    retval = protocol.SendCommand($"MEFR! 1", 1);
                    if (!retval) throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex) {
                MessageBox.Show($"{Properties.Resources.ErrorOccuredWhileScanningEndatParams}\n{Properties.Resources.Description}: {protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString())}\n{Properties.Resources.Detail}: {ex.Data}", Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally {
                if (protocol != null) protocol.Dispose();
            }
            return retval;
        }



        /// <summary>
        /// Reads TEDS data for a channel and loads the resulting teach-in parameters back into
        /// parameterModelChanged through ref. The final return is result &amp;&amp; !cancelled, so
        /// a cancelled direction prompt returns false even though the original parameters are
        /// restored.
        /// </summary>
        public bool ReadTeds( D9307ParameterProgram parameterModelOriginal, ref D9307ParameterProgram parameterModelChanged, CBD9307Device device,
            int channel, int richtung) {
            bool result = false;
            bool cancelled = false;
            CBD9307Pluging plugIn = device.AppContext.GetService<CBD9307Pluging>();
            var protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);
            try {
                    if (device == null) throw new Exception("device is null");

                    var startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    DC9307ReadWriteParameter rw = new DC9307ReadWriteParameter();
                    Para_9307_TEDS parTeds = new Para_9307_TEDS();
                    parTeds._tedsPara = new Para_9307_TEDS_Parameter();
                    // The availability check is bracketed by ABGL! 1 and ABGL! 0, and ABGL! 0 is
                    // sent before teds is tested, whether or not TEDS was found.
                    result = protocol.SendCommand($"ABGL! 1", 1);
                    if (!result) throw new Exception(protocol.CurrentCommand);
                        var teds = rw.CheckIsTedsAvaliable(protocol, device, channel, parTeds._tedsPara);
                    result = protocol.SendCommand($"ABGL! 0", 1);
                    if (!result) throw new Exception(protocol.CurrentCommand);
                    // This return happens before MEFR! 0 or any parameter write, so nothing needs
                    // restoring, and the finally block still disposes the protocol.
                    if (!teds) return false;

                    result = protocol.SendCommand("MEFR! 0",1);
                    if (!result) throw new Exception(protocol.CurrentCommand);

                    result = rw.WriteParameterTeachInToDevice(protocol, device, parameterModelChanged);
                    if (!result) throw new Exception("WriteParameterTeachInToDevice parameterModelChanged");

                    protocol.Dispose();
                    int originalTimeout = device.CommunicationSettings.Timeout;
                    // This sequence uses 5000 where the other methods raise the timeout to 3000.
                    device.CommunicationSettings.Timeout = 5000;
                    protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                    startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    string msg = "-";
                    // From here to ABGL! 0, a failed command does not throw. A message is shown
                    // only when ErrorCode cast to int is 21, and the sequence continues with the
                    // next command.
                    result = protocol.SendCommand($"ABGL! 1");
                    if (!result) {
                        if ((int) protocol.ErrorCode == 21)
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage,
                                Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Three TEDS? queries for the channel with arguments 1000, 1032 and 1058, each
                    // ending in 2. Their payloads are kept as xt, yt and zt for the direction
                    // choice below.
                    result = protocol.SendCommand($"TEDS? {channel},{1000},{2}");
                    if (!result) {
                        if ((int)protocol.ErrorCode == 21)
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage, Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    var xt = protocol.Payload;

                    result = protocol.SendCommand($"TEDS? {channel},{1032},{2}");
                    if (!result) {
                        if ((int)protocol.ErrorCode == 21)
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage, Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);


                    }
                    var yt = protocol.Payload;

                    result = protocol.SendCommand($"TEDS? {channel},{1058},{2}");
                    if (!result) {
                        if ((int)protocol.ErrorCode == 21)
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage, Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    var zt = protocol.Payload;

                    result = protocol.SendCommand($"ABGL! 0");
                    if (!result) {
                        if ((int)protocol.ErrorCode == 21)
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage, Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                    // msg starts as "-". A zt match sets "1", and a yt match sets "0" and wins
                    // when both match, because it is checked second.
                    if (zt == "ðáðà") msg = "1";
                    if (yt == "ðáðà") msg = "0";

                    // If all three match, the direction cannot be decided and the operator is
                    // asked until they enter 0, 1 or cancel; an empty answer skips TELE and the
                    // read back, but the original parameters are still restored.
                    if (xt == "ðáðà" && yt == "ðáðà" && zt == "ðáðà") {
                        msg = "-";
                        while (msg != "0" && msg != "1" && msg != "") {
                            msg = Microsoft.VisualBasic.Interaction.InputBox(Properties.Resources.TedsSelectDirectionMessage,Properties.Resources.TedsSelectDirectionTitle, "0");
                        }
                        cancelled = msg == "";
                    }
                    // Any msg left as "-" (no match) or "" (cancelled) becomes "0" here, so from
                    // now on cancellation is tracked only by cancelled.
                    if (msg != "0" && msg != "1") msg = "0";

                    result = protocol.SendCommand("FSTA?");

                    // When cancelled is true, short-circuiting skips TELE!. The device gets
                    // channel-1, so channel 2 with msg "0" sends "TELE! 1,0". After a failure
                    // FSTA? is queried, its payload is turned into text by
                    // DC9307FstaErrorInterpreter, and the sequence continues without throwing.
                    result = cancelled || protocol.SendCommand($"TELE! {channel-1},{msg}",1);
                    if (!result) {
                        result = protocol.SendCommand("FSTA?");
                        if (result) {
                            string message = DC9307FstaErrorInterpreter.GetFstaErrorText(protocol.Payload);
                            MessageBox.Show($"{Properties.Resources.TedsTeleReadErrorText}: {message}", Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        else {
                            MessageBox.Show(Properties.Resources.TedsErrorReadingMessage, Properties.Resources.TedsErrorReadingTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    
                    }
                    // The protocol is rebuilt at the saved timeout before the parameters are read
                    // back.
                    protocol.Dispose();
                    device.CommunicationSettings.Timeout = originalTimeout;
                    protocol = plugIn.GetCommunicationProtocol(device.CommunicationSettings, device);

                    startState = protocol.StartCommunication();
                    if (startState != Core.Communication.Enums.EBCCCommunicationErrors.None) throw new Exception("StartCommunication");

                    // cancelled skips the read, so parameterModelChanged keeps the values written
                    // earlier. Otherwise ReadParameterTeachInFromDevice can replace the caller's
                    // model through ref.
                    result = cancelled || rw.ReadParameterTeachInFromDevice(protocol, device, ref parameterModelChanged);
                    if (!result) throw new Exception("ReadParameterTeachInFromDevice parameterModelChanged");

                    result = rw.WriteParameterTeachInToDevice(protocol, device, parameterModelOriginal);
                    if (!result) throw new Exception("WriteParameterTeachInToDevice parameterModelOriginal");

                    result = protocol.SendCommand($"MEFR! 1", 1);
                    if (!result) throw new Exception(protocol.CurrentCommand);
            }
            catch (Exception ex) {
                MessageBox.Show($"{Properties.Resources.ErrorOccuredWhileTeachInMessage}\n{Properties.Resources.Description}: {protocol.GetInterfaceErrorText(protocol.ErrorCode.ToString())}\n{Properties.Resources.Detail}: {ex.Data}", Properties.Resources.TeachinCalibrationValue, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally {
                if (protocol != null) protocol.Dispose();
            }
            return result && !cancelled;
        }

        #endregion
    }
}
