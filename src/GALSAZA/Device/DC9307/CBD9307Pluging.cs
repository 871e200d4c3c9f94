/*
 * Connects one device type to the host framework: it registers file types and connection options,
 * builds the serial or UDP protocol for each call, and carries out device operations by exchanging
 * short text commands. Almost every device operation gets a new protocol from
 * GetCommunicationProtocol, starts communication, sends commands or hands the open protocol to a
 * read/write service, and then disposes it. No connection is kept between calls. Parameter objects
 * move between the device, files and edit forms, and their Info_Source_Current value decides which
 * warnings are shown. Measurement tasks, reports and exports are taken from the AppContext service
 * container.
 */
#region Using directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;


using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations.ComOptions;


using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Enums;

using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.File;


using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Persistence.Implementations.IniApi;
using ZedGraph;

using MeldaTra.Resources.Contracts;

using MeldaTra.Reporting.Objects;

using MeldaTra.Measurement.Contracts;

using System.Runtime.InteropServices;

using GALSAZA.Device.DC9307.Communication.Protocol;

using MeldaTra.Graph;
using GALSAZA.Device.DC9307.Graphen;

using GALSAZA.Device.DC9307.Report;

using MeldaTra.Aop;
using PostSharp.Aspects;
using System.Reflection;


using GALSAZA.Device.DC9307.Communication;
using GALSAZA.Device.DC9307.Device;

using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;

using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Excel;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Meas.Reporting;
using GALSAZA.Device.DC9307.Meas.Sql;
using System.IO.Ports;
using GALSAZA.Device.DC9307.Parameter.TEDS;
using GALSAZA.Device.DC9307.UI.Forms;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Measure;
#endregion


namespace GALSAZA.Device.DC9307
{
    public class CBD9307Pluging : CBCDDevicePlugInBase
    {
        #region INITIALISIERUNG
        /// <summary>
        /// Sets type name, parameter identification, file types and communication options. The
        /// file dialogs (parameters, error log, NetX and firmware flash) and IdentDevice read
        /// them, so they must exist before any other member is used.
        /// </summary>
        protected override void InitializeInternal()
        {
            // The base initialization runs first, so any value the base class gives to the same
            // members is overwritten by the assignments below.
            base.InitializeInternal();

            // ReadParameterFromDevice writes the same literal as ParameterIdentification into
            // Info_Ident, so the two values must stay identical.
            TypName = "9307";
            ParameterIdentification = "para9307";

            // Each file type gets its own filter record, and ExtensionAddon is its suffix. For
            // example, parameter files use "para" and measurement files use "meas".
            FileExtensionDictionary = new CBCUFileExtensionDictonary();
            FileExtensionDictionary.Add(EBCUFileTyps.Parameter, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameParameter, ExtensionAddon = "para", DeviceName = "9307", DeviceTypeExtension = "9307" });
            FileExtensionDictionary.Add(EBCUFileTyps.Meas, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameMeas, ExtensionAddon = "meas", DeviceName = "9307", DeviceTypeExtension = "9307" });
            FileExtensionDictionary.Add(EBCUFileTyps.MeasLog, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameMeaslog, ExtensionAddon = "mlog", DeviceName = "9307", DeviceTypeExtension = "9307" });
            FileExtensionDictionary.Add(EBCUFileTyps.ErroLog, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameErrorlog, ExtensionAddon = "erlg", DeviceName = "9307", DeviceTypeExtension = "9307" });
            FileExtensionDictionary.Add(EBCUFileTyps.FlashNetX, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameNetX, ExtensionAddon = "nex", DeviceName = "9307", DeviceTypeExtension = "9307" });
            FileExtensionDictionary.Add(EBCUFileTyps.FlashFirmware, new CBCUFileFilterAndExtensions() { ProgName = GALSAZA.Device.DC9307.Properties.Resources.Digiforce, FileTypeName = GALSAZA.Device.DC9307.Properties.Resources.FileTypeNameDeviceFirmware, ExtensionAddon = "bin", DeviceName = "9307", DeviceTypeExtension = "9307" });

            // IdentDevice checks the parsed firmware number against these bounds. That number is
            // cut to at most six characters first, so any non-negative parsed value, such as
            // 201508, passes the upper bound.
            FirmeWareSupportMin = 0;
            FirmeWareSupportMax = 99999999;

            // Only the Usb and Udp members are filled here, and no other interface gets option
            // values.
            CommunicationOptions = new CBCDDeviceComOptionsBase();
            // USB: address 0 at 921600 baud, BCC optional.
            CommunicationOptions.Usb = new CBCDDeviceComOptionsSerialBase() { BccDefault = false, BccEditable = true, BccSupport = true, AddressSupport = true, AddressDefault = 0, AddressMin = 0, AddressMax = 0, BaudRateDefault = 921600 };
            // AddressMin and AddressMax are both 0 and each list has one entry, so the USB link
            // allows exactly one address, one baud rate and one data format.
            CommunicationOptions.Usb.BaudRates.AddRange(new[] { 921600 });
            CommunicationOptions.Usb.SerialDataFormats.AddRange(new[] { EBCCSerialDataFormats.EVEN_8_8_1 });
            // UDP: BCC always on, encryption optional, port 7292.
            CommunicationOptions.Udp = new CBCDDeviceComOptionsEthernetBase() { IpAddressEditable = true, BccDefault = true, BccEditable = false, BccSupport = true, CryptSupport = true, CryptDefault = false, CryptEditable = true, DefaultPort = 7292, PortMin = 0, PortMax = 65535 };
        }

        /// <summary>
        /// Event ausgelöst vom Lokalisierungsdienst.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        protected override void ResMan_LanguageChanged(object sender, MeldaTra.Resources.Contracts.BCRResManLanguageChangedEventsArg e)
        {
            // Eigene Anwendungs-Assembly
            GALSAZA.Device.DC9307.Properties.Resources.Culture = e.Culture;
        }

        /// <summary>
        /// Startet am DC23x eine neue Messung und wartet auf seine Beendigung
        /// </summary>
        /// <param name="device"></param>
        /// <param name="timeout">Gesamt-Timeout in ms</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// SerienNr vom DC an DevicePort abfragen, ist sie mit der aufm DC nicht identisch, 
        /// dann Warnung: Devicenummer ändern, An/Ab(Register aktualisieren?)
        /// </summary>
        /// <param name="device">Device</param>
        /// <remarks></remarks>
        public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
        {
            // The device's own settings are used, and the check passes only if the serial the
            // device reports matches the stored one. Every failure returns false, and a dialog
            // appears only when showMessage is set.
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {

                try
                {
                    // Communication must start successfully before any command is sent. If it does
                    // not, nothing goes to the device.
                    EBCCCommunicationErrors startState = protocol.StartCommunication();
                    if (startState != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(GALSAZA.Device.DC9307.Properties.Resources.ErrorTimoCheckDeviceMessageText, GALSAZA.Device.DC9307.Properties.Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }


                    
                    // Serialnummer abfragen
                    if (!protocol.SendCommand("SERN?") || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(GALSAZA.Device.DC9307.Properties.Resources.ErrorTimoCheckDeviceMessageText, GALSAZA.Device.DC9307.Properties.Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }

                    // Device-Serial korrekt?
                    if (device.Serial.Trim() != protocol.Payload.Trim())
                    {
                        // Both serials are trimmed and then compared case-sensitively. " 12345 "
                        // matches "12345", but "ab1" does not match "AB1".
                        if (showMessage)
                        {
                            // The message shows the stored serial first and the trimmed reported
                            // serial second.
                            string message = 
                                string.Format(GALSAZA.Device.DC9307.Properties.Resources.ErrorDetectedDeviceMessage, device.Serial, protocol.Payload.Trim()); 

                            MessageBox.Show(message, GALSAZA.Device.DC9307.Properties.Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
                catch (Exception)
                {
                    // Any exception ends here as false with no dialog, for example a null serial
                    // or payload reaching Trim.
                    return false;
                }
                finally
                {
                    // The finally block runs on every return above, so the port is closed whether
                    // the check passes, fails or throws.
                    protocol.ClosePort();
                    protocol.Dispose();
                }
            }
            // This line is reached only when the start, the SERN? query and the serial comparison
            // have all succeeded.
            return true;
        }

        /// <summary>s
        /// Regelechecks ob der digiControl Zugriff erlaubt ist
        /// </summary>
        /// <param name="device">Device</param>
        /// <remarks></remarks>
        public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
        {
            // Access is never restricted for this device type.
            return true;
        }

        /// <summary>
        /// Stoppt eine Widerstandsmessung
        /// </summary>
        /// <param name="device"></param>
        /// <param name="protocol"></param>
        /// <returns></returns>
        public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// Überprüft, ob die Dauermessung aktiv ist 
        /// </summary>
        /// <param name="device"></param>
        /// <param name="lastCounter"></param>
        /// <returns></returns>
        public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// Löscht einen Datenogger im Resistomat
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool DeleteResistomatDatalogger(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Prüft, ob das eingestellte Messverfahren vom angeschlossenen Messgerät unterstützt wird
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="messageText">Message</param>
        /// <returns>true: Unterstützt
        ///            false: Nicht unterstuetzt / Fehler bei Kommunikation</returns>
        /// <remarks>Status = "Fertig"</remarks>
        public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
        {
            // D9307 kann alles
            return true;
        }

        /// <summary>
        /// Prüft, ob das Gerät welchen Typ hat
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
        {
            // This always returns false, so the host never treats this device as that type.
            return false;
        }

        /// <summary>
        /// Prüft, ob das Gerät welchen Typ hat
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
        {
            // This always returns false, like the check above.
            return false;
        }

        /// <summary>
        /// CommunicationProtokoll zu COM-DeviceSettings basteln
        /// </summary>
        /// <param name="comSettings"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
        {
            // Null settings produce null instead of a protocol. The callers in this class use the
            // result right away, so they need non-null settings.
            if (comSettings == null) return null;

            switch (comSettings.ComTyp)
            {
                // RS232 and USB share one serial protocol class. USB settings must therefore be a
                // CBCCSettingsRs232 instance; otherwise the cast gives null and a
                // NullReferenceException naming the expected type is thrown.
                case EBCCCommunicationInterfaceTypes.RS232:
                case EBCCCommunicationInterfaceTypes.Usb:
                    {
                        var settingsRs232 = comSettings as CBCCSettingsRs232;
                        if (settingsRs232 == null) throw new NullReferenceException("CBCCSettingsRs232");
                        // The port comes from the service container and is passed to the protocol
                        // with the settings and the device. The device may be null, because
                        // IdentDevice calls this before any device object exists.
                        var portRs232 = AppContext.GetService<IBCCPortRs232>();
                        var protocAstmRs232 = new DC9307ProtocolRs(portRs232, settingsRs232, device);
                        // Initialize runs before the protocol is returned, because callers start
                        // communication on it immediately.
                        protocAstmRs232.Initialize(AppContext);
                        return protocAstmRs232;
                    }

                // The UDP branch follows the serial branch but uses the UDP settings, port and
                // protocol classes.
                case EBCCCommunicationInterfaceTypes.Udp:
                    {
                        var settingsUdp = comSettings as CBCCSettingsUdp;
                        if (settingsUdp == null) throw new NullReferenceException("CBCCSettingsUdp");
                        var portUdp = AppContext.GetService<IBCCPortUdp>();
                        var protocAstmUdp = new D9307ProtocolUDP(portUdp, settingsUdp, device);
                        protocAstmUdp.Initialize(AppContext);
                        return protocAstmUdp;
                    }

                // Any other interface type throws NotImplementedException with the type name, so
                // no caller ever receives a protocol for it.
                default:
                    throw new NotImplementedException(comSettings.ComTyp.ToString());

            }
        }


        public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program)
        {
            throw new NotImplementedException();
        }

        public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
        {
            throw new NotImplementedException();
        }

        public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program)
        {
            throw new NotImplementedException();
        }

        public override bool ResistomatPerformEndLoad(IBCDDevice device)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt bei einem Device (comSettings) das Program
        /// </summary>
        /// <param name="comSettings"></param>
        /// <param name="device"></param>
        /// <param name="program"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program)
        {
            // The program number is put into the command text, so program 7 is sent as "PRNR! 7".
            // UPDA! is sent only after that succeeds, and the using block disposes the protocol on
            // every return.
            using (var protocol = this.GetCommunicationProtocol(comSettings, device))
            {
                // If communication fails to start, the method returns false without sending either
                // command.
                var error = protocol.StartCommunication();
                if (error != EBCCCommunicationErrors.None) return false;

                bool ok = protocol.SendCommand(string.Format("PRNR! {0}", program));
                if (!ok || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
                ok = protocol.SendCommand("UPDA!");
                if (!ok || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
            }
            return true;
        }

        /// <summary>
        /// The UsbErrorOccured flag is ignored, so both overloads behave the same.
        /// </summary>
        public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured)
        {
            return SetRedy(device);
        }

        public override bool SetRedy(CBCDDeviceBase device)
        {
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
            {

                try
                {
                    EBCCCommunicationErrors startState = protocol.StartCommunication();
                    // A failed start returns false and leaves RedyCommunicationError unchanged.
                    if (startState != EBCCCommunicationErrors.None) return false;

                    // Befehl
                    if (!protocol.SendCommand("REDY!") || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        // RedyCommunicationError counts consecutive REDY! failures. Each failed
                        // command adds one, so three failures in a row give 3.
                        device.RedyCommunicationError++;
                        return false;
                    }
                    // A successful REDY! resets the counter to 0, so failures that come before a
                    // success no longer count.
                    device.RedyCommunicationError = 0;
                }
                catch (Exception)
                {
                    // An exception returns false and does not change the counter.
                    return false;
                }
                finally
                {
                    // The port is closed here on every path, including the early returns and
                    // exceptions.
                    protocol.ClosePort();
                    protocol.Dispose();
                }
            }
            return true;
        }

        public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
        {
            // The out value is set before anything else, so it holds an empty string on every
            // failure path.
            receive = "";
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
            {

                try
                {
                    EBCCCommunicationErrors startState = protocol.StartCommunication();
                    if (startState != EBCCCommunicationErrors.None) return false;

                    // Befehl
                    if (!protocol.SendCommand(send) || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }
                    // Payload is copied only for commands containing '?'. A "SERN?" query returns
                    // the device's reply, while a command such as "REDY!" leaves receive empty but
                    // still returns true.
                    if (send != null && send.Contains("?"))
                    {
                        receive = protocol.Payload;
                        return true;
                    }
                    return true;

                }
                catch (Exception)
                {
                    // An exception returns false, and receive keeps the empty string assigned at
                    // the start.
                    return false;
                }
                finally
                {
                    protocol.ClosePort();
                    protocol.Dispose();
                }
            }
        }

        public override bool IsUsbError(CBCDDeviceBase device)
        {
            // USB errors are never reported for this device.
            return false;
        }

        /// <summary>
        /// DC23xDevice bei comSettings identifizieren
        /// </summary>
        /// <param name="comSettings"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings)
        {
            // No device object exists yet, so the protocol is built from the settings alone and
            // the device argument is null.
            using (var protocol = this.GetCommunicationProtocol(comSettings, null))
            {
                EBCCCommunicationErrors startState = protocol.StartCommunication();
                // A failed start or a failed BUID? query returns null, which means no device was
                // identified.
                if (startState != EBCCCommunicationErrors.None) return null;


                if (!protocol.SendCommand("BUID?") || protocol.ErrorCode != EBCCCommunicationErrors.None) return null;

                //BUID? 9307/32/V201508.04.01 
                var receive = protocol.Payload;
                // The reply is split at commas and needs at least three fields: the first holds
                // the type text and the third holds the firmware version.
                var receiveParam = receive.Split(new char[] { ',' });

                if (receiveParam.Length < 3) return null;
                // Both sides are upper-cased, so the type comparison ignores case but otherwise
                // requires an exact match.
                if (receiveParam[0].ToUpper() != "Digiforce Typ 9307".ToUpper()) return null;

                // Worked example: a third field "V201508.04.01" loses every 'V' to become
                // "201508.04.01", is cut to its first six characters "201508", and parses as
                // 201508. A field such as "x20150" fails TryParse, and the method returns null.
                string fwString = receiveParam[2];
                fwString = fwString.Replace("V", "");
                if (fwString.Length > 6) fwString = fwString.Remove(6);
                int fwInt;
                if (!int.TryParse(fwString, out fwInt)) return null;

                // The bounds set in InitializeInternal decide whether this firmware is accepted; a
                // value outside them returns null.
                if (fwInt > FirmeWareSupportMax || fwInt < FirmeWareSupportMin) return null;

                // The new device object is filled by the read/writer while the same protocol is
                // still open.
                var device = this.AppContext.GetService<CBD9307Device>();

                var readWriter = AppContext.GetService<DC9307ReadWriterBase>();
                readWriter.UpdateDeviceData(device, protocol);
                
                // The device keeps the settings this protocol used, so later operations connect
                // the same way.
                device.CommunicationSettings = protocol.CommunicationSettings;
                // CheckDeviceIsSupported always returns true, so this flag is always set.
                device.MeasurementModeIsSupported = CheckDeviceIsSupported(device, false);

                // A negative SpsIdent means the device is not yet registered. SaveEntry stores the
                // interface type, serial and type name and returns the new id, while a device
                // whose id is 0 or higher keeps it.
                if (device.SpsIdent < 0)
                {
                    device.SpsIdent = AppContext.ApplicationSettings.SystemDeviceIds.SaveEntry((int)device.CommunicationSettings.ComTyp, device.Serial, device.DeviceTypeName);
                }
                return device;
            }
        }




        /// <summary>
        /// FlashNetFXFile = Benutzer liest ein (Flash.NFX)
        /// NetFlashFile an Device schicken
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool FlashNetFXFile(IBCDDevice device)
        {

            #region Nachfrage

            // The cast throws InvalidCastException for any other device type. A fieldbus id that
            // is null, empty or "0" leads to a confirmation question.
            string idFieldbus = ((CBD9307Device)device).IdentificationFieldbus;
            if (idFieldbus == null || idFieldbus == ""  || idFieldbus == "0")
            {
                DialogResult result = MessageBox.Show(GALSAZA.Device.DC9307.Properties.Resources.NoFieldbusCardMessage, GALSAZA.Device.DC9307.Properties.Resources.NoFieldbusCard, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Answering No stops the method before the file dialog opens.
                if (result == DialogResult.No) return false;
            }
            #endregion

            #region Auswahl File

            var filter = FileExtensionDictionary[EBCUFileTyps.DigiforceNetXFlash];
            OpenFileDialog open = new OpenFileDialog
            {
                Title = GALSAZA.Device.DC9307.Properties.Resources.FileTypeDigiforceNetXFlashFileOpenTitle,
                Filter = filter.FileDialogFilter,
                DefaultExt = filter.FileDefaultExt,
                InitialDirectory = this.AppContext.ApplicationSettings.DirectoryFlashNetX
            };

            // The dialog result is not checked here. A cancelled dialog is recognised by its empty
            // FileName instead.
            open.ShowDialog();
            if (open.FileName == String.Empty) return false;
            #endregion

            var dc9307FlashNetXFile = this.AppContext.GetService<DC9307FlashNetXFile>();

            // The folder is saved before flashing starts, so the next dialog opens there even if
            // flashing fails.
            this.AppContext.ApplicationSettings.DirectoryFlashNetX = Path.GetDirectoryName(open.FileName);
            // The flash service receives the device, this plug-in and the chosen file, and its
            // result becomes the return value.
            return dc9307FlashNetXFile.FlashFile(device, this, open.FileName);
        }


        /// <summary>
        /// DC Firmeware übertragen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool FlashDeviceFirmware(IBCDDevice device)
        {
            // With no device given, a new device object from the container is used, so the
            // firmware form still gets a device.
            if (device == null)
                device = this.AppContext.GetService<CBD9307Device>();
            FlashFirmwareForm formFlashFirmware = new FlashFirmwareForm(device);
            formFlashFirmware.ShowDialog();
            // The method returns true whatever happens in the form.
            return true;
        }


        /// <summary>
        /// Ausführen einer Messgeräte-Justage.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ExecuteJustage(IBCDDevice device)
        {
            // The method only shows an information message and returns false; nothing is sent to
            // the device.
            MessageBox.Show(Properties.Resources.MessageProgramFunctionalityNotAvailable, Properties.Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Aktualisieren der BCS-DeviceDaten aus dem Device
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        internal bool UpdateDeviceData(CBD9307Device device)
        {
            // ok starts as false, so a failed communication start returns false.
            bool ok = false;
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                if (protocol.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    var readWriter = AppContext.GetService<DC9307ReadWriterBase>();
                    // The read/writer's WriteDataToDevice is called, so this sends the object's
                    // data to the device rather than reading it.
                    ok = readWriter.WriteDataToDevice(device, protocol);
                }
            }

            return ok;
        }

        /// <summary>
        /// Erstellen einer neue Geräte-Objekt für das Device (entsprechende DC23x..-Klasse)
        /// </summary>
        /// <param name="firmewareVersion"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCDDevice GetDeviceObject(string firmewareVersion)
        {
            // The firmware version is ignored, and every version gets the same device type.
            return this.AppContext.GetService<CBD9307Device>();
        }

        /// <summary>
        /// Erstellung neue leeres Parameter-Objekt
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCPDeviceParameters GetDeviceParameterObject()
        {
            var persistence = this.AppContext.GetService<IBCPPersistenceProvider>();
            // Defaults are loaded from a fixed file in the System folder under the application
            // start path. The cast throws InvalidCastException if that file loads as a different
            // parameter type.
            var para = (D9307Parameter)persistence.Load<IBCPDeviceParameters>(this.AppContext.CurrentStartAppPath + @"\System\ParamDefault9307.para9307");

            // The loaded Info_Ident is overwritten with this plug-in's identification.
            para.Info_Ident = ParameterIdentification;
            
               
            return para;
        }

        /// <summary>
        /// Parameterobjekt in die Datei speichern
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter)
        {
            #region Überprüfung

            // Only parameters marked DeviceNotCompleteFromDevice trigger the question; a null
            // parameter skips it.
            if (parameter != null &&
              (parameter.Info_Source_Current == EBCPParameterSource.DeviceNotCompleteFromDevice))
            {
                DialogResult result = MessageBox.Show(GALSAZA.Device.DC9307.Properties.Resources.DeviceParameterNotCompleteSaveMessage, GALSAZA.Device.DC9307.Properties.Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) return false;
            }
            #endregion 

            #region Auswahl Datei
            var filter = FileExtensionDictionary[EBCUFileTyps.DigiforceParameter];
            // The parameter folder is created first, so the dialog's InitialDirectory exists.
            CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);

            SaveFileDialog save = new SaveFileDialog
            {
                Title = GALSAZA.Device.DC9307.Properties.Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = filter.FileDialogFilter,
                DefaultExt = filter.FileDefaultExt,
                InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
            };
            // Worked example: with Buid_Serial "4711" the suggested name is
            // "<timestamp>_Backup[4711].<ext>". An empty serial gives "<timestamp>_Backup.<ext>".
            string sDateTime = CBCUFormat.GetFormattedDateTime(DateTime.Now);
            string deviceId = string.Empty;
            // The cast requires a D9307Parameter and throws InvalidCastException for other
            // parameter types.
            if(((D9307Parameter)parameter).Buid_Serial.Length > 0)
            {
              deviceId = string.Format("[{0}]",((D9307Parameter)parameter).Buid_Serial) ;
            }
            save.FileName = string.Format(@"{0}_{1}{2}.{3}", sDateTime, "Backup", deviceId, filter.FileDefaultExt);
            // Cancel returns false, and any other result hands the chosen path to the overload
            // below.
            if (save.ShowDialog() == DialogResult.Cancel) return false;
            #endregion

            return this.SaveDeviceParameterObjectToFile(parameter, save.FileName);
        }

        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath)
        {
            // Null and foreign parameter types are rejected before the persistence provider is
            // asked for.
            if (parameter == null) throw new ArgumentNullException("Parameter");
            if (!(parameter is D9307Parameter)) throw new NotSupportedException(parameter.GetType().Name);

            var persistence = this.AppContext.GetService<IBCPPersistenceProvider>();
            // The provider's Save result is returned unchanged.
            return persistence.Save(fileNameWithPath, parameter);
        }

        /// <summary>
        /// Parameterobjekt von der Datei laden
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile()
        {
            var filter = FileExtensionDictionary[EBCUFileTyps.DigiforceParameter];
            // The folder is created before the dialog opens, as in the save path.
            CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);
            OpenFileDialog open = new OpenFileDialog
            {
                Title = GALSAZA.Device.DC9307.Properties.Resources.FileTypeDigiforceParameterLoadTitle,
                Filter = filter.FileDialogFilter,
                DefaultExt = filter.FileDefaultExt,
                InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
            };
            // Cancel returns null instead of a parameter object.
            if (open.ShowDialog() == DialogResult.Cancel) return null;
            return LoadDeviceParameterObjectFromFile(open.FileName);
        }  

        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath)
        {
            var persistence = this.AppContext.GetService<IBCPPersistenceProvider>();
            // The type is not checked here; whatever the provider loads is returned as
            // IBCPDeviceParameters.
            return persistence.Load<IBCPDeviceParameters>(fileNameWithPath);
        }

        public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath)
        {
            // A null or empty path throws before the file is read.
            if (string.IsNullOrEmpty(fileNameWithPath)) throw new ArgumentNullException("fileNameWithPath");

            //Die Datei ist nicht unbedingt von den neuesten..deshalb mit Max 32 Prog 
            var persistence = this.AppContext.GetService<IBCPPersistenceProvider>();
            var pproviderIni = new CBCPPersistenceProviderIniApi();
            // Only the MAXCOUNT value in the PROGRAMS section is read, with "32" as the default,
            // so a file without that key gives 32 programs.
            string sMax = pproviderIni.ReadValue<string>("PROGRAMS", "MAXCOUNT", "32", fileNameWithPath);
            int maxProg = 32;
            // TryParse writes its out value even on failure, so text that is not an integer sets
            // maxProg to 0, not 32.
            int.TryParse(sMax, out maxProg);
            // Only the program count comes from the file, and the returned object is newly created
            // with that many program slots.
            return D9307Parameter.CreateNewParameterObject(AppContext, maxProg);
        }

        /// <summary>
        /// Finalisierung des geladenen Parameter-Objektes basierend auf den aktuell eingestellten 
        /// DevicePluginAbhängigen Voreinstellungen
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks></remarks>
        public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
        {
        }

        /// <summary>
        /// Device mit den Werten aus den Parametern versorgen
        /// </summary>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            // Nothing is copied from the parameters to the device, and the result is always true.
            return true;
        }

        /// <summary>
        /// Die Parameter vom Device lesen
        /// wenn Programs = "true" dann Load Programs, wegen Zeitersparnis
        /// </summary>
        /// <param name="device"></param>
        /// <param name="programs"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device,bool backup)
        {
            D9307Parameter parameter = null;

            // Any argument that is not a CBD9307Device, including null, throws a
            // NullReferenceException named "device".
            CBD9307Device thisDevice = device as CBD9307Device ;
            if(thisDevice == null) 
                throw new NullReferenceException("device"); 

            // The new parameter object gets 128 program slots when the device is the 128 version
            // and 32 otherwise.
            using (var protocol = this.GetCommunicationProtocol(thisDevice.CommunicationSettings, thisDevice))
            {
                // Neu erstellen
                parameter = D9307Parameter.CreateNewParameterObject(AppContext, thisDevice.Is128Version == false ? 32 : 128);  
                var dc9307ReadWriteParameter = AppContext.GetService<DC9307ReadWriteParameter>();
                bool ok;

                // Programme 
                EBCDDeviceParameterProgramsHandling handling;
                // A backup read uses its own setting for how many programs to load, separate from
                // a normal read.
                if (backup)
                    handling = AppContext.ApplicationSettings.DeviceParamBackupProgsHandling;
                else
                    handling = AppContext.ApplicationSettings.DeviceParamProgsHandling; 
                    
                //Zuerst alle Programme im Objekt löschen
                for (int i = 0; i < parameter.MaxPrograms; i++)
                {
                    // Every slot is cleared, so only programs that the chosen read fills end up
                    // non-null.
                    if (parameter.Programs[i] != null) parameter.Programs[i] = null;
                }

                // The three modes read all programs, only programs with changes, or the main
                // parameters only. Any other value throws ArgumentOutOfRangeException.
                switch (handling)
                {
                    case EBCDDeviceParameterProgramsHandling.AllOnNormalLoad:
                        ok = dc9307ReadWriteParameter.ReadParameterAndAllProgramsFromDevice(protocol, thisDevice, parameter);
                        break;
                    case EBCDDeviceParameterProgramsHandling.IntListOnNormalLoad:
                        ok = dc9307ReadWriteParameter.ReadParameterAndProgramsWithChangesFromDevice(protocol, thisDevice, parameter);
                        break;
                    case EBCDDeviceParameterProgramsHandling.MainOnlyOnNormalLoad:
                        ok = dc9307ReadWriteParameter.ReadParameterMainOnlyFromDevice(protocol, thisDevice, parameter);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The software version and the current time are recorded on every read, successful
                // or not.
                parameter.Info_Version_SW = ServiceContext.Version;
                parameter.Info_Date = DateTime.Now;

                // The read result decides between complete and not complete. Info_Source_Current
                // copies it, and the save and edit methods warn when it says not complete.
                parameter.Info_Source = ok ? EBCPParameterSource.DeviceCompleteFromDevice : EBCPParameterSource.DeviceNotCompleteFromDevice;
                parameter.Info_Source_Current = parameter.Info_Source;

                // This literal must match the ParameterIdentification set in InitializeInternal.
                parameter.Info_Ident = "para9307";
            }
           
            return parameter;
        }

        public IBCPDeviceParameterPrograms ReadProgramFromDevice(IBCDDevice device, int progNo)
        {

            var thisDevice = device as CBD9307Device;
            if (thisDevice == null)
                throw new NullReferenceException("device");

            // The array has progNo + 1 slots so that the slot at index progNo exists. For progNo 5
            // there are six slots, 0 to 5.
            var parameter = new D9307Parameter
                                {
                                    Programs = new D9307ParameterProgram[progNo + 1]
                                };

            // The protocol and the read service are both disposed when the read finishes.
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, thisDevice))
                using (var dc9307ReadWriteParameter = AppContext.GetService<DC9307ReadWriteParameter>())
                {
                    dc9307ReadWriteParameter.ReadParameterProgramOnlyFromDevice(protocol,thisDevice, parameter,progNo);
                }
            // Only the requested slot is returned. It holds whatever the read stored there, or
            // null if nothing was stored.
            return parameter.Programs[progNo];

        }

        /// <summary>
        /// Parameter vom .NET Objekt zum Device schreiben
        /// </summary>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps)
        {

            // A missing device or missing communication settings throws before any connection is
            // attempted.
            if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");

            // Only D9307Parameter objects can be written; any other type throws
            // NotSupportedException.
            if (!(parameter is D9307Parameter)) throw new NotSupportedException(parameter.GetType().Name);

            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var error = protocol.StartCommunication();
                if (error != EBCCCommunicationErrors.None)
                {
                    // The error dialog and early false return happen only for user-driven writes.
                    // A call flagged isFromSps shows no dialog here.
                    if (!isFromSps)
                    {
                        MessageBox.Show(
                            string.Format("{0}\n{1}: {2}",
                            GALSAZA.Device.DC9307.Properties.Resources.ErrorWhileWritingDeviceParameter,
                            GALSAZA.Device.DC9307.Properties.Resources.Description,
                            protocol.GetInterfaceErrorText(error.ToString())),
                            GALSAZA.Device.DC9307.Properties.Resources.ErrorWhileWritingDeviceParameter, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                // The compatibility questions open message boxes, so they are asked only when the
                // write is not flagged isFromSps.
                if (!isFromSps)
                {
                    if (!VerifyDeviceParameterSettingsAreCompatible(device, parameter))
                        return false;
                }
                var dcReadWrite = this.AppContext.GetService<DC9307ReadWriteParameter>();
                // The actual write uses the same open protocol, and isFromSps is passed on to it.
                return dcReadWrite.WriteParameterToDevice(protocol, device as CBD9307Device, parameter as D9307Parameter,isFromSps);
            }
        }

          public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter)
          {

            // The cast throws InvalidCastException unless the device is a CBD9307Device.
            bool deviceIs128Version = ((CBD9307Device)device).Is128Version;
            bool paramIs128Programs = false;
            // Only a BUID longer than 20 characters is trusted for the 128-program flag. A
            // MaxPrograms of 128 then forces the flag true whatever the BUID says.
            if (((D9307Parameter)parameter).BUID.Length > 20)
                paramIs128Programs = ((D9307Parameter)parameter).BUID_Is128;
            if (((D9307Parameter)parameter).MaxPrograms == 128) paramIs128Programs = true;

            // Example: a 128-version device with a 32-program parameter shows an OK/Cancel
            // warning, and Cancel returns false. The reverse mismatch gets its own warning, and
            // matching sizes ask nothing.
            if (deviceIs128Version && (!paramIs128Programs))
            {
                var result = MessageBox.Show( Properties.Resources.WarningThisIs128ProgramDeviceUpload32,Properties.Resources.Warning128_32ProgramsTitle , MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result != DialogResult.OK) return false;
            }
            else if (!deviceIs128Version && (paramIs128Programs))
            {
                var result = MessageBox.Show( Properties.Resources.WarningThisIs32ProgramDeviceUpload128 , Properties.Resources.Warning128_32ProgramsTitle , MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result != DialogResult.OK) return false;
            }
            // The option check runs only when the device's Option string is exactly "0".
            if (((CBD9307Device)device).Option == "0")            
            {
                bool optionError = false;
                // A positive Buid_Option raises the warning at once, without scanning the
                // programs.
                if(((D9307Parameter)parameter).Buid_Option > 0) optionError = true;
                else
                {
                    // The scan covers the first 128 or 32 programs, depending on
                    // paramIs128Programs, so Programs must hold at least that many entries. Null
                    // and inactive programs are skipped.
                    for (int i = 0; i < (paramIs128Programs ? 128 : 32); i++)
                    {
                        if (((D9307Parameter)parameter).Programs[i] != null && ((D9307Parameter)parameter).Programs[i].IsActive)
                        {
                            // If any of KANA_X, KANA_Y1 or KANA_Y2 lies in the inclusive range 9
                            // to 14, the flag is set and the scan stops. KANA_Y1 = 9 triggers it,
                            // while 15 does not.
                            if (((D9307Parameter)parameter).Programs[i].KANA_X >= 9 && (((D9307Parameter)parameter).Programs[i].KANA_X <= 14))
                            {
                                optionError = true;
                                break;
                            }
                            if (((D9307Parameter)parameter).Programs[i].KANA_Y1 >= 9 && (((D9307Parameter)parameter).Programs[i].KANA_Y1 <= 14))
                            {
                                optionError = true;
                                break;
                            }
                            if (((D9307Parameter)parameter).Programs[i].KANA_Y2 >= 9 && (((D9307Parameter)parameter).Programs[i].KANA_Y2 <= 14))
                            {
                                optionError = true;
                                break;
                            }
                        }
                    }
                }
                if (optionError)
                {
                    var result= MessageBox.Show( Properties.Resources.CheckParameterOptionCardMessage1 , Properties.Resources.CheckParameterOptionCardTitle1 , MessageBoxButtons.YesNo, MessageBoxIcon.Warning);;
                    // Only Yes continues; any other answer returns false.
                    if (result != DialogResult.Yes) return false;
                }
            }
            // The method returns true when no question was needed or every question was answered
            // with continue.
            return true;
          }

          /// <summary>
          /// TEDS Parameter werden einzeln geschrieben
          /// </summary>
          /// <param name="device"></param>
          /// <param name="kanal"></param>
          /// <param name="parameter"></param>
          /// <returns></returns>
          /// <remarks></remarks>
          public bool WriteTedsParameterToDevice(IBCDDevice device,int kanal,Para_9307_TEDS_Parameter parameter)
          {
              // Without a device or settings, the method throws before the timeout is changed.
              if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
              device.CommunicationSettings.Timeout = 4000; // Lange Kette ... Time nach oben
              using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
              {
                  var error = protocol.StartCommunication();
                  // A failed start returns false before the write service is used.
                  if (error != EBCCCommunicationErrors.None) return false;

                  var dcReadWrite = this.AppContext.GetService<DC9307ReadWriteParameter>();
                  // The write service does the TEDS transfer for the given channel over the open
                  // protocol.
                  return dcReadWrite.WriteTedsParameterToDevice(protocol, device as CBD9307Device,kanal, parameter);
              }
          }

          /// <summary>
          /// TEDS Parameter einzeln lesen
          /// </summary>
          /// <param name="device"></param>
          /// <param name="kanal"></param>
          /// <param name="parameter"></param>
          /// <returns></returns>
          /// <remarks></remarks>
        public bool ReadTedsParameterFromDevice(IBCDDevice device, int kanal, ref Para_9307_TEDS_Parameter parameter)
        {
            if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var error = protocol.StartCommunication();
                // A failed start returns false, and the object is not read into.
                if (error != EBCCCommunicationErrors.None) return false;

                var dcReadWrite = this.AppContext.GetService<DC9307ReadWriteParameter>();
                // The read service receives the caller's object and the channel number, and its
                // result is returned.
                return dcReadWrite.ReadTedsParameterFromDevice(protocol, device as CBD9307Device, kanal, parameter);
            }
          }

        
          #endregion

        #region PARAMETER

        /// <summary>
        /// PrintParaSetting muss jedes device überschreiben
        /// </summary>
        /// <param name="caller">Form, aus welcher der Report aufgerufen wurde</param>
        /// <param name="designer">Modus 'Design'; true :öffnet den Report-Designer</param>
        /// <param name="preselect">Modus 'Preselect'; true: öffnet die Seitenvorschau</param>
        /// <remarks></remarks>
        public override bool PrintParameter(System.Windows.Forms.Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            // Only D9307Parameter objects can be printed. A new print helper is made for each
            // call, and its result is returned.
            if (!(parameter is D9307Parameter)) throw new NotSupportedException(parameter.GetType().Name);

            //Parameter
            DC9307PrintParameter printParam = new DC9307PrintParameter();
            // Druckvorgang starten
            return printParam.PrintParameter(caller, parameter, designer, preselect, pathfilename);
        }



        /// <summary>
        /// Erstellen eines neuen Parameter-Objektes und neues Device auf Basis der Anwenderauswahl
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device)
        {
            // Gerätetyps-Auswahl
            var formSelectType = new DeviceTypeSelectForm(ref deviceParameters, ref device);
            // The form fills the ref arguments, and the method returns true only when it closes
            // with OK.
            formSelectType.ShowDialog();

            if (formSelectType.DialogResult != DialogResult.OK) return false;
            return true;
        }


        /// <summary>
        /// Formular anzeigen, um Parameterdaten vom Anwender zu editieren
        /// paraYN = Parameter vorhanden
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device)
        {
            // Neu erstellen
            if (parameter.Info_Source_Current == EBCPParameterSource.DefaultsOnCreate)
            {
                // Gerätetyps-Auswahl
                var formSelectType = new DeviceTypeSelectForm(ref parameter, ref device);
                // A newly created parameter set goes through type selection first. Closing that
                // form without OK returns false before the edit form opens.
                formSelectType.ShowDialog();

                if (formSelectType.DialogResult != DialogResult.OK) return false;
            }
            else
            {
                #region Hinweis evtl unvollständiger Parameter
                //Aus dem Device Komplett bzw. aus Datei (kompl. oder nicht kompl.)
                if (parameter != null &&
                    (parameter.Info_Source_Current == EBCPParameterSource.DeviceNotCompleteFromDevice ||
                    parameter.Info_Source_Current == EBCPParameterSource.PersistenceNotComplete))
                {
                    // Incomplete data read from the device or from a file asks before editing, and
                    // No stops here.
                    DialogResult result = MessageBox.Show(GALSAZA.Device.DC9307.Properties.Resources.DeviceParameterNotCompleteShowMessage, GALSAZA.Device.DC9307.Properties.Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No) return false;
                }
                #endregion

                #region Hinweis 3.1
                // eine '128-ProgrammeVersion' unter  3.1 schreibt nur 32 PRogramme,aber müsste lesen

                if (parameter != null &&
                    (parameter.Info_Source_Current == EBCPParameterSource.DeviceCompleteFromDevice ||
                     parameter.Info_Source_Current == EBCPParameterSource.DeviceNotCompleteFromDevice))
                {
                   
                    // This check applies only to parameters read from the device. Firmware below
                    // the threshold only shows a warning with both numbers, and editing then
                    // continues.
                    if (device.VersionAsInt < (int)CBCUFormat.GetNumeric("201202"))
                    {
                        MessageBox.Show(string.Format(GALSAZA.Device.DC9307.Properties.Resources.MessageErrorFirmwareOutOfDate, device.VersionAsInt, CBCUFormat.GetNumeric("201202")), GALSAZA.Device.DC9307.Properties.Resources.MessageErrorFirmwareOutOfDateTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }

                #endregion
            }

            // Das Formular
            using (var formParameter = new ParameterForm(parameter, device))
                formParameter.ShowDialog();

            // The method returns true once the edit form closes, whatever the user did in it.
            return true;
        }
        #endregion

        #region EINSTELLUNGEN   
        /// <summary>
        /// Messverfahren auswaehlen/editieren.
        /// Nur bei D9307: Parameter MUSS im Parameter-Objekt liegen, denn muss man Messverfahren 
        /// ... neue anlegen können
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowDevicePropertyForm(IBCDDevice device)
        {
   
            // If communication starts, the device data is refreshed and Online is set to the read
            // result. If the start fails, Online is left unchanged.
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var state = protocol.StartCommunication();
                if (state == EBCCCommunicationErrors.None)
                {
                  
                    var readWriter = AppContext.GetService<DC9307ReadWriterBase>();
                    var isOk = readWriter.UpdateDeviceData(device, protocol);
                    device.Online = isOk;

                }
            }

            

            // The form opens after the protocol block has ended, so no connection stays open while
            // it is shown, and it opens even when the device could not be reached.
            var formProperty = new PropertyForm(device, this);
            formProperty.ShowDialog();

            return true;
        }


        #endregion

        #region EDIT DATEN IM DEVICE

        /// <summary>
        /// Formular anzeigen, um der Anwender die SpsIO APP mit der Eingang-/Ausgang-Ports und Einstellungen sieht
        /// Nur bei D9307: Parameter MUSS im Parameter-Objekt liegen, denn muss die Condition ZB Messen pruefen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowDeviceSpsIoForm(IBCDDevice device)
        {
            // The SPS I/O form gets the device and this plug-in, and the method returns true when
            // it closes.
            var formSpsIo = new SpsIoForm(device, this);
            formSpsIo.ShowDialog();

            return true;

        }


        /// <summary>
        /// Formular anzeigen, um der Anwender die Fehlerlog vom Device anzuzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device)
        {
            // The method only shows an information message and returns false.
            MessageBox.Show(Properties.Resources.MessageProgramFunctionalityNotAvailable, Properties.Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Ausführen Default-Initialisierung
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool DefaultInitialisierung(IBCDDevice device)
        {
            // The method only shows an information message and returns false, and nothing is sent
            // to the device.
            MessageBox.Show(Properties.Resources.MessageProgramFunctionalityNotAvailable, Properties.Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Ausführung 'Grundabgleich laden'
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool GrundabgleichLaden(IBCDDevice device)
        {
            // This is the same information message and false return as the two methods above.
            MessageBox.Show(Properties.Resources.MessageProgramFunctionalityNotAvailable, Properties.Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        /// <summary>
        /// Formular anzeigen, um der Anwender die Fehlerlog vom Device anzuzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowDeviceErrorLogForm(IBCDDevice device)
        {           
            // The error log form gets the device and this plug-in, and the method returns true
            // when it closes.
            var formErrorLog = new ErrorLogForm(device, this);
            formErrorLog.ShowDialog();

            return true;
        }


        /// <summary>
        /// Formular anzeigen, um der Anwender die ZeitsynVom Device anzuzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowClockSyncForm(IBCDDevice device)
        {
            // The clock sync form gets the device and this plug-in, and the method returns true
            // when it closes.
            var formClockSync = new ClockSyncForm(device, this);
            formClockSync.ShowDialog();

            return true;
        }

        /// <summary>
        /// StatisticResetForm anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowStatisticResetForm(IBCDDevice device)
        {
           
            // EditProgramdataForm serves six entry points in this class, which differ only in the
            // mode passed. Each of them returns true whatever happens in the form.
            var form = new EditProgramdataForm(device, this,ProgramEditFormMode.StatisticReset);
            form.ShowDialog();

            return true;
        }

        /// <summary>
        /// DefaultInitializingForm anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowDefaultInitializingForm(IBCDDevice device)
        {

            var form = new EditProgramdataForm(device, this, ProgramEditFormMode.DefaultInitializing);
            form.ShowDialog();

            return true;
        }

        /// <summary>
        /// ProgramCopyForm anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowProgramCopyForm(IBCDDevice device)
        {

            var form = new EditProgramdataForm(device, this, ProgramEditFormMode.ProgramCopy);
            form.ShowDialog();

            return true;
        }

        /// <summary>
        /// CopySensordataForm anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowCopySensordataForm(IBCDDevice device)
        {

            var form = new EditProgramdataForm(device, this, ProgramEditFormMode.CopySensordata);
            form.ShowDialog();

            return true;
        }

        /// <summary>
        /// ShiftCounterResetForm anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowShiftCounterResetForm(IBCDDevice device)
        {

            var form = new EditProgramdataForm(device, this, ProgramEditFormMode.ShiftCounterReset);
            form.ShowDialog();

            return true;
        }

        /// <summary>
        /// Werkzeugzähler anzeigen
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ShowToolCounterForm(IBCDDevice device)
        {

            // The Toolcount mode opens the same form as the reset and copy modes above.
            var form = new EditProgramdataForm(device, this, ProgramEditFormMode.Toolcount);
            form.ShowDialog();

            return true;
        }
        #endregion

        #region MEASUREMENT
        /// <summary>
        /// Widerstandsprüfung erstellten
        /// </summary>
        /// <param name="device">Device</param>
        /// <returns></returns>
        /// <returns></returns>
        public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region GRAPHEN

        /// <summary>
        /// Neue Instanz einer Messaufgabe fuer die Resistomat-Devices.
        /// </summary>
        /// <param name="device">Objekt fuer das Messgerät.</param>
        /// <param name="ySeparately">Y-Messung seperat aktiviert.</param>
        /// <returns></returns>
        public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately)
        {
            // Without separate Y measurement, one task is used and it records into the device's
            // MeasDoku.
            if(!ySeparately)
            {
                var measTask = this.AppContext.GetService<DC9307MeasurementTask>();
                measTask.MeasDocu = device.MeasDoku;
                return measTask;
            }
            else
            {
                // The master records into MeasDoku and the slave into MeasDokuY2. They reference
                // each other, and only the master is returned, so the slave is reached through its
                // Slave property.
                var measTaskMaster = this.AppContext.GetService<DC9307MeasurementTaskY1Master>();
                measTaskMaster.MeasDocu = device.MeasDoku;
                var measTaskSlave = this.AppContext.GetService<DC9307MeasurementTaskY2Slave>();
                measTaskSlave.MeasDocu = device.MeasDokuY2;
                measTaskSlave.Master = measTaskMaster;
                measTaskMaster.Slave = measTaskSlave;
                return measTaskMaster;
            }
        }

        /// <summary>
        /// Neue Instanz einer Messaufgabe fuer die Resistomat-Devices.
        /// </summary>
        /// <param name="device">Objekt fuer das Messgerät.</param>
        /// <returns></returns>
        public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device)
        {
            // The device argument is not used, and the task comes from the container as it is.
            var measTask = this.AppContext.GetService<DC9307MeasurementTriggerTask>();
            return measTask;
        }

        /// <summary>
        /// Instanz des Graphen-Controllers fuer 'Echtzeitmessung'.f
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override IBCGGraphController GetGraphController(IBCDDevice device)
        {
            // The device argument is not used, and the controller comes from the container.
            return this.AppContext.GetService<DC9307GraphController>();
        }
        #endregion GRAPHEN EchtzeitMessung

        #region GRAPHEN Historisch
        /// <summary>
        /// GUI Steuerelement zum Ausprobieren von Messdaten, 9307 ist ListMessung
        /// </summary>
        /// <param name="device">Objekt für's Messgerät.</param>
        /// <returns></returns>
        public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
        {
            // A new control is created for each call, not taken from the container.
            return new uctrl9307MeasureExploreMeasdata();
        }
        #endregion GRAPHEN Historisch

     
        #region MEASUREMENT - PROTOKOLL - IMPORT - EXPORT - PRINT

        /// <summary>fileNameWithPath
        /// Messdaten laden
        /// </summary>
        /// <param name="fileNameWithPath"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
        {

            // The provider is disposed after loading, and the result is read as a
            // DC9307MeasParameter.
            using (var persistence = AppContext.GetService<IBCPPersistenceProvider>())
            {
                return persistence.Load<DC9307MeasParameter>(fileNameWithPath);
            }
        }

        /// <summary>
        /// List von Messprotokollen von initDir laden
        /// </summary>
        /// <param name="initDir"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override List<IBCPMeasParameters> LoadMeasFiles(string initDir)
        {
            using (var persistence = AppContext.GetService<IBCPPersistenceProvider>())
            {
                // The provider loads the list from the given folder path.
                var loadList = persistence.Load<List<DC9307MeasParameter>>(initDir);

                // A null or empty list gives null, not an empty list, so callers must check for
                // null.
                if (loadList != null && loadList.Count > 0)
                {
                    // ACHTUNG CAST : DC9307MeasParameter --> IBCPMeasParameters muss funktionieren.
                    return loadList.Select(p => (IBCPMeasParameters)p).ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Exportiert die per sourceProtocol übergebenen Messdaten nach Excel in die Targetfile.
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <param name="targetFileName"></param>
        /// <param name="selectExcelFilename"></param>
        /// <param name="exportFileFormat"></param>
        /// <param name="openFileWithExcel"></param>
        /// <param name="editor"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // The export service is disposed after each call, and its result is returned
            // unchanged.
            using (var measExcelExport = AppContext.GetService<DC9307MeasExcelExport>())
            {
                return measExcelExport.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
            }
        }

        /// <summary>
        /// Exportiert die per sourceProtocol übergebenen Statistikdaten nach Excel in die Targetfile.
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <param name="targetFileName"></param>
        /// <param name="selectExcelFilename"></param>
        /// <param name="exportFileFormat"></param>
        /// <returns></returns>
        public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, String targetFileName, bool selectExcelFilename, int exportFileFormat)
        {
            using (var measExcelExport = AppContext.GetService<DC9307MeasExcelExport>())
            {
                // This uses the same disposable export service as the method above, with its
                // statistics export.
                return measExcelExport.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat);
            }
        }

        /// <summary>fileNameInitialPath
        /// ReportObject für Print fertig machen
        /// </summary>
        /// <param name="protocolToReport"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
        {
            using (var msmtReport = AppContext.GetService<DC9307MeasReport>())
            {
                // The report service builds the report data and is then disposed.
                return msmtReport.GetReportdata(protocolToReport);
            }
        }


        /// <summary>
        /// Daten exportieren in die TE.Database.TE_resistomat 
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            using (var exporter = AppContext.GetService<DC9307MeasSqlExport>())
            {
                // The SQL export service is disposed after each export, and its result is returned
                // unchanged.
                return exporter.ExportDataToDatabase(sourceProtocol);
            }
        }

        public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            using (var msmtReport = AppContext.GetService<DC9307MeasReport>())
            {
                // The given report object and protocol are passed to the report service, which
                // returns the curve list report.
                return msmtReport.GetReportdataCurveList(reportObject, sourceProtocol);
            }
        }

        #region Laborstation
        /// <summary>
        /// Neue Instanz des Laborstation-Controllers für 'Echtzeitmessung'.
        /// </summary>
        /// <param name="device">Objekt fuer das Messgerät.</param>
        /// <returns></returns>
        public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device)
        {
            // The device argument is not used, and the controller comes from the container.
            return this.AppContext.GetService<DC9307MeasurementLaboratoryController>();
        }
        #endregion Laborstation

        
        public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
        {
            // A new content object reads the named file, and the filled object is returned.
            var contentData = new DC9307ProtocolFileContentData();
            contentData.ReadData(filename);
            return contentData;
        }

        #endregion

    }
}
