/*
 * Reads DC2311 data for the laboratory tools. GetCurrentMeasDataLog opens its own protocol and
 * reads the whole measurement logger. GetResistanceValue uses a protocol the caller holds open and
 * polls single resistance readings until a new one arrives. CancelResistanceMeasurement only sets
 * a flag that the polling loop checks and clears, so the cancel takes effect on the loop's next
 * pass. Communication errors are shown in a message box and also reported through the result's
 * state and error fields.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Protocol;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC2311.Communication;
using GALSAZA.Device.DC2311.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Extensions;

namespace GALSAZA.Device.DC2311.Meas
{
    /// <summary>
    /// The class handles the Labortools for the DC2311
    /// </summary>
    public class DC2311MeasurementLaboratoryController : CBCFServiceBase, IBCMMeasurementLaboratoryController
    {
        /// <summary>
        /// Static, so every controller instance reads and restarts the same stopwatch. It gives the
        /// seconds between resistance readings that are reported as DeltaTime.
        /// </summary>
        private static Stopwatch swDeltaTime = new Stopwatch();

        /// <summary>
        /// The same object is returned by every call to GetResistanceValue, so a caller holding an
        /// earlier result sees it change on the next call.
        /// </summary>
        private CBCMMMeasurementLaborResistanceSingleResult MeasLaborResistanceResult = new CBCMMMeasurementLaborResistanceSingleResult();

        /// <summary>
        /// Set by CancelResistanceMeasurement and cleared by the polling loop when it returns
        /// Canceled, so one cancel ends one measurement call.
        /// </summary>
        private bool MeasurementCancelled;

        /// <summary>
        /// Interrput the Measurement
        /// </summary>
        public void CancelResistanceMeasurement()
        {
            this.MeasurementCancelled = true;
        }

        #region IBCMMeasurementLaboratoryController Members

        /// <summary>
        /// Returns MeasurmentDataLog
        /// </summary>
        /// <param name="Device"></param>
        /// <returns></returns>
        public CBCMMMeasurementLaborLoggerResult GetCurrentMeasDataLog(IBCDDevice device)
        {
            var plugIn = this.AppContext.GetService<CBD2311Pluging>();
            var laborLoggerResult = new CBCMMMeasurementLaborLoggerResult();
            var measParams = new List<DC2311MeasParameter>();
            var Dc2311ReadWriteMeasParameter = this.AppContext.GetService<DC2311ReadWriteMeasParameter>();
            var comError = EBCCCommunicationErrors.None;

            // Start Communication
            using (var comProt = plugIn.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                // The protocol from the using block is disposed when the block ends, which
                // includes the early error return below.
                comError = comProt.StartCommunication();

                if (comError != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r\r") +
                    comProt.GetInterfaceErrorText(comError.ToString()), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    laborLoggerResult.State = EBCDMeasState.Error;
                    laborLoggerResult.Error = comError;
                    return laborLoggerResult;
                }

                // Fills measParams in place, and the returned state decides below whether those
                // parameters are handed out.
                var measState = Dc2311ReadWriteMeasParameter.ReadMeasLoggerFromDeviceWithProgress(
                    comProt, measParams, BCRMeasDataAcquisitionDepth.all, device);

                laborLoggerResult.State = measState;
                // On Error the parameters read before the failure are still handed out, together
                // with the reader's last communication error. Any state other than Error or Done
                // leaves Params unset.
                switch (measState)
                {
                    case EBCDMeasState.Error:
                        laborLoggerResult.Error = Dc2311ReadWriteMeasParameter.LastComError;
                        laborLoggerResult.Params = measParams.ToArray();
                        break;

                    case EBCDMeasState.Done:
                        laborLoggerResult.Params = measParams.ToArray();
                        break;
                }
            }
            return laborLoggerResult;
        }

        /// <summary>
        /// Polls until a reading with a new counter arrives. lCount must hold the counter of the
        /// caller's last reading, and replies with that counter or with counter 0 are skipped. With
        /// lCount 41 and a reply counter of 42, the call returns 42 and sets lCount to 42. The
        /// protocol belongs to the caller and is not disposed here.
        /// </summary>
        public CBCMMMeasurementLaborResistanceSingleResult GetResistanceValue(bool initDeltaTime, IBCDDevice device, IBCDDevicePlugIn plugIn , IBCCCommunicationProtocol comProt, ref long lCount)
        {
            bool b2311isMaster = false;
            bool bRes = false;
            Stopwatch sw = new Stopwatch();

            // Communication is started only when the port is closed, so repeated calls reuse the
            // open connection.
            EBCCCommunicationErrors comError = EBCCCommunicationErrors.None;
            // Start Communication
            if (!((CBCCCommunicationProtocolBase)comProt).Port.IsOpen) comError = comProt.StartCommunication();

            if (comError != EBCCCommunicationErrors.None)
            {
                MessageBox.Show(string.Format("{0}!{1}", Resources.ErrorWhileAccessingInterface, "\r\r") +
                    comProt.GetInterfaceErrorText(comError.ToString()), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                MeasLaborResistanceResult.State = EBCDMeasResistanceState.Error;
                MeasLaborResistanceResult.Error = comError;
                return MeasLaborResistanceResult;
            }

            // An error-free reply of exactly "1" marks this device as master, and that flag
            // selects the waiting strategy inside the loop.
            bRes = comProt.SendCommand("EIDA?");
            if (comProt.ErrorCode == EBCCCommunicationErrors.None && comProt.Payload == "1")
            {
                b2311isMaster = true;
            }

            // sw times the whole call. During its first 10 seconds an invalid-resistance reply is
            // polled again rather than returned.
            sw.Start();
            // The measurement is started only when the device does not already report it as
            // active.
            if (!CheckMeasurementIsActive(comProt))
            {
                comProt.SendCommand("STAR!");
            }

            // When initDeltaTime is false, the shared stopwatch keeps running from earlier calls,
            // so DeltaTime can span several calls.
            if (initDeltaTime)
                swDeltaTime.Restart();

            string[] payload;
            long currentCounter;
            int error;
            float temp;
            float resistance;
            string ohmUnit;
            float deltaAntriebsregler;
            float tempChannel2;
            bool invalidResistance;

            while(true)
            {
                // Checked once per pass, including after every skipped reply, so a cancel during
                // retries ends the call.
                if (this.MeasurementCancelled)
                {
                    this.MeasurementCancelled = false;
                    MeasLaborResistanceResult.State = EBCDMeasResistanceState.Canceled;
                    return MeasLaborResistanceResult;
                }

                // not lock the message queue
                Application.DoEvents();

                // Wait for Measurement to start
                if(!b2311isMaster)
                {
                    // When not master, the loop spins while the device reports the measurement as
                    // active and goes on once it no longer does.
                    while (CheckMeasurementIsActive(comProt) && !this.MeasurementCancelled)
                    {
                        Thread.Sleep(1);
                        // not lock the message queue
                        Application.DoEvents();
                    }
                }
                else
                {
                    // When master, the loop waits at most 500 ms for the device to report the
                    // measurement as active. If it never does, the call ends as Canceled and any
                    // pending cancel flag is cleared.
                    Stopwatch swWait2Start = Stopwatch.StartNew();
                    do
                    {
                        bRes = CheckMeasurementIsActive(comProt);
                        Thread.Sleep(1);
                        // not lock the message queue
                        Application.DoEvents();
                    } while (!bRes && swWait2Start.ElapsedMilliseconds < 500 && !MeasurementCancelled);
                    if (!bRes)
                    {
                        this.MeasurementCancelled = false;
                        MeasLaborResistanceResult.State = EBCDMeasResistanceState.Canceled;
                        return MeasLaborResistanceResult;
                    }
                }
                // not lock the message queue
                Application.DoEvents();

                bRes = comProt.SendCommand(device.VersionAsInt >= 202203 ? "RESI? 3" : "RESI?");
                if (comProt.ErrorCode != EBCCCommunicationErrors.None)
                {
                    // Fehler  aufgetreten
                    MessageBox.Show(string.Format("Fehler {0}", comProt.ErrorCode.DeclaredName()));
                    // On a send error the result is returned with state Error; the values stay
                    // those of the previous call.
                    MeasLaborResistanceResult.State = EBCDMeasResistanceState.Error;
                    MeasLaborResistanceResult.Error = comProt.ErrorCode;
                    return MeasLaborResistanceResult;
                }

                // Command OK
                payload = comProt.Payload.Split(',');
                // These defaults are what a reply with fewer than five fields returns, because
                // such a reply breaks the loop at once. The result is then Ok with counter 0,
                // resistance 0 and temperature NaN.
                currentCounter = 0;
                error = 0;
                temp = 0f;
                resistance = 0f;
                ohmUnit = "";
                deltaAntriebsregler = 0f;
                tempChannel2 = float.NaN;
                invalidResistance = false;

                // When the shared stopwatch is not running, the reading gets DeltaTime 0 and the
                // stopwatch starts. Otherwise the elapsed milliseconds become seconds, so 2500 ms
                // gives 2.5.
                if (!swDeltaTime.IsRunning)
                {
                    deltaAntriebsregler = 0f;
                    swDeltaTime.Restart();
                }
                else
                {
                    deltaAntriebsregler = ((float)swDeltaTime.ElapsedMilliseconds) / 1000f;
                }

                if (payload.Length >= 5)
                {
                    // A counter field that does not parse leaves currentCounter at 0, so it is
                    // handled like counter 0 and the device is asked again.
                    long.TryParse(payload[0], out currentCounter);
                    if(currentCounter == 0)
                    {
                        continue;
                    }
                    if(currentCounter == lCount)
                    {
                        continue;
                    }

                    int.TryParse(payload[1], out error);

                    // Formatvariation von 5-6 kann kompensiert werden

                    // 6 Mit Gehausekompensierung
                    if (payload[2].Contains(Resources.InvalidResistanceValue1))
                    {
                        // The invalid marker is checked in field 2 first and then in field 4.
                        // Inside the first 10 seconds such a reply is polled again; later it is
                        // returned as infinite resistance.
                        if(sw.ElapsedMilliseconds < 10000)
                        {
                            continue;
                        }
                        resistance = float.PositiveInfinity;
                        invalidResistance = true;
                    }
                    // 5 Ohne Gehausekompensierung
                    else if (payload[4].Contains(Resources.InvalidResistanceValue))
                    {
                        if (sw.ElapsedMilliseconds < 10000)
                        {
                            continue;
                        }
                        resistance = float.PositiveInfinity;
                        invalidResistance = true;
                    }
                }
                // Reached for a new counter or for a short reply, and both leave the loop.
                break;
            }

            if (payload.Length >= 5)
            {
                // For an invalid reading the resistance stays infinite and fields 3 and 4 are not
                // parsed.
                if (!invalidResistance)
                {
                    // extract temperature value and unit
                    string[] tempSplit = payload[3].Trim().Split(' ');
                    string tempValue = tempSplit[0];
                    // exchange decimal separator
                    tempValue = tempValue.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    float.TryParse(tempValue, out temp);

                    // extract resistance value and unit
                    string[] resSplit = payload[4].Trim().Split(' ');
                    tempValue = resSplit[0];
                    // Field 4 must hold a value and a unit separated by a space. The unit is
                    // passed with the value to CBD2311Pluging.GetOhmValue.
                    ohmUnit = resSplit[1];
                    // exchange decimal separator
                    tempValue = tempValue.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    float.TryParse(tempValue, out resistance);

                    resistance = CBD2311Pluging.GetOhmValue(resistance, ohmUnit);
                }

                // Read Temperaturvalue aus Channel 2
                if (payload.Length >= 6 && payload[5] != Resources.InvalidResistanceValue)
                {
                    // Only six-field replies carry a channel 2 temperature. It stays NaN when
                    // absent or equal to the invalid marker, and this value, not field 3, becomes
                    // TemperatureValue.
                    float.TryParse(payload[5].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out tempChannel2);
                }
            }

            MeasLaborResistanceResult.State = EBCDMeasResistanceState.Ok;
            // A new parameter object is made for each successful reading, so a caller that kept
            // the previous ResistanceParams keeps its values.
            MeasLaborResistanceResult.ResistanceParams = new CBCPMeasResistanceSingleValue();
            MeasLaborResistanceResult.ResistanceParams.Counter = currentCounter;
            MeasLaborResistanceResult.ResistanceParams.Error = (short)error;
            MeasLaborResistanceResult.ResistanceParams.ResistanceValue = resistance;
            MeasLaborResistanceResult.ResistanceParams.TemperatureValue = tempChannel2;
            MeasLaborResistanceResult.ResistanceParams.DeltaTime = (float)deltaAntriebsregler;
            lCount = currentCounter;
            return MeasLaborResistanceResult;
        }

        /// <summary>
        /// Returns true only for an error-free reply of exactly "1", so any communication error
        /// counts as not active.
        /// </summary>
        private bool CheckMeasurementIsActive(IBCCCommunicationProtocol comProt)
        {
            bool bMeasurementIsActive = false;
            comProt.SendCommand("MLAU?");
            if(comProt.ErrorCode == EBCCCommunicationErrors.None)
            {
                bMeasurementIsActive = comProt.Payload == "1";
            }
            return bMeasurementIsActive;
        }

        public CBCMMMeasurementLaborResult GetCurrentMeasurement(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion IBCMMeasurementLaboratoryController Members
    }
}
