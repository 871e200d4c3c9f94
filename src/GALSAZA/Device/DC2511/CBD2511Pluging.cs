/*
 * Connects the host application to the "2511" instrument. It sets up file types, firmware limits
 * and serial/USB and UDP options, then runs device actions and hands parameter, measurement,
 * report and form work to services taken from AppContext. Each device action builds a fresh
 * protocol through GetCommunicationProtocol, calls StartCommunication, and sends text commands
 * such as "STAT?", "WERT? 10" or "INFO?". It reads the reply from Payload and then disposes the
 * protocol, so no connection outlives a call. IdentDevice and the file dialogs depend on values
 * set in InitializeInternal. The public Wert and Temperature fields hold the latest results of
 * StartAndWaitForNewMeasurement.
 */
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations;
using MeldaTra.DeviceManager.Implementations.ComOptions;
using MeldaTra.Communication;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.Resources.Contracts;
using MeldaTra.RulesEngine;
using MeldaTra.UI.Controls;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;

using GALSAZA.Device.DC2511.Communication;
using GALSAZA.Device.DC2511.Communication.Protocol;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Graphen;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Excel;
using GALSAZA.Device.DC2511.Meas.Parameter;
using GALSAZA.Device.DC2511.Meas.Reporting;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using GALSAZA.Device.DC2511.Properties;
using GALSAZA.Device.DC2511.Report;
using GALSAZA.Device.DC2511.UI.Forms;
using GALSAZA.Device.DC2511.UI.Forms.Controls.Measure;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;

namespace GALSAZA.Device.DC2511
{
    /// <summary>
    /// Each override either answers from fixed values, talks to the instrument through a protocol
    /// created for that call, or passes the work to a service, dialog or form.
    /// </summary>
    public class CBD2511Pluging : CBCDDevicePlugInBase
    {
        /// <summary>
        /// Overwritten by each "WERT? 10" poll in StartAndWaitForNewMeasurement and compared
        /// against a baseline snapshot there. After a call it keeps the last reply, even when the
        /// call timed out.
        /// </summary>
        public DC2511WERT10 Wert = new DC2511WERT10();
        /// <summary>
        /// Single.MinValue marks "no reading". A completed measurement replaces it with field 1 of
        /// the "TEMP?" reply, or resets it to MinValue when that reply has fewer than three fields.
        /// An unparseable field 1 leaves 0, because float.TryParse writes 0 on failure.
        /// </summary>
        public float Temperature = Single.MinValue; 

        protected override void InitializeInternal()
        {
            // The base setup runs first, so the values assigned below replace any defaults it
            // sets.
            base.InitializeInternal();

            // Artikelnummer, Typ und Programme für DC-Geräte
            TypName = "2511";
            // GetDeviceParameterObject copies this value into Info_Ident of every default
            // parameter object.
            ParameterIdentification = "para2511";

            // Keyed by file kind. The save and load dialogs read the DeviceParameter entry for
            // their filter and default extension, so removing that entry breaks both with a
            // KeyNotFoundException.
            FileExtensionDictionary = new CBCUFileExtensionDictonary();
            //parameter in file
            FileExtensionDictionary.Add(EBCUFileTyps.DeviceParameter, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameParameter, ExtensionAddon = "para", DeviceName = "2511", DeviceTypeExtension = "2511" });
            FileExtensionDictionary.Add(EBCUFileTyps.MeasValue, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameMeas, ExtensionAddon = "meas", DeviceName = "2511", DeviceTypeExtension = "2511" });
            FileExtensionDictionary.Add(EBCUFileTyps.MeasLog, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameMeaslog, ExtensionAddon = "mlog", DeviceName = "2511", DeviceTypeExtension = "2511" });
            FileExtensionDictionary.Add(EBCUFileTyps.ErrorLogfile, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameErrorlog, ExtensionAddon = "erlg", DeviceName = "2511", DeviceTypeExtension = "2511" });
            // Unlike the other entries, the NetX entry is tagged "2x11" rather than "2511".
            FileExtensionDictionary.Add(EBCUFileTyps.NetXFile, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameNetX, ExtensionAddon = "nex", DeviceName = "2x11", DeviceTypeExtension = "2x11" });
            FileExtensionDictionary.Add(EBCUFileTyps.DeviceFirmware, new CBCUFileFilterAndExtensions() { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameDeviceFirmware, ExtensionAddon = "bin", DeviceName = "2511", DeviceTypeExtension = "2511" });

            // IdentDevice rejects an instrument whose numeric firmware version from "INFO?" field
            // 4 falls outside this inclusive range. With 0 and 99999999, every non-negative
            // version of up to eight digits passes.
            FirmeWareSupportMin = 0;
            FirmeWareSupportMax = 99999999;

            CommunicationOptions = new CBCDDeviceComOptionsBase();
            // USB offers a single baud rate of 921600 and a single data format. The address is
            // pinned to 0 because both its minimum and maximum are 0. BCC starts off but the user
            // may turn it on.
            CommunicationOptions.Usb = new CBCDDeviceComOptionsSerialBase() { BccDefault = false, BccEditable = true, BccSupport = true, AddressSupport = true, AddressDefault = 0, AddressMin = 0, AddressMax = 0, BaudRateDefault = 921600 };
            CommunicationOptions.Usb.BaudRates.AddRange(new[] { 921600 });
            CommunicationOptions.Usb.SerialDataFormats.AddRange(new[] { EBCCSerialDataFormats.CRbcc });
            // UDP defaults to port 7292 and accepts any port from 0 to 65535. BCC is on and cannot
            // be changed, while encryption is available but off by default and editable.
            CommunicationOptions.Udp = new CBCDDeviceComOptionsEthernetBase() { IpAddressEditable = true, BccDefault = true, BccEditable = false, BccSupport = true, CryptSupport = true, CryptDefault = false, CryptEditable = true, DefaultPort = 7292, PortMin = 0, PortMax = 65535 };
        }

        protected override void ResMan_LanguageChanged(object sender, BCRResManLanguageChangedEventsArg e)
        {
            // Later lookups of the plug-in's localized strings, such as message texts and file
            // type names, follow the newly chosen culture.
            Resources.Culture = e.Culture;
        }

        #region Device Communication

        public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program)
        {
            // Always reports success with program -1, so callers must treat -1 as "no program
            // selected".
            program = -1; //undefined, no programs supported yet
            return true;
        }

        public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "GetResistanceLimitsOhm"));
        }

        /// <summary>
        /// Measures in two waits. First it polls "STAT?" until field 0 is "1", then snapshots
        /// "WERT? 10" as a baseline and reads the channel mask with "KANL?". It then sends "STRT!"
        /// and polls "WERT? 10" into Wert until every enabled channel shows a new LiveCounter. True
        /// means a fresh result arrived within the timeout and "TEMP?" was answered.
        /// </summary>
        public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
        {
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                try
                {
                    // Any connection error ends the call at once with false and skips every
                    // command below.
                    if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }

                    // Wait for Measurement ready
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // Running out of time in this first wait does not end the method. It goes on
                    // to take the baseline even if the device never reported "1".
                    while (sw.ElapsedMilliseconds < timeout)
                    {
                        if (!prot.SendCommand("STAT?") || prot.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            return false;
                        }
                        // Split always yields at least one element, so reading index 0 is fine
                        // even for an empty reply.
                        string[] payload = prot.Payload.Split(',');
                        if (payload[0] == "1")
                        {
                            break;
                        }
                        // A 300 ms gap between polls. With a 3000 ms timeout that allows about ten
                        // "STAT?" requests.
                        Thread.Sleep(300);
                    }

                    // The baseline must be read before "STRT!". Only then can a LiveCounter that
                    // differs from it prove that the new measurement finished.
                    if (!prot.SendCommand("WERT? 10") || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }
                    DC2511WERT10 wert = new DC2511WERT10();
                    // This snapshot stays in the local wert. The shared Wert field is only written
                    // later by the polling loop.
                    wert.Persistable = prot.Payload;

                    //  Frage die gemesse Anzahl der Kanäle ab
                    if (!prot.SendCommand("KANL?") || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }
                    DC2511MeasParameter meas = new DC2511MeasParameter();
                    int channel = 0;
                    // If the reply is not an integer, TryParse leaves channel at 0 and that value
                    // becomes the mask.
                    int.TryParse(prot.Payload, out channel);
                    meas.KANL = channel;

                    //  Starte neue Messung
                    bool isOk = prot.SendCommand("STRT!");

                    // Wait for Measurement ready
                    sw = new Stopwatch();
                    // The clock starts again so the second wait gets the full timeout, counted
                    // from the start command.
                    sw.Restart();
                    // The result of "STRT!" is checked only after the restart. A failed start
                    // still returns false before any polling.
                    if (!isOk || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }

                    // Warten auf Messung
                    bool measCompleted = false;
                    while (sw.ElapsedMilliseconds < timeout)
                    {
                        // The 300 ms sleep comes between the send and the error check, so even the
                        // first poll waits before its result is judged.
                        bool isOkWert = prot.SendCommand("WERT? 10");
                        Thread.Sleep(300);
                        if (!isOkWert || prot.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            return false;
                        }  
                        
                        // Writing into the field rather than a local makes the latest values
                        // visible to other code once the call returns.
                        Wert.Persistable = prot.Payload;
                        measCompleted = true;

                         // The chain clears the flag as soon as any enabled channel, checked from
                         // 1 to 5, still has its baseline counter. Example: channels 1 and 2
                         // enabled with baseline counters 5 and 9. A reply with 6 and 9 keeps
                         // polling, while 6 and 10 ends the wait.
                         if (meas.KANL_01 && wert.Wert1.LiveCounter == Wert.Wert1.LiveCounter)
                            measCompleted = false;
                         else if (meas.KANL_02 && wert.Wert2.LiveCounter == Wert.Wert2.LiveCounter)
                            measCompleted = false;
                         else if (meas.KANL_03 && wert.Wert3.LiveCounter == Wert.Wert3.LiveCounter)
                            measCompleted = false;
                         else if (meas.KANL_04 && wert.Wert4.LiveCounter == Wert.Wert4.LiveCounter)
                            measCompleted = false;
                         else if (meas.KANL_05 && wert.Wert5.LiveCounter == Wert.Wert5.LiveCounter)
                            measCompleted = false;

                        if (measCompleted)
                            break;
                    }

                    // Temperature is read only after a completed measurement. On timeout it keeps
                    // its earlier value.
                    if (measCompleted)
                    {
                        if (!prot.SendCommand("TEMP?") || prot.ErrorCode != EBCCCommunicationErrors.None)
                        {
                            return false;
                        }
                        string[] payload = prot.Payload.Split(',');
                        // At least three fields are required even though only field 1 is parsed.
                        // The invariant culture makes "23.5" parse the same under any regional
                        // setting.
                        if (payload != null && payload.Length >= 3)
                        {
                            float.TryParse(payload[1], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out Temperature);
                        }
                        else
                        {
                            Temperature = Single.MinValue;

                        }
                    }

                    // False here means the timeout ran out before every enabled channel showed a
                    // new counter.
                    return measCompleted;
                }
                catch
                {
                    // Every exception, including index or parse errors from the replies, turns
                    // into false. The finally block still closes the port.
                    return false;
                }
                finally
                {
                    prot.ClosePort();
                    prot.Dispose();
                }
            }
        }

        /// <summary>
        /// Confirms that the instrument on the connection is the expected one by comparing its
        /// "SERN?" reply with device.Serial. Only a match sets Online to true. No failure path sets
        /// it back to false. Message boxes appear only when showMessage is true.
        /// </summary>
        public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
        {
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                try
                {
                    if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(
                                Resources.ErrorTimoCheckDeviceMessageText,
                                Resources.ErrorTimoCheckDeviceMessageTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        return false;
                    }
                    if (!prot.SendCommand("SERN?") || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(
                                Resources.ErrorTimoCheckDeviceMessageText,
                                Resources.ErrorTimoCheckDeviceMessageTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        return false;
                    }
                    // Both sides are trimmed, so a stored "12345" matches a reply of "12345 " or
                    // "12345\r".
                    if (device.Serial.Trim() != prot.Payload.Trim())
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(
                                string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, prot.Payload.Trim()),
                                Resources.CommunicationError,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        return false;
                    }
                    device.Online = true;
                    return device.Online;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    prot.ClosePort();
                    prot.Dispose();
                }
            }
        }
        /// <summary>
        /// Builds a message text from the status byte. Bits 0, 1, 2, 6 and 7 each add one "- text"
        /// line, and bits 3 to 5 add nothing. Example: 0x41 sets bits 0 and 6, giving two lines
        /// between the header text and a blank line plus the closing text. A state of 0 gives only
        /// the header and closing text.
        /// </summary>
        public string GetDeviceErrorText(byte deviceState, byte deviceInfo)
        {
            string result = "";

            if ((deviceState & 1) != 0)
                result += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit0);
            if (((deviceState >> 1) & 1) != 0)
                result += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit1);
            if (((deviceState >> 2) & 1) != 0)
                result += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit2);
            if (((deviceState >> 6) & 1) != 0)
                result += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit6);
            if (((deviceState >> 7) & 1) != 0)
                result += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit7);
            result = string.Format("{0}\n\n", Resources.DESTErrorMessageText1) + result;
            result += string.Format("\n{0}", Resources.DESTErrorMessageText2);

            return result;
        }

        public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
        {
            return true;
        }

        public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "StopResistanceMeasurement"));
        }

        public override bool DeleteResistomatDatalogger(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "DeleteResistomatDatalogger"));
        }

        public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "CheckDauermessungAktiv"));
        }

        /// <summary>
        /// Fixed answers. Every device counts as supported and as a battery test device, and none
        /// as a Resistomat.
        /// </summary>
        public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
        {
            return true;
        }
        public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
        {
            return false;
        }

        public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
        {
            return true;
        }

        /// <summary>
        /// Chooses the protocol class by interface type. RS232 and USB share the serial protocol,
        /// and Ethernet uses UDP. Null settings give null, and any other interface type throws
        /// NotImplementedException. The caller owns the returned object and must dispose it. Every
        /// method here does this with a using block.
        /// </summary>
        public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
        {
            if (comSettings == null)
            {
                return null;
            }

            switch (comSettings.ComTyp)
            {
                case EBCCCommunicationInterfaceTypes.Rs232:
                case EBCCCommunicationInterfaceTypes.Usb:
                    {
                        CBCCSettingsRs232 config = comSettings as CBCCSettingsRs232;
                        if (config == null)
                        {
                            // Settings whose runtime type does not match the interface type fail
                            // here with the expected type name, before any port is touched.
                            throw new NullReferenceException("CBCCSettingsRs232");
                        }
                        // A null device is allowed. IdentDevice, ExecuteJustage and others pass
                        // null when no device object applies.
                        DC2511ProtocolRs prot = new DC2511ProtocolRs(AppContext.GetService<IBCCPortRs232>(), config, device);
                        prot.Initialize(AppContext);
                        return prot;
                    }
                case EBCCCommunicationInterfaceTypes.Ethernet:
                    {
                        CBCCSettingsUdp config = comSettings as CBCCSettingsUdp;
                        if (config == null)
                        {
                            throw new NullReferenceException("CBCCSettingsUdp");
                        }
                        D2511ProtocolUDP prot = new D2511ProtocolUDP(AppContext.GetService<IBCCPortUdp>(), config, device);
                        prot.Initialize(AppContext);
                        return prot;
                    }
                default:
                    throw new NotImplementedException(comSettings.ComTyp.ToString());
            }
        }

        public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "SetToProgramNo"));
        }

        public override bool ResistomatPerformEndLoad(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "ResistomatPerformEndLoad"));
        }


        public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "CheckIsCoolingCurveOn"));
        }

        /// <summary>
        /// The parameter works in both directions. It carries the command in and the reply out. It
        /// is cleared first, so any failure leaves it empty. Only commands containing '?' copy the
        /// reply back. Unlike the other device methods there is no try/catch, so protocol
        /// exceptions reach the caller.
        /// </summary>
        public bool SendCommand(CBCCSettingsBase comSettings, CBCDDeviceBase device, ref string parameter)
        {
            string sendCommand = parameter;
            parameter = "";
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(comSettings, device))
            {

                if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                {
                    return false;
                }
                if (!prot.SendCommand(sendCommand) || prot.ErrorCode != EBCCCommunicationErrors.None)
                {
                    return false;
                }
                if (sendCommand.Contains('?'))
                {
                    string receive = prot.Payload;
                    parameter = receive;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends "REDY!" and tracks consecutive failures in RedyCommunicationError, resetting the
        /// count to 0 on success. When SetMeasstartAfterReadyForTest is set, it then waits for
        /// "STAT?" to report "1" and sends "STRT!". The outcome of that wait and of "STRT!" does
        /// not change the return value.
        /// </summary>
        public override bool SetRedy(CBCDDeviceBase device)
        {
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                try
                {
                    if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }
                    bool result = prot.SendCommand("REDY!");
                    if (!result || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        // The counter only grows while failures follow each other. One successful
                        // "REDY!" resets it.
                        device.RedyCommunicationError++;
                        return false;
                    }
                    device.RedyCommunicationError = 0;

                    if (device.SetMeasstartAfterReadyForTest)
                    {
                        bool measIsRunning = false;
                        result = true;
                        // Polls STAT? every 300 ms until the reply starts with "1", a send fails,
                        // or the communication timeout of the device runs out.
                        Stopwatch sw = Stopwatch.StartNew();
                        // The non-short-circuit & still gives the right loop condition here,
                        // because none of the operands has side effects.
                        while ((measIsRunning == false) & (result == true) & (sw.ElapsedMilliseconds < device.CommunicationSettings.Timeout))
                        {
                            result = prot.SendCommand("STAT?");
                            if (prot.Payload.StartsWith("1"))
                            {
                                measIsRunning = true;
                            }
                            else
                            {
                                Thread.Sleep(300);
                            }
                        }
                        // "STRT!" goes out even when the wait above timed out or a "STAT?" send
                        // failed.
                        result = prot.SendCommand("STRT!");
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    prot.ClosePort();
                    prot.Dispose();
                }

            }
            return true;
        }
        public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured)
        {
            // The USB error flag is ignored, so both overloads behave the same.
            return SetRedy(device);
        }

        /// <summary>
        /// receive stays empty unless the command contains '?' and the exchange succeeds. Any
        /// exception gives false.
        /// </summary>
        public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
        {
            receive = "";
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                try
                {
                    if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }

                    if (!prot.SendCommand(send) || prot.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }
                    if (send != null && send.Contains("?"))
                    {
                        receive = prot.Payload;
                        return true;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    prot.ClosePort();
                    prot.Dispose();
                }
            }
        }

        public override bool IsUsbError(CBCDDeviceBase device)
        {
            // This plug-in never reports a USB error.
            return false;
        }

        /// <summary>
        /// Asks INFO? and returns null when no instrument answers, when the reply has fewer than
        /// five fields, or when field 0 does not contain "2511". A null result lets the host offer
        /// the connection to other device plug-ins.
        /// </summary>
        public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings)
        {
            // The device object is taken before any communication. On every rejection it is simply
            // dropped and null is returned.
            CBD2511Device d = AppContext.GetService<CBD2511Device>();
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(comSettings, null))
            {
                if (prot.StartCommunication() != EBCCCommunicationErrors.None)
                {
                    return null;
                }

                if (!prot.SendCommand("INFO?") || prot.ErrorCode != EBCCCommunicationErrors.None)
                {
                    return null;
                }

                string[] payload = prot.Payload.Split(',');

                if (payload.Length < 5)
                { //serial do not respond
                    return null;
                }
                // ToUpper on field 0 makes the type check case-insensitive, so "dc2511" and
                // "DC2511-X" both pass.
                if (!payload[0].ToUpper().Contains("2511".ToUpper()))
                { //wrong device type connected
                    return null; //forward call to other plugins
                }

                int version = 0;
                // A version that cannot be parsed is rejected just like one outside the range.
                if (!int.TryParse(CBCUFormat.GetNumericStr(payload[4]), out version) || version > FirmeWareSupportMax || version < FirmeWareSupportMin)
                { //firmeware not in supported range
                    return null;
                }

                // Reply fields are used by position: 1 is the serial number, 2 the calibration
                // date and 4 the software version. Field 3 is not read.
                d.Serial = payload[1];
                d.CalibrationDate = payload[2];
                d.VersionSoftware = payload[4];
                // Further device data is read over the same open connection before the settings
                // are copied onto the device.
                AppContext.GetService<DC2511ReadWriterBase>().UpdateDeviceData(d, prot);
                d.CommunicationSettings = prot.CommunicationSettings;

                // An id is saved only once. A device that already has a non-negative SpsIdent
                // keeps it. A new one is keyed by interface type, serial number and type name.
                if (d.SpsIdent < 0)
                {
                    d.SpsIdent = AppContext.ApplicationSettings.SystemDeviceIds.SaveEntry((int)d.CommunicationSettings.ComTyp, d.Serial, d.DeviceTypeName);
                }
                d.MeasurementModeIsSupported = false;
            }
            if (d != null)
            {
                // Runs without messages. It opens a second connection and sets Online to true only
                // if "SERN?" returns the serial read above. Its result is ignored.
                CheckDeviceErrorStateOk(d, false);
            }
            return d;
        }

        public override bool FlashNetFXFile(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "FlashNetFXFile"));
        }
        public override bool FlashDeviceFirmware(IBCDDevice device)
        {
            throw new NotImplementedException(string.Format(Resources.ErrorMessageFunctionNotImplementedX, "FlashDeviceFirmware"));
        }

        public override bool ExecuteJustage(IBCDDevice device)
        {

            // The connection is closed before the dialog opens. The results of the start and of
            // "WEIT!" are not checked, and the method returns true either way.
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, null))
            {
                prot.StartCommunication();
                prot.SendCommand("WEIT!");
            }

            Abgleich dlg = new Abgleich(device);
            dlg.ShowDialog();

            return true;
        }

        /// <summary>
        /// Writes the device object's data to the instrument. Returns false without writing when
        /// the connection cannot be started.
        /// </summary>
        internal bool UpdateDeviceData(CBD2511Device device)
        {
            bool b = false;
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                if (prot.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    b = AppContext.GetService<DC2511ReadWriterBase>().WriteDataToDevice(device, prot);
                }
            }
            return b;
        }
        #endregion

        #region Device Parameter

        public override IBCDDevice GetDeviceObject(string firmewareVersion)
        {
            // The firmware version is ignored, so every version gets the same device type.
            return AppContext.GetService<CBD2511Device>();
        }

        public override IBCPDeviceParameters GetDeviceParameterObject()
        {
            // Defaults come from a fixed file below the application start path. A file holding
            // another parameter type fails here with an InvalidCastException.
            D2511Parameter parameter = (D2511Parameter)AppContext.GetService<IBCPPersistenceProvider>().Load<IBCPDeviceParameters>(AppContext.CurrentStartAppPath + "\\System\\ParamDefault2511.para2511");
            parameter.Info_Ident = ParameterIdentification;
            return parameter;
        }
        /// <summary>
        /// Parameters sourced from Sps are incomplete, so saving them needs the user's
        /// confirmation. The dialog suggests "&lt;date&gt;_Backup[serial].&lt;ext&gt;", for example
        /// "&lt;date&gt;_Backup[123].&lt;ext&gt;" for serial "123". With an empty serial the
        /// brackets are left out.
        /// </summary>
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter)
        {
            if (parameter != null && parameter.Info_Source_Current == EBCPParameterSource.Sps)
            {
                if (MessageBox.Show(Resources.DeviceParameterNotCompleteSaveMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }
            }

            ICBCUFileFilterAndExtensions fileExtension = FileExtensionDictionary[EBCUFileTyps.DeviceParameter];
            //kein Verzeichnis vorhanden, dann aus einem Verzeichnishoch eins erstellen
            CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);
            // The parameter directory is created beforehand, so the dialog can open in it even on
            // first use.
            SaveFileDialog d = new SaveFileDialog
            {
                Title = Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = fileExtension.FileDialogFilter,
                DefaultExt = fileExtension.FileDefaultExt,
                InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
            };
            //Set Filename
            string dateTime = CBCUFormat.GetFormattedDateTime(DateTime.Now);
            string deviceSerial = string.Empty;
            if (((D2511Parameter)parameter).Info_Serial.Length > 0)
            {
                deviceSerial = string.Format("[{0}]", ((D2511Parameter)parameter).Info_Serial);
            }
            d.FileName = string.Format("{0}_{1}{2}.{3}", dateTime, "Backup", deviceSerial, fileExtension.FileDefaultExt);

            if (d.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }
            // Cancel returns false. Otherwise the chosen path goes to the overload that checks the
            // type and saves.
            return SaveDeviceParameterObjectToFile(parameter, d.FileName);
        }

        /// <summary>
        /// Only D2511Parameter objects are saved. Null throws ArgumentNullException and any other
        /// type throws NotSupportedException.
        /// </summary>
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("Parameter");
            }
            if (!(parameter is D2511Parameter))
            {
                throw new NotSupportedException(parameter.GetType().Name);
            }
            return AppContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, parameter);
        }

        /// <summary>
        /// Cancelling the dialog returns null instead of throwing, so callers must handle a null
        /// result.
        /// </summary>
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile()
        {
            ICBCUFileFilterAndExtensions fileExtension = FileExtensionDictionary[EBCUFileTyps.DeviceParameter];

            CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);
            OpenFileDialog d = new OpenFileDialog
            {
                Title = Resources.FileTypeDigiforceParameterLoadTitle,
                Filter = fileExtension.FileDialogFilter,
                DefaultExt = fileExtension.FileDefaultExt,
                InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
            };
            if (d.ShowDialog() == DialogResult.Cancel)
            {
                return null;
            }

            return LoadDeviceParameterObjectFromFile(d.FileName);
        }


        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath)
        {
            return AppContext.GetService<IBCPPersistenceProvider>().Load<IBCPDeviceParameters>(fileNameWithPath);
        }



        /// <summary>
        /// Only reads MAXCOUNT from the PROGRAMS section of the INI file. Contents are not loaded
        /// here. A missing key yields "16", while a value that is not a number yields 0 programs.
        /// For example, MAXCOUNT=32 creates an object with 32 program slots.
        /// </summary>
        public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath)
        {
            if (String.IsNullOrEmpty(fileNameWithPath))
            {
                throw new ArgumentNullException("fileNameWithPath");
            }

            IBCPPersistenceProvider prov = AppContext.GetService<IBCPPersistenceProvider>();
            CBCPPersistenceProviderIniApi rsp = new CBCPPersistenceProviderIniApi();
            String maxCountText = rsp.ReadValue<string>("PROGRAMS", "MAXCOUNT", "16", fileNameWithPath);
            int maxPrgCount = 0;
            int.TryParse(maxCountText, out maxPrgCount);
            return D2511Parameter.CreateNewParameterObject(AppContext, maxPrgCount);
        }

        public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
        {
        }

        /// <summary>
        /// Only checks for nulls. Nothing from the parameters is applied to the device.
        /// </summary>
        public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            if (device == null || parameter == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the default parameter file and clears every program slot up to MaxPrograms,
        /// so only data from the device can fill them. It then reads the main parameters. Success
        /// marks the source as Device, and failure marks it as Sps. The caller still gets the
        /// object when reading fails.
        /// </summary>
        public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup)
        {
            D2511Parameter parameterDevice = null;
            CBD2511Device device2513 = device as CBD2511Device;
            if (device2513 == null)
            {
                throw new NullReferenceException("device");
            }
            using (IBCCCommunicationProtocol protocol = GetCommunicationProtocol(device2513.CommunicationSettings, device2513))
            {
                parameterDevice = (D2511Parameter)GetDeviceParameterObject();

                // The loop relies on Programs holding at least MaxPrograms entries.
                for(int i = 0; i < parameterDevice.MaxPrograms; i++)
                {
                    if(parameterDevice.Programs[i] != null)
                    {
                        parameterDevice.Programs[i] = null;
                    }
                }

                bool result = AppContext.GetService<DC2511ReadWriteParameter>().ReadParameterMainOnlyFromDevice(protocol, device2513, parameterDevice);
                parameterDevice.Info_Version_SW = ServiceContext.Version;
                parameterDevice.Info_Date = DateTime.Now;
                // Info_Source_Current is set to match, so the save and edit prompts treat a failed
                // read as incomplete Sps data.
                parameterDevice.Info_Source = result ? EBCPParameterSource.Device : EBCPParameterSource.Sps;
                parameterDevice.Info_Source_Current = parameterDevice.Info_Source;
                parameterDevice.Info_Ident = "para2511";
            }
            return parameterDevice;
        }

        /// <summary>
        /// Requires a device with settings and a D2511Parameter. A failed connection shows a
        /// message only for interactive calls. When isFromSps is true it shows nothing and still
        /// goes on to refresh the device data and write.
        /// </summary>
        public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps)
        {
            if (device == null || device.CommunicationSettings == null)
            {
                throw new NullReferenceException("device");
            }
            if (!(parameter is D2511Parameter))
            {
                throw new NotSupportedException(parameter.GetType().Name);
            }
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                EBCCCommunicationErrors ec = prot.StartCommunication();

                if (ec != EBCCCommunicationErrors.None && !isFromSps)
                {
                    MessageBox.Show(
                        string.Format("{0}\n{1}: {2}", Resources.ErrorWhileWritingDeviceParameter, Resources.Description, prot.GetInterfaceErrorText(ec.ToString())),
                        Resources.ErrorWhileWritingDeviceParameter,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1
                        );
                    return false;
                }


                DC2511ReadWriteParameter rw = AppContext.GetService<DC2511ReadWriteParameter>();
                rw.UpdateDeviceData(device, prot);
                // The compatibility check is skipped for Sps calls. In this class it always
                // returns true.
                if (!isFromSps && !VerifyDeviceParameterSettingsAreCompatible(device, parameter))
                {
                    return false;
                }
                return rw.WriteParameterToDevice(prot, device as CBD2511Device, parameter as D2511Parameter, isFromSps);
            }
        }

        public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            return true;
        }

        public override bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            if (!(parameter is D2511Parameter))
            {
                throw new NotSupportedException(parameter.GetType().Name);
            }
            DC2511PrintParameter print = new DC2511PrintParameter();
            print.Initialize(AppContext);
            return print.PrintParameter(caller, parameter, designer, preselect, pathfilename);
        }

        public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device)
        {
            // The dialog receives both references and may replace the parameter object and the
            // device. Only OK counts as success.
            Form dlg = new DeviceTypeSelectForm(ref deviceParameters, ref device);
            dlg.ShowDialog();

            if (dlg.DialogResult != DialogResult.OK)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region DevicePluginForms
        /// <summary>
        /// Parameters that did not come from a file may trigger two prompts. Sps or mixed sources
        /// ask whether to continue. Device or Sps sources warn when the firmware is older than
        /// 202200. Sps can show both. The warning does not block, so firmware 202100 still opens
        /// the editor after the notice.
        /// </summary>
        public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device)
        {
            if (parameter.Info_Source_Current != EBCPParameterSource.File)
            {
                if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.Sps || parameter.Info_Source_Current == EBCPParameterSource.MixedFileSps))
                {
                    if (MessageBox.Show(Resources.DeviceParameterNotCompleteShowMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }

                if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.Device || parameter.Info_Source_Current == EBCPParameterSource.Sps))
                {
                    if (device.VersionAsInt < (int)CBCUFormat.GetNumeric("202200"))
                    {
                        MessageBox.Show(
                                                  string.Format(Resources.MessageErrorFirmwareOutOfDate, device.VersionAsInt, CBCUFormat.GetNumeric("202200")),
                                                  Resources.MessageErrorFirmwareOutOfDateTitle,
                                                  MessageBoxButtons.OK, MessageBoxIcon.Warning
                                              );
                    }
                }
            }
            Form dlg = new ParameterForm(parameter, device);
            dlg.ShowDialog();
            return true;
        }

        /// <summary>
        /// When the connection works, device data is refreshed and Online follows the outcome. The
        /// property form opens even if the device is offline.
        /// </summary>
        public override bool ShowDevicePropertyForm(IBCDDevice device)
        {
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                if (prot.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    bool refreshSuccessful = (AppContext.GetService<DC2511ReadWriterBase>()).UpdateDeviceData(device, prot);
                    device.Online = refreshSuccessful;
                }
            }
           

            Form dlg = new PropertyForm(device, this);
            dlg.ShowDialog();
            return true;
        }

        /// <summary>
        /// Several features only show a "not available" notice. This one and the amplifier test
        /// return true, while the other notices in this region return false.
        /// </summary>
        public override bool ShowDeviceSpsIoForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;

        }
        public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Declining the prompt returns false before any connection is made. Otherwise "GINI!" is
        /// sent and the result is both shown and returned.
        /// </summary>
        public override bool DefaultInitialisierung(IBCDDevice device)
        {
            bool rslt = false;
            if (MessageBox.Show(Resources.MessageDoYouWantPerformDefaultInitializing, Resources.TitleDefaultInitialisation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return false;
            }
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, null))
            {
                if (prot.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    if (prot.SendCommand("GINI!") && prot.ErrorCode == EBCCCommunicationErrors.None)
                    {
                        rslt = true;
                    }
                }
            }
            if (rslt)
            {
                MessageBox.Show(Resources.MessageDefaultInitializingPerformed, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Resources.MessageDefaultInitializingErrorOccurred, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return rslt;
        }

        /// <summary>
        /// Unlike default initialization, declining here returns true. The 4000 ms timeout is
        /// written into the device's own settings object and stays there after the call.
        /// </summary>
        public override bool GrundabgleichLaden(IBCDDevice device)
        {
            bool rslt = false;
            if (MessageBox.Show(Resources.MessageDoYouWantLoadBasicCalibration, Resources.TitleLoadBasicCalibration, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return true;
            }
            device.CommunicationSettings.Timeout = 4000;
            using (IBCCCommunicationProtocol prot = GetCommunicationProtocol(device.CommunicationSettings, null))
            {
                if (prot.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    if (prot.SendCommand("GABG!") && prot.ErrorCode == EBCCCommunicationErrors.None)
                    {
                        rslt = true;
                    }
                }
            }
            if (rslt)
            {
                MessageBox.Show(Resources.MessageBasicCalibrationSuccessfullyReloaded, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Resources.MessageBasicCalibrationErrorWhileReloading, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return rslt;
        }

        public override bool ShowDeviceErrorLogForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        public override bool ShowClockSyncForm(IBCDDevice device)
        {
            Form dlg = new ClockSyncForm(device, this);
            dlg.ShowDialog();
            return true;
        }

        public override bool ShowStatisticResetForm(IBCDDevice device)
        {
            // Opens the program data form in statistic reset mode, passing this plug-in so the
            // form can reach the device.
            Form dlg = new EditProgramdataForm(device, this, ProgramEditFormMode.StatisticReset);
            dlg.ShowDialog();
            return true;
        }
        public override bool ShowDefaultInitializingForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        public override bool ShowProgramCopyForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        public override bool ShowCopySensordataForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        public override bool ShowShiftCounterResetForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        public override bool ShowToolCounterForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        #endregion

        #region solution
        /// <summary>
        /// A laboratory object reads the base measurement data into the new parameter object and is
        /// disposed right after, so only the filled parameters remain.
        /// </summary>
        public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device)
        {
            DC2511MeasParameter par = AppContext.GetService<DC2511MeasParameter>();
            par.MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Base;
            DC2511MeasureLaboratory dc2513Master = new DC2511MeasureLaboratory();
            dc2513Master.Initialize(AppContext);
            dc2513Master.Device = device;
            dc2513Master.ReadOutBaseMeasdata(par);
            dc2513Master.Dispose();
            return par;
        }
        /// <summary>
        /// Without a separate Y channel, one task is returned. Otherwise a master and a slave are
        /// linked to each other, each with its own measurement documentation, and the master is
        /// returned as the caller's single handle.
        /// </summary>
        public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately)
        {
            if (!ySeparately)
            {
                DC2511MeasurementTask task = AppContext.GetService<DC2511MeasurementTask>();
                task.MeasDocu = device.MeasDoku;
                return task;
            }

            DC2511MeasurementTaskY1Master y1 = AppContext.GetService<DC2511MeasurementTaskY1Master>();
            y1.MeasDocu = device.MeasDoku;

            DC2511MeasurementTaskY2Slave y2 = AppContext.GetService<DC2511MeasurementTaskY2Slave>();
            y2.MeasDocu = device.MeasDokuY2;

            y2.Master = y1;
            y1.Slave = y2;

            return y1;
        }
        public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device)
        {
            return AppContext.GetService<DC2511MeasurementTriggerTask>();
        }

        public override IBCGGraphController GetGraphController(IBCDDevice device)
        {
            return AppContext.GetService<DC2511GraphController>();
        }
        public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
        {
            // A new control is created for each call rather than taken from AppContext.
            return new uctrl2311MeasureExploreMeasdata();
        }

        public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
        {
            using (IBCPPersistenceProvider p = AppContext.GetService<IBCPPersistenceProvider>())
            {
                return p.Load<DC2511MeasParameter>(fileNameWithPath);
            }
        }
        /// <summary>
        /// The directory path goes straight to the persistence provider. An empty or missing result
        /// gives null rather than an empty list.
        /// </summary>
        public override List<IBCPMeasParameters> LoadMeasFiles(string initDir)
        {
            using (IBCPPersistenceProvider prov = AppContext.GetService<IBCPPersistenceProvider>())
            {
                List<DC2511MeasParameter> params3113 = prov.Load<List<DC2511MeasParameter>>(initDir);
                if (params3113 != null && params3113.Count > 0)
                {
                    return params3113.Select(p => { return (IBCPMeasParameters)p; }).ToList();
                }
                return null;
            }
        }
        public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // The exporter is created for each call and disposed once the export returns.
            using (DC2511MeasExcelExport exp = AppContext.GetService<DC2511MeasExcelExport>())
            {
                return exp.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
            }
        }

        public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat)
        {
            using (DC2511MeasExcelExport exp = AppContext.GetService<DC2511MeasExcelExport>())
            {
                return exp.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat);
            }
        }

        public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
        {
            using (DC2511MeasReport rep = AppContext.GetService<DC2511MeasReport>())
            {
                return rep.GetReportdata(protocolToReport);
            }
        }

        public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            // The SQL exporter is created for each call and disposed when the export ends.
            using (GALSAZA.Device.DC2511.Meas.Sql.DC2511MeasSqlExport sql = AppContext.GetService<GALSAZA.Device.DC2511.Meas.Sql.DC2511MeasSqlExport>())
            {
                return sql.ExportDataToDatabase(sourceProtocol);
            }
        }

        public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            // Adds the curve list to the report object passed in and returns the result from the
            // report service.
            using (DC2511MeasReport rep = AppContext.GetService<DC2511MeasReport>())
            {
                return rep.GetReportdataCurveList(reportObject, sourceProtocol);
            }
        }

        public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device)
        {
            return AppContext.GetService<DC2511MeasurementLaboratoryController>();
        }

        public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
        {
            // A new content object is read from the file for each call. Read errors come from
            // ReadData.
            DC2511ProtocolFileContentData fileContentProvider = new DC2511ProtocolFileContentData();
            fileContentProvider.ReadData(filename);
            return fileContentProvider;
        }
        #endregion
    }
}
