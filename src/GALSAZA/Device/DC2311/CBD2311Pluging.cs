/*
 * Adapts the device plug-in base to the 2311 resistance instrument. It converts between ohm and
 * time units and the display units, registers file types and link options, and carries out device
 * operations. A typical device operation gets a new protocol from GetCommunicationProtocol and
 * calls StartCommunication. It then sends short text commands and reads the Payload of each reply,
 * treating a false SendCommand or a non-None ErrorCode as failure, and disposes the protocol when
 * done. Parameter sets move between files and the persistence provider, or between the instrument
 * and DC2311ReadWriteParameter. Dialogs, measurement tasks, reports and exporters are taken from
 * the application context and handed back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations.ComOptions;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2311.Communication;
using GALSAZA.Device.DC2311.Communication.Protocol;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Graphen;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Meas.Excel;
using GALSAZA.Device.DC2311.Meas.Parameter;
using GALSAZA.Device.DC2311.Meas.Reporting;
using GALSAZA.Device.DC2311.Meas.Sql;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Parameter.Program;
using Para_2311_TEDS_Parameter = GALSAZA.Device.DC9307.Parameter.TEDS.Para_9307_TEDS_Parameter;
using GALSAZA.Device.DC2311.Properties;
using GALSAZA.Device.DC2311.Report;
using GALSAZA.Device.DC2311.UI.Forms;
using GALSAZA.Device.DC2311.UI.Forms.Controls.Measure;
using ClockSyncForm = GALSAZA.Device.DC9307.UI.Forms.ClockSyncForm;
using ErrorLogForm = GALSAZA.Device.DC9307.UI.Forms.ErrorLogForm;
using FlashFirmwareForm = GALSAZA.Device.DC2511.UI.Forms.FlashFirmwareForm;

namespace GALSAZA.Device.DC2311
{
  public class CBD2311Pluging : CBCDDevicePlugInBase
  {
    #region Unit Handling

    /// <summary>
    /// Scales a limit value from the plain unit text the instrument sends into ohms; GetOhmValue,
    /// by contrast, also accepts the localized Resources strings. Example: 12.5 with "mOhm" gives
    /// 12.5 / 1000 = 0.0125 ohm, and 2 with "kOhm" gives 2000. Any unit text not listed, including
    /// null, returns the value unchanged, so it is treated as ohms.
    /// </summary>
    public static float GetOhmValueFromDeviceString(float resValue, string unit)
    {
      if (unit == "nOhm")
        return resValue / 1000000f;
      if (unit == "mOhm")
        return resValue / 1000f;
      if (unit == "Ohm")
        return resValue;
      if (unit == "kOhm")
        return resValue * 1000f;
      if (unit == "MOhm")
        return resValue * 1000000f;
      else
        return resValue;
    }

    /// <summary>
    /// Converts a value shown in a display unit into ohms. Each branch accepts either the localized
    /// text from Resources, which follows Resources.Culture as set in ResMan_LanguageChanged, or
    /// the literal symbol. Example: 250 with "µOhm" gives 250 / 1000000 = 0.00025 ohm. "Ohm" and
    /// any unknown unit leave the value as it is.
    /// </summary>
    public static float GetOhmValue(float resValue, string unit)
    {
      float ohm = resValue;
      if (unit == Resources.µOhm || unit == "µOhm")
        ohm = ohm / 1000000f;
      else if (unit == Resources.mOhm || unit == "mOhm")
        ohm = ohm / 1000f;
      else if (unit == Resources.kOhm || unit == "kOhm")
        ohm = ohm * 1000f;
      else if (unit == Resources.MegOhm || unit == "MOhm")
        ohm = ohm * 1000000f;
      return ohm;
    }

    /// <summary>
    /// Maps a localized unit string to the Y unit enum. Only the Resources strings are compared, so
    /// a literal symbol matches only when it equals the current localized text. Anything unmatched
    /// falls back to Ohm.
    /// </summary>
    public static EBCPMeasResistomatUnitY GetEnumResUnit(string ResourceResUnit)
    {
      if (ResourceResUnit == Resources.µOhm)
        return EBCPMeasResistomatUnitY.µOhm;
      if (ResourceResUnit == Resources.mOhm)
        return EBCPMeasResistomatUnitY.mOhm;
      if (ResourceResUnit == Resources.Ohm)
        return EBCPMeasResistomatUnitY.Ohm;
      if (ResourceResUnit == Resources.kOhm)
        return EBCPMeasResistomatUnitY.kOhm;
      if (ResourceResUnit == Resources.MegOhm)
        return EBCPMeasResistomatUnitY.MegOhm;
      else
        return EBCPMeasResistomatUnitY.Ohm;
    }

    /// <summary>
    /// Maps a localized time unit string to the X unit enum by comparing with the Resources strings
    /// only; anything unmatched falls back to seconds.
    /// </summary>
    public static EBCPMeasResistomatUnitX GetEnumTimeUnit(string ResourceTimeUnit)
    {
      if (ResourceTimeUnit == Resources.µs)
        return EBCPMeasResistomatUnitX.µs;
      if (ResourceTimeUnit == Resources.ms)
        return EBCPMeasResistomatUnitX.ms;
      if (ResourceTimeUnit == Resources.s)
        return EBCPMeasResistomatUnitX.s;
      if (ResourceTimeUnit == Resources.min)
        return EBCPMeasResistomatUnitX.min;
      if (ResourceTimeUnit == Resources.h)
        return EBCPMeasResistomatUnitX.h;
      else
        return EBCPMeasResistomatUnitX.s;
    }

    /// <summary>
    /// Works as the inverse of GetOhmValue: it turns an ohm value into the requested display unit
    /// by multiplying with that unit's count per ohm. Example: 0.0125 ohm to "mOhm" gives 0.0125 ×
    /// 1000 = 12.5, and 3000 ohm to "kOhm" gives 3000 × 0.001 = 3. Unknown units keep factor 1, so
    /// the result stays in ohms.
    /// </summary>
    public static float GetResValue(float ohmValue, string newUnit)
    {
      float factor = 1f;
      if (newUnit == Resources.µOhm || newUnit == "µOhm")
        factor = 1000000f;
      else if (newUnit == Resources.mOhm || newUnit == "mOhm")
        factor = 1000f;
      else if (newUnit == Resources.kOhm || newUnit == "kOhm")
        factor = 1f / 1000f;
      else if (newUnit == Resources.MegOhm || newUnit == "MOhm")
        factor = 1f / 1000000f;
      else if (newUnit == Resources.Ohm || newUnit == "Ohm")
        factor = 1f;
      return ohmValue * factor;
    }

    /// <summary>
    /// Does the same conversion keyed by the enum; Ohm and any member without a case keep factor 1.
    /// </summary>
    public static float GetResValue(float ohmValue, EBCPMeasResistomatUnitY newUnit)
    {
      float factor = 1f;
      switch (newUnit)
      {
        case EBCPMeasResistomatUnitY.µOhm:
          factor = 1000000f;
          break;
        case EBCPMeasResistomatUnitY.mOhm:
          factor = 1000f;
          break;
        case EBCPMeasResistomatUnitY.kOhm:
          factor = 1f / 1000f;
          break;
        case EBCPMeasResistomatUnitY.MegOhm:
          factor = 1f / 1000000f;
          break;
      }
      return ohmValue * factor;
    }

    /// <summary>
    /// Converts a time given in seconds into the target X unit. Example: 90 s to min gives 90 ×
    /// (1/60) = 1.5, and 0.25 s to ms gives 250. Seconds and any member without a case keep factor
    /// 1.
    /// </summary>
    public static float GetDeltaTValue(float timeValue, EBCPMeasResistomatUnitX newUnit)
    {
      float factor = 1f;
      switch (newUnit)
      {
        case EBCPMeasResistomatUnitX.µs:
          factor = 1000000f;
          break;
        case EBCPMeasResistomatUnitX.ms:
          factor = 1000f;
          break;
        case EBCPMeasResistomatUnitX.min:
          factor = 1f / 60f;
          break;
        case EBCPMeasResistomatUnitX.h:
          // 3600f is a float, so 1 / 3600f is float division and the factor does not truncate to
          // zero.
          factor = 1 / 3600f;
          break;
        case EBCPMeasResistomatUnitX.d:
          factor = 1f / 86400f;
          break;
      }
      return timeValue * factor;
    }

    /// <summary>
    /// Does the same conversion for a localized unit string, comparing only with Resources strings.
    /// Resources.s has no branch, so it leaves the value in seconds, as any unknown text does.
    /// </summary>
    public static float GetDeltaTValue(float timeValue, string newUnit)
    {
      float factor = 1f;
      if (newUnit == Resources.µs)
        factor = 1000000f;
      else if (newUnit == Resources.ms)
        factor = 1000f;
      else if (newUnit == Resources.min)
        factor = 1f / 60f;
      else if (newUnit == Resources.h)
        factor = 1 / 3600f;
      else if (newUnit == Resources.d)
        factor = 1f / 86400f;
      return timeValue * factor;
    }
    #endregion

    /// <summary>
    /// Sets the plug-in's identity and fixed capabilities. Base initialization runs first. Then
    /// come the type name and the parameter identification that GetDeviceParameterObject stamps
    /// into parameter objects, then one filter entry per file kind. The NetX entry uses device name
    /// "2x11"; the others use "2311".
    /// </summary>
    protected override void InitializeInternal()
    {
      base.InitializeInternal();

      TypName = "2311";
      ParameterIdentification = "para2311";

      // A new dictionary replaces whatever the base may have set. FlashNetFXFile,
      // SaveDeviceParameterObjectToFile and LoadDeviceParameterObjectFromFile look up their
      // entries in it by file type.
      this.FileExtensionDictionary = new CBCUFileExtensionDictonary();
      this.FileExtensionDictionary.Add(EBCUFileTyps.Parameter,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameParameter,
          ExtensionAddon = "para",
          DeviceName = "2311",
          DeviceTypeExtension = "2311"
        });

      this.FileExtensionDictionary.Add(EBCUFileTyps.Meas,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameMeas,
          ExtensionAddon = "meas",
          DeviceName = "2311",
          DeviceTypeExtension = "2311"
        });

      this.FileExtensionDictionary.Add(EBCUFileTyps.Measlog,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameMeaslog,
          ExtensionAddon = "mlog",
          DeviceName = "2311",
          DeviceTypeExtension = "2311"
        });

      this.FileExtensionDictionary.Add(EBCUFileTyps.Errorlog,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameErrorlog,
          ExtensionAddon = "erlg",
          DeviceName = "2311",
          DeviceTypeExtension = "2311"
        });

      this.FileExtensionDictionary.Add(EBCUFileTyps.NetX,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameNetX,
          ExtensionAddon = "nex",
          DeviceName = "2x11",
          DeviceTypeExtension = "2x11"
        });

      this.FileExtensionDictionary.Add(EBCUFileTyps.FirmwareFile,
        new CBCUFileFilterAndExtensions()
        {
          ProgName = Resources.Digiforce,
          FileTypeName = Resources.FileTypeNameDeviceFirmware,
          ExtensionAddon = "bin",
          DeviceName = "2311",
          DeviceTypeExtension = "2311"
        });

      // IdentDevice rejects any device whose numeric firmware falls outside this window. With
      // 0..99999999 any parsable non-negative version of up to eight digits passes.
      this.FirmeWareSupportMin = 0;
      this.FirmeWareSupportMax = 99999999;

      this.CommunicationOptions = new CBCDDeviceComOptionsBase();

      // USB is set up as a serial link. Address min and max are both 0, so 0 is the only address
      // that can be chosen.
      this.CommunicationOptions.Usb = new CBCDDeviceComOptionsSerialBase
      {
        BccDefault = false,
        BccEditable = true,
        BccSupport = true,
        AddressSupport = true,
        AddressDefault = 0,
        AddressMin = 0,
        AddressMax = 0,
        BaudRateDefault = 921600,
      };
      // 921600 is the only entry in the baud list, matching BaudRateDefault.
      this.CommunicationOptions.Usb.BaudRates.AddRange(new int[] { 921600 });
      this.CommunicationOptions.Usb.SerialDataFormats.AddRange(new EBCCSerialDataFormats[] { EBCCSerialDataFormats.eRS232 });

      // UDP defaults to port 7292. The block check is on and cannot be edited, and encryption is
      // offered but off by default.
      this.CommunicationOptions.Udp = new CBCDDeviceComOptionsEthernetBase()
      {
        IpAddressEditable = true,
        BccDefault = true,
        BccEditable = false,
        BccSupport = true,
        CryptSupport = true,
        CryptDefault = false,
        CryptEditable = true,
        DefaultPort = 7292,
        PortMin = 0,
        PortMax = 65535,
      };
    }

    /// <summary>
    /// Keeps the Resources class in the culture of the resource manager. The unit helpers compare
    /// against localized strings and the message boxes use localized texts, so both follow a
    /// language switch.
    /// </summary>
    protected override void ResMan_LanguageChanged(object sender, MeldaTra.Resources.Contracts.BCRResManLanguageChangedEventsArg e)
    {
      Resources.Culture = e.Culture;
    }

    /// <summary>
    /// Asks the instrument for its active program with "PRNR?". program is set to 0 first, so every
    /// failure path leaves 0. A reply that is not an integer also yields 0, yet the method still
    /// returns true.
    /// </summary>
    public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program)
    {
      program = 0;

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        try
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            return false;
          }

          // Failure is judged by both the send result and ErrorCode; either one alone ends the
          // method with false.
          if (protocol.SendCommand("PRNR?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            return false;
          }

          int.TryParse(protocol.Payload, out program);
        }
        catch (Exception)
        {
          return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Reads the four limits of a program in ohms. All outputs start at zero; if the "FUKO?" reply
    /// is anything but "1", the method returns true with iLimits and every limit still 0. Otherwise
    /// "ANGR?" supplies iLimits, and "GRKO?" returns a comma list of four "value unit" fields in
    /// the order min2, min1, max1, max2.
    /// </summary>
    public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
    {
      iLimits = 0;
      fLimitMin2 = 0f;
      fLimitMin1 = 0f;
      fLimitMax1 = 0f;
      fLimitMax2 = 0f;

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        try
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.SendCommand(string.Format("FUKO? {0}", program)) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.Payload == "1")
          {
            if (protocol.SendCommand(string.Format("ANGR? {0}", program)) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
              return false;
            }

            int.TryParse(protocol.Payload, out iLimits);

            if (protocol.SendCommand(string.Format("GRKO? {0}", program)) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
              return false;
            }

            // Fields are trimmed so that the space split below finds the unit at index 1 even when
            // a space follows each comma.
            string[] limitFields = protocol.Payload.Split(',');
            for (int i = 0; i < limitFields.Length; i++)
              limitFields[i] = limitFields[i].Trim();

            // FilterAllowedChars drops the unit letters and keeps digits, '.' and ','; the device
            // decimal separator is then swapped for the system one before parsing. Example: "12.5
            // mOhm" becomes "12.5", parses as 12.5, and is scaled below to 0.0125 ohm. A reply
            // with fewer than four fields, or a field without a unit, throws on indexing, and the
            // catch turns that into false.
            float.TryParse(CBCUFormat.ReplaceDeviceDecimalThroughSystemDecimal(CBCUFormat.FilterAllowedChars(limitFields[0], "0123456789.,")), out fLimitMin2);
            float.TryParse(CBCUFormat.ReplaceDeviceDecimalThroughSystemDecimal(CBCUFormat.FilterAllowedChars(limitFields[1], "0123456789.,")), out fLimitMin1);
            float.TryParse(CBCUFormat.ReplaceDeviceDecimalThroughSystemDecimal(CBCUFormat.FilterAllowedChars(limitFields[2], "0123456789.,")), out fLimitMax1);
            float.TryParse(CBCUFormat.ReplaceDeviceDecimalThroughSystemDecimal(CBCUFormat.FilterAllowedChars(limitFields[3], "0123456789.,")), out fLimitMax2);

            // The unit is taken from the unfiltered field, after the space.
            string[] valueAndUnit = limitFields[0].Split(' ');
            fLimitMin2 = GetOhmValueFromDeviceString(fLimitMin2, valueAndUnit[1]);
            valueAndUnit = limitFields[1].Split(' ');
            fLimitMin1 = GetOhmValueFromDeviceString(fLimitMin1, valueAndUnit[1]);
            valueAndUnit = limitFields[2].Split(' ');
            fLimitMax1 = GetOhmValueFromDeviceString(fLimitMax1, valueAndUnit[1]);
            valueAndUnit = limitFields[3].Split(' ');
            fLimitMax2 = GetOhmValueFromDeviceString(fLimitMax2, valueAndUnit[1]);
          }
        }
        catch (Exception)
        {
          return false;
        }
        return true;
      }
    }

    public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Verifies that the connected instrument is the expected one and, for blackbox devices, that
    /// it reports no error. Order: connect; "SERN?" must equal device.Serial, both trimmed; "USST?"
    /// sets Online and fills UsstStatus from the first field and UsstFreeMemory from the second.
    /// Devices that are not blackbox stop there with true. Message boxes appear only when
    /// showMessage is set. Parse errors, or a device of another type, raise exceptions that the
    /// catch turns into false.
    /// </summary>
    public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        try
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            if (showMessage)
            {
              MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
          }

          if (protocol.SendCommand("SERN?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            if (showMessage)
            {
              MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
          }

          // A serial mismatch ends the check with false before any status is read.
          if (device.Serial.Trim() != protocol.Payload.Trim())
          {
            if (showMessage)
            {
              MessageBox.Show(string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, protocol.Payload.Trim()), Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
          }

          if (protocol.SendCommand("USST?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            if (showMessage)
            {
              MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return false;
            }
          }
          else
          {
            device.Online = true;
          }

          // Example: a reply "3,1024" gives UsstStatus 3 and UsstFreeMemory "1024".
          string[] s = protocol.Payload.Split(',');
          (device as CBD2311Device).UsstStatus = (byte)int.Parse(s[0]);
          (device as CBD2311Device).UsstFreeMemory = s[1];

          if ((device as CBD2311Device).IsBlackbox == false)
            return true;

          if (protocol.SendCommand("DEST?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            if (showMessage)
            {
              MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return false;
            }
          }

          // Both DEST fields are hex. A reply "41,00" gives state 0x41 = 65 and info 0, so the
          // method returns false and, with showMessage, lists bits 0 and 6 through
          // GetDeviceErrorText.
          s = protocol.Payload.Split(new char[] { ',' });
          (device as CBD2311Device).DESTDeviceState = (byte)int.Parse(s[0], System.Globalization.NumberStyles.HexNumber);
          (device as CBD2311Device).DESTDeviceInfo = (byte)int.Parse(s[1], System.Globalization.NumberStyles.HexNumber);

          if ((device as CBD2311Device).DESTDeviceState > 0 && showMessage)
          {
            MessageBox.Show(GetDeviceErrorText((device as CBD2311Device).DESTDeviceState, (device as CBD2311Device).DESTDeviceInfo), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

          return ((device as CBD2311Device).DESTDeviceState == 0);
        }
        catch (Exception)
        {
          return false;
        }
        finally
        {
          // The port is closed on every path, early returns included, before the using block
          // disposes the protocol.
          protocol.ClosePort();
          protocol.Dispose();
        }
      }
    }

    /// <summary>
    /// Builds the message for a nonzero DEST state. It adds one "- text" line for each set bit
    /// among bits 0, 1, 2, 6 and 7, then wraps the lines in a header and a footer text. Bits 3 to 5
    /// add no line, so a state of 0x08 yields only the header and footer. Example: 0x83 sets bits
    /// 0, 1 and 7 and gives three lines.
    /// </summary>
    public string GetDeviceErrorText(byte deviceState, byte deviceInfo)
    {
      string errors = "";
      if ((deviceState & 1) != 0)
      {
        errors += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit0);
      }
      if (((deviceState >> 1) & 1) != 0)
      {
        errors += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit1);
      }
      if (((deviceState >> 2) & 1) != 0)
      {
        errors += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit2);
      }
      if (((deviceState >> 6) & 1) != 0)
      {
        errors += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit6);
      }
      if (((deviceState >> 7) & 1) != 0)
      {
        errors += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit7);
      }

      errors = string.Format("{0}\n\n", Resources.DESTErrorMessageText1) + errors;
      errors += string.Format("\n{0}", Resources.DESTErrorMessageText2);
      return errors;
    }

    /// <summary>
    /// Decides whether writing parameters may go ahead. Blackbox devices pass without the
    /// instrument being contacted. Otherwise "ZUDI?" is queried, and connection or send failures
    /// show an error and return false. WriteParameterToDevice calls this unless isFromSps is set.
    /// </summary>
    public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
    {
      if ((device as CBD2311Device).IsBlackbox)
        return true;

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        if (protocol.SendCommand("ZUDI?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        // The check is a substring test. Replies "0" and "10" both contain '0' and lead to the
        // CheckPassword dialog, which receives the "MPAS?" reply; only an OK result returns true.
        // A reply of "1" skips the dialog and returns true.
        if (protocol.Payload.Contains("0"))
        {
          if (protocol.SendCommand("MPAS?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }

          Form frm = new CheckPassword(protocol.Payload, Resources.MessageDigiControlAccessProtectionLevel, Resources.MasterPasswordVerification, Resources.PleaseEnterDigiforceMasterPassword, 4, 4);
          frm.ShowDialog();
          if (frm.DialogResult != DialogResult.OK)
          {
            return false;
          }
          return true;
        }
      }
      return true;
    }

    /// <summary>
    /// Works on a protocol that the caller has already opened and still owns. It neither starts nor
    /// closes the connection.
    /// </summary>
    public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
    {
      try
      {
        if (protocol.SendCommand("STOP!") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Sends "DARE!" with each index from 0 to 31, 32 commands in all, over one connection. The
    /// loop stops at the first failed command, so the lower indices have already been sent when
    /// false is returned. The port is closed in finally on every path.
    /// </summary>
    public override bool DeleteResistomatDatalogger(IBCDDevice device)
    {
      IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device);
      try
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        for (int i = 0; i <= 31; i++)
        {
          if (protocol.SendCommand(string.Format("DARE! {0}", i)) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
          }
        }
        return true;
      }
      catch (Exception)
      {
        return false;
      }
      finally
      {
        protocol.ClosePort();
      }
    }

    /// <summary>
    /// Classifies the instrument's state from the "EIDA?" reply and, over the same connection,
    /// refreshes lastCounter from the first field of the "RESI?" reply. lastCounter changes only
    /// when that reply has at least five comma fields and the first one parses; otherwise the
    /// caller's value stays. Failures show a message and give unknown; exceptions give unknown
    /// without a message.
    /// </summary>
    public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
    {
      Stopwatch sw = new Stopwatch();
      sw.Start();

      IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device);
      try
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return EBCDMeasurementTypes.unknown;
        }

        if (protocol.SendCommand("EIDA?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return EBCDMeasurementTypes.unknown;
        }

        // The EIDA reply is saved here because the next SendCommand replaces Payload.
        var s = protocol.Payload;
        if (protocol.SendCommand("RESI?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return EBCDMeasurementTypes.unknown;
        }

        string[] values = protocol.Payload.Split(',');

        if (values.Length >= 5)
        {
          long.TryParse(values[0], out lastCounter);
        }

        // '1' is tested before '2', so a reply such as "12" counts as continuousMeasurement; a
        // reply with neither digit gives noMeasurement.
        if (s.Contains("1"))
        {
          return EBCDMeasurementTypes.continuousMeasurement;
        }
        else if (s.Contains("2"))
        {
          return EBCDMeasurementTypes.TrackingMeasurement;
        }
        else
        {
          return EBCDMeasurementTypes.noMeasurement;
        }
      }
      catch
      {
        return EBCDMeasurementTypes.unknown;
      }
      finally
      {
        protocol.ClosePort();
      }
    }

    /// <summary>
    /// Returns a fixed answer: any device is accepted as supported. The next two overrides report a
    /// resistance instrument and not a battery tester.
    /// </summary>
    public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
    {
      return true;
    }

    public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
    {
      return true;
    }

    public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
    {
      return false;
    }

    /// <summary>
    /// Builds a new, initialized protocol bound to comSettings and the device on each call; device
    /// may be null, as IdentDevice passes. RS232 and USB share the serial protocol, and UDP gets
    /// its own. Null settings return null. Settings whose runtime type does not match ComTyp throw
    /// NullReferenceException, and any other interface type throws NotImplementedException. The
    /// caller owns and disposes the result.
    /// </summary>
    public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
    {
      if (comSettings == null)
      {
        return null;
      }

      switch (comSettings.ComTyp)
      {
        case EBCCCommunicationInterfaceTypes.RS232:
        case EBCCCommunicationInterfaceTypes.USB:
          CBCCSettingsRs232 rs = comSettings as CBCCSettingsRs232;
          if (rs == null)
          {
            throw new NullReferenceException("CBCCSettingsRs232");
          }
          var protocolRs = new DC2311ProtocolRs(AppContext.GetService<IBCCPortRs232>(), rs, device);
          protocolRs.Initialize(AppContext);
          return protocolRs;
        case EBCCCommunicationInterfaceTypes.UDP:
          CBCCSettingsUdp udp = comSettings as CBCCSettingsUdp;
          if (udp == null)
          {
            throw new NullReferenceException("CBCCSettingsUdp");
          }
          var protocolUdp = new D2311ProtocolUDP(AppContext.GetService<IBCCPortUdp>(), udp, device);
          protocolUdp.Initialize(AppContext);
          return protocolUdp;
        default:
          throw new NotImplementedException(comSettings.ComTyp.ToString());
      }
    }

    /// <summary>
    /// Switches the active program with "PRNR!" and then sends "UPDA!". The second command goes out
    /// only after the first succeeds, and a failure of either returns false.
    /// </summary>
    public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(comSettings, device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }

        if (protocol.SendCommand(string.Format("PRNR! {0}", program)) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return false;
        }

        if (protocol.SendCommand("UPDA!") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return false;
        }
      }
      return true;
    }

    public override bool ResistomatPerformEndLoad(IBCDDevice device)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }

        // At the final return b is always true, because a false send has already returned.
        bool b = protocol.SendCommand(string.Format("ENLO!"));
        if (b == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return false;
        }

        return b;
      }
    }

    /// <summary>
    /// Reads the "FUAB" flag. A negative program sends the query without an argument; otherwise the
    /// program number is appended. Only an exact reply of "1" counts as on, and any failure returns
    /// false, the same as off.
    /// </summary>
    public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }
        bool ret = false;
        if (program < 0)
          ret = protocol.SendCommand(string.Format("FUAB?"));
        else
          ret = protocol.SendCommand(string.Format("FUAB? {0}", program));

        if (ret == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return false;
        }
        return protocol.Payload == "1";
      }
    }

    /// <summary>
    /// Sends a raw command: parameter carries the command in and the reply out. It is cleared
    /// before the connection opens, so on any failure the caller gets "". The reply is copied only
    /// for commands containing '?': "PRNR?" returns the payload, while "REDY!" returns "" even on
    /// success. Exceptions are not caught here, unlike in WriteReadCommand.
    /// </summary>
    public bool SendCommand(CBCCSettingsBase comSettings, CBCDDeviceBase device, ref string parameter)
    {
      string send = parameter;
      parameter = "";

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(comSettings, device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }

        if (protocol.SendCommand(send) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return false;
        }

        if (send.Contains('?'))
        {
          parameter = protocol.Payload;
        }
      }
      return true;
    }

    /// <summary>
    /// Sends "REDY!" and keeps device.RedyCommunicationError as a count of consecutive failures:
    /// each failed send adds 1 and a success resets it to 0. A failed connection start or an
    /// exception returns false and leaves the counter unchanged.
    /// </summary>
    public override bool SetRedy(CBCDDeviceBase device)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
      {
        try
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.SendCommand("REDY!") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            device.RedyCommunicationError += 1;
            return false;
          }
          device.RedyCommunicationError = 0;
        }
        catch (Exception)
        {
          return false;
        }
        finally
        {
          protocol.ClosePort();
          protocol.Dispose();
        }
      }
      return true;
    }

    /// <summary>
    /// When UsbErrorOccured is set, "URDY?" is asked first, and a reply of "1" returns true without
    /// sending "REDY!". Connection or send failures of that query return false. Any other reply, or
    /// UsbErrorOccured false, falls through to SetRedy(device), which opens its own connection
    /// after this one has been disposed.
    /// </summary>
    public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured)
    {
      if (UsbErrorOccured)
      {
        using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.SendCommand("URDY?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.Payload == "1")
          {
            return true;
          }
        }
      }

      return this.SetRedy(device);
    }

    /// <summary>
    /// Sends any command through the device's own settings. receive is set to "" first and is
    /// filled only for commands containing '?', so write commands return true with an empty
    /// receive. Exceptions return false, and the port is closed in finally.
    /// </summary>
    public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
    {
      receive = "";

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
      {
        try
        {
          if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (protocol.SendCommand(send) == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
          {
            return false;
          }

          if (send.Contains('?'))
          {
            receive = protocol.Payload;
            return true;
          }
          else
          {
            return true;
          }
        }
        catch (Exception)
        {
          return false;
        }
        finally
        {
          protocol.ClosePort();
          protocol.Dispose();
        }
      }
    }

    /// <summary>
    /// Reports whether the "FSTA?" status word has the USB error bit set. A failed connection start
    /// returns false, not true. Once connected, any ErrorCode left after the send returns true, so
    /// a communication failure at that point counts as a USB error. A reply that is not hex returns
    /// false.
    /// </summary>
    public override bool IsUsbError(CBCDDeviceBase device)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }

        protocol.SendCommand("FSTA?");

        if (protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return true;
        }

        int iFSTA = 0;
        // Example: "20000001" parses as 0x20000001, and masking keeps 0x20000000, so the result is
        // true; "00000001" gives false.
        if (int.TryParse(protocol.Payload, System.Globalization.NumberStyles.HexNumber, null, out iFSTA))
        {
          // FSTA comes as hex text; the USB error is the single status bit 0x20000000.
          const int bitUsbError = 0x20000000;
          if ((iFSTA & bitUsbError) == bitUsbError)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Identifiziert ein Gerät
    /// </summary>
    /// <param name="comSettings">Kommunikationseinstellungen</param>
    /// <returns>Gerät, falls es erkannt und unterstützt wird, ansonsten null</returns>
    public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings)
    {
      // The device object is taken from the context before any check and filled only after the
      // reply passes them all. On rejection null is returned and this object is not used.
      var device = this.AppContext.GetService<CBD2311Device>();

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(comSettings, null))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return null;
        }

        if (protocol.SendCommand("BUID?") == false || protocol.ErrorCode != EBCCCommunicationErrors.None)
        {
          return null;
        }

        // The "BUID?" reply needs at least three comma fields. Field 0 must equal "Resistomat Typ
        // 2311" ignoring case, and the digits of field 2, extracted by GetNumericStr, must parse
        // to an integer within FirmeWareSupportMin..FirmeWareSupportMax. Any failed test returns
        // null.
        string[] values = protocol.Payload.Split(',');
        if (values.Length < 3)
        {
          return null;
        }

        if (values[0].ToUpper() != "Resistomat Typ 2311".ToUpper())
        {
          return null;
        }

        int installedFw;
        if (!int.TryParse(CBCUFormat.GetNumericStr(values[2]), out installedFw) || installedFw > this.FirmeWareSupportMax || installedFw < this.FirmeWareSupportMin)
        {
          return null;
        }

        // The device is filled from the instrument only after identification succeeds. It then
        // takes over the protocol's settings and gets MeasurementModeIsSupported set to false.
        this.AppContext.GetService<DC2311ReadWriterBase>().UpdateDeviceData(device, protocol);
        device.CommunicationSettings = protocol.CommunicationSettings;
        device.MeasurementModeIsSupported = false;
        
        // A negative SpsIdent means no id has been assigned yet. SaveEntry stores the interface
        // type, serial and type name, and its return value becomes the id.
        if (device.SpsIdent < 0)
        {
          device.SpsIdent = this.AppContext.ApplicationSettings.SystemDeviceIds.SaveEntry(Convert.ToInt32(device.CommunicationSettings.ComTyp), device.Serial, device.DeviceTypeName);
        }
      }
      if (device != null)
      {
        // A silent status check runs after the first connection has been disposed. Its result is
        // ignored, but it sets Online and the USST fields, and for blackbox devices the DEST
        // fields.
        this.CheckDeviceErrorStateOk(device, false);
      }

      return device;
    }

    /// <summary>
    /// Asks for a NetX file and hands it to DC2311FlashNetXFile. When IdentificationFieldbus is
    /// null, empty or "0", the user is warned and can abort with No. Cancelling the file dialog
    /// leaves FileName empty and returns false.
    /// </summary>
    public override bool FlashNetFXFile(IBCDDevice device)
    {
      string fieldbus = (device as CBD2311Device).IdentificationFieldbus;

      if (fieldbus == null || fieldbus == "" || fieldbus == "0")
      {
        if (MessageBox.Show(Resources.NoFieldbusCardMessage, Resources.NoFieldbusCard, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
        {
          return false;
        }
      }

      ICBCUFileFilterAndExtensions fileExt = this.FileExtensionDictionary[EBCUFileTyps.NetX];

      OpenFileDialog openFile = new OpenFileDialog
      {
        Title = Resources.FileTypeDigiforceNetXFlashFileOpenTitle,
        Filter = fileExt.FileDialogFilter,
        DefaultExt = fileExt.FileDefaultExt,
        InitialDirectory = AppContext.ApplicationSettings.DirectoryFlashNetX
      };
      openFile.ShowDialog();

      if (openFile.FileName == string.Empty)
      {
        return false;
      }

      var netxFlash = AppContext.GetService<DC2311FlashNetXFile>();
      // The chosen folder is stored as DirectoryFlashNetX before flashing starts, so it is kept
      // whatever FlashFile returns.
      AppContext.ApplicationSettings.DirectoryFlashNetX = Path.GetDirectoryName(openFile.FileName);
      return netxFlash.FlashFile(device, this, openFile.FileName);
    }

    public override bool FlashDeviceFirmware(IBCDDevice device)
    {
      // A null device is replaced by a new one from the context so that the form can still open.
      // The method returns true whatever happens in the form.
      if (device == null)
        device = AppContext.GetService<CBD2311Device>();

      FlashFirmwareForm frm = new FlashFirmwareForm(device);
      frm.ShowDialog();

      return true;
    }

    /// <summary>
    /// Sends "WEIT!" and waits two seconds before checking the result. The warning dialog appears
    /// only when the send returned false and ErrorCode is not None; any answer but Yes returns
    /// false. The Abgleich form opens after the protocol has been disposed, and true is returned
    /// once it closes.
    /// </summary>
    public override bool ExecuteJustage(IBCDDevice device)
    {
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, null))
      {
        protocol.StartCommunication();
        var b = protocol.SendCommand("WEIT!");
        Thread.Sleep(2000);
        if (b == false && protocol.ErrorCode != EBCCCommunicationErrors.None && MessageBox.Show("Am angegebenen COM-Port scheint kein RESISTOMAT 2311 angeschlossen zu sein, möchten Sie dennoch die Justage starten?", "Kommunikationsfehler", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
          return false;
        }
      }
      Abgleich frm = new Abgleich(device);
      frm.ShowDialog();
      return true;
    }

    /// <summary>
    /// Sends the device object's data to the instrument through WriteDataToDevice. If the
    /// connection cannot start, nothing is sent and the result is false.
    /// </summary>
    internal bool UpdateDeviceData(CBD2311Device device)
    {
      bool ok = false;

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
      {
        if (protocol.StartCommunication() == EBCCCommunicationErrors.None)
        {
          ok = AppContext.GetService<DC2311ReadWriterBase>().WriteDataToDevice(device, protocol);
        }
      }
      return ok;
    }

    /// <summary>
    /// The firmware string is not looked at; every version gets the same device type.
    /// </summary>
    public override IBCDDevice GetDeviceObject(string firmewareVersion)
    {
      return AppContext.GetService<CBD2311Device>();
    }

    public override IBCPDeviceParameters GetDeviceParameterObject()
    {
      // Each call loads the default parameter file System\ParamDefault2311.para2311 below the
      // start path. The cast throws if the file yields another parameter type.
      var parameters = (D2311Parameter)AppContext.GetService<IBCPPersistenceProvider>().Load<IBCPDeviceParameters>(AppContext.CurrentStartAppPath + @"\System\ParamDefault2311.para2311");
      parameters.Info_Ident = this.ParameterIdentification;
      return parameters;
    }

    /// <summary>
    /// Saves interactively. A set whose current source is Manual, which ReadParameterFromDevice
    /// sets when reading fails, needs confirmation first. The parameter folder is created if it is
    /// missing. Cancel returns false; otherwise the overload with a path does the save.
    /// </summary>
    public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter)
    {
      if (parameter != null)
      {
        if (parameter.Info_Source_Current == EBCPParameterSource.Manual)
        {
          if (MessageBox.Show(Resources.DeviceParameterNotCompleteSaveMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
              DialogResult.No)
          {
            return false;
          }
        }
      }

      ICBCUFileFilterAndExtensions fileExt = this.FileExtensionDictionary[EBCUFileTyps.Parameter];

      CBCUFilePaths.CheckCreateDirectory(this.AppContext.ApplicationSettings.DirectoryParam);

      var saveFile = new SaveFileDialog
      {
        Title = Resources.FileTypeDigiforceParameterSaveTitle,
        Filter = fileExt.FileDialogFilter,
        DefaultExt = fileExt.FileDefaultExt,
        InitialDirectory = this.AppContext.ApplicationSettings.DirectoryParam
      };

      string dateiname = CBCUFormat.GetFormattedDateTime(DateTime.Now);
      string srNr = string.Empty;

      if (((D2311Parameter)parameter).Buid_Serial.Length > 0)
      {
        srNr = string.Format("[{0}]", ((D2311Parameter)parameter).Buid_Serial);
      }
      // The proposed name is timestamp, "Backup", the serial in brackets and the default
      // extension. Example: serial "A7" gives "<timestamp>_Backup[A7].<ext>", and an empty serial
      // drops the bracket part.
      saveFile.FileName = string.Format("{0}_{1}{2}.{3}", dateiname, "Backup", srNr, fileExt.FileDefaultExt);

      if (saveFile.ShowDialog() == DialogResult.Cancel)
      {
        return false;
      }

      return this.SaveDeviceParameterObjectToFile(parameter, saveFile.FileName);
    }

    /// <summary>
    /// Saves through the persistence provider. A null parameter throws ArgumentNullException and
    /// any type other than D2311Parameter throws NotSupportedException, so only 2311 sets are
    /// written.
    /// </summary>
    public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath)
    {
      if (parameter == null)
      {
        throw new ArgumentNullException("Parameter");
      }

      if ((parameter is D2311Parameter) == false)
        throw new NotSupportedException(parameter.GetType().Name);

      return this.AppContext.GetService<IBCPPersistenceProvider>().Save(fileNameWithPath, parameter);
    }

    /// <summary>
    /// Uses the same folder and filter as saving. Cancel returns null; otherwise the path overload
    /// loads the file.
    /// </summary>
    public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile()
    {
      ICBCUFileFilterAndExtensions fileExt = this.FileExtensionDictionary[EBCUFileTyps.Parameter];
      CBCUFilePaths.CheckCreateDirectory(this.AppContext.ApplicationSettings.DirectoryParam);

      var openFile = new OpenFileDialog
      {
        Title = Resources.FileTypeDigiforceParameterLoadTitle,
        Filter = fileExt.FileDialogFilter,
        DefaultExt = fileExt.FileDefaultExt,
        InitialDirectory = this.AppContext.ApplicationSettings.DirectoryParam
      };

      if (openFile.ShowDialog() == DialogResult.Cancel)
      {
        return null;
      }

      return this.LoadDeviceParameterObjectFromFile(openFile.FileName);
    }

    public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath)
    {
      return this.AppContext.GetService<IBCPPersistenceProvider>().Load<IBCPDeviceParameters>(fileNameWithPath);
    }

    //Kommt aus Core.Persistence.Base.CreateNewParameterObject
    public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath)
    {
      // A null or empty path throws before any file is read.
      if (string.IsNullOrEmpty(fileNameWithPath))
      {
        throw new ArgumentNullException(nameof(fileNameWithPath));
      }

      IBCPPersistenceProvider aServicePersistence = this.AppContext.GetService<IBCPPersistenceProvider>();
      // The program count comes from key MAXCOUNT in section PROGRAMS of the INI file, with "16"
      // when the key is absent. The new parameter object is created with that many programs.
      string s = new CBCPPersistenceProviderIniApi().ReadValue<string>("PROGRAMS", "MAXCOUNT", "16", fileNameWithPath);
      int maxProgs = 32;
      int.TryParse(s, out maxProgs);
      return D2311Parameter.CreateNewParameterObject(this.AppContext, maxProgs);
    }

    public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
    {
    }

    /// <summary>
    /// Copies Buid_Option, as text, from the parameter set onto the device; null arguments return
    /// false. A device that is not CBD2311Device, or a parameter that is not D2311Parameter, throws
    /// NullReferenceException here.
    /// </summary>
    public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
    {
      if (device == null || parameter == null)
      {
        return false;
      }

      (device as CBD2311Device).Option = (parameter as D2311Parameter).Buid_Option.ToString();
      return true;
    }

    /// <summary>
    /// Reads a full parameter set from the instrument. A default set is loaded and its programs
    /// cleared, so programs that are not read stay null. backup chooses which application setting
    /// controls program handling: all programs, only changed ones, or main parameters only. The
    /// source becomes Device on success and Manual on failure; SaveDeviceParameterObjectToFile and
    /// ShowEditParameterForm ask for confirmation on a Manual set.
    /// </summary>
    public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup)
    {
      D2311Parameter parameter = null;
      CBD2311Device d2311 = device as CBD2311Device;
      if (d2311 == null)
      {
        throw new NullReferenceException("device");
      }

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(d2311.CommunicationSettings, d2311))
      {
        parameter = (D2311Parameter)this.GetDeviceParameterObject();

        // Program bereinigen
        for (int i = 0; i < parameter.MaxPrograms; i++)
        {
          if (parameter.Programs[i] != null)
          {
            parameter.Programs[i] = null;
          }
        }

        DC2311ReadWriteParameter readWrite = AppContext.GetService<DC2311ReadWriteParameter>();
        EBCDDeviceParameterProgramsHandling pmH = backup ? this.AppContext.ApplicationSettings.DeviceParamBackupProgsHandling : this.AppContext.ApplicationSettings.DeviceParamProgsHandling;
        bool ok;
        switch (pmH)
        {
          case EBCDDeviceParameterProgramsHandling.ALL_PROGS:
            ok = readWrite.ReadParameterAndAllProgramsFromDevice(protocol, d2311, parameter);
            break;
          case EBCDDeviceParameterProgramsHandling.CHANGED_PROGS:
            ok = readWrite.ReadParameterAndProgramsWithChangesFromDevice(protocol, d2311, parameter);
            break;
          case EBCDDeviceParameterProgramsHandling.Not:
            ok = readWrite.ReadParameterMainOnlyFromDevice(protocol, d2311, parameter);
            break;
          default:
            // An unknown handling value throws, so no partly read set is returned.
            throw new ArgumentOutOfRangeException();
        }

        parameter.Info_Version_SW = this.ServiceContext.Version;
        parameter.Info_Date = DateTime.Now;
        parameter.Info_Source = ok ? EBCPParameterSource.Device : EBCPParameterSource.Manual;
        // The current source starts out equal to the source the data came from.
        parameter.Info_Source_Current = parameter.Info_Source;
        parameter.Info_Ident = "para2311";
      }

      return parameter;
    }

    /// <summary>
    /// Reads one program into a temporary parameter object. The program array is sized progNo + 1
    /// so that index progNo exists: with progNo 3 there are four slots, and only slot 3 is
    /// returned.
    /// </summary>
    public IBCPDeviceParameterPrograms ReadProgramFromDevice(IBCDDevice device, int progNo)
    {
      CBD2311Device d2311 = device as CBD2311Device;
      if (d2311 == null)
      {
        throw new NullReferenceException("device");
      }

      D2311Parameter parameter = new D2311Parameter();
      parameter.Programs = new D2311ParameterProgram[progNo + 1];

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, d2311))
      {
        using (DC2311ReadWriteParameter readWrite = AppContext.GetService<DC2311ReadWriteParameter>())
        {
          readWrite.ReadParameterProgramOnlyFromDevice(protocol, d2311, parameter, progNo);
        }
      }

      return parameter.Programs[progNo];
    }

    /// <summary>
    /// Writes a parameter set. The device must have settings and the parameter must be a
    /// D2311Parameter. When isFromSps is true, the ZugriffDigiControlErlaubt check, the start-error
    /// message and the compatibility check are all skipped.
    /// </summary>
    public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps)
    {
      if (device == null || device.CommunicationSettings == null)
      {
        throw new NullReferenceException("device");
      }

      if (parameter is D2311Parameter == false)
      {
        throw new NotSupportedException(parameter.GetType().Name);
      }

      if (isFromSps == false && this.ZugriffDigiControlErlaubt(device) == false)
      {
        return false;
      }

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        EBCCCommunicationErrors startCommunicationError = protocol.StartCommunication();
        if (startCommunicationError != EBCCCommunicationErrors.None && isFromSps == false)
        {
          MessageBox.Show(string.Format("{0}\n{1}: {2}", Resources.ErrorWhileWritingDeviceParameter, Resources.Description, protocol.GetInterfaceErrorText(startCommunicationError.ToString())), Resources.ErrorWhileWritingDeviceParameter, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
          return false;
        }

        var dc2311ReadWriteParameter = AppContext.GetService<DC2311ReadWriteParameter>();
        // The device data is refreshed over the same open connection before compatibility is
        // checked and the set is written.
        dc2311ReadWriteParameter.UpdateDeviceData(device, protocol);

        if (isFromSps == false)
        {
          if (this.VerifyDeviceParameterSettingsAreCompatible(device, parameter) == false)
          {
            return false;
          }
        }

        return dc2311ReadWriteParameter.WriteParameterToDevice(protocol, device as CBD2311Device, parameter as D2311Parameter, isFromSps);
      }
    }

    public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter)
    {
      return true;
    }

    public bool WriteTedsParameterToDevice(IBCDDevice device, int kanal, Para_2311_TEDS_Parameter parameter)
    {
      if (device == null || device.CommunicationSettings == null)
      {
        throw new NullReferenceException("device");
      }
      // The timeout of 4000 is stored in the device's own settings object, so later connections
      // built from those settings use it too.
      device.CommunicationSettings.Timeout = 4000;
      
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }

        DC2311ReadWriteParameter dc2311ReadWriteParameter = AppContext.GetService<DC2311ReadWriteParameter>();
        return dc2311ReadWriteParameter.WriteTedsParameterToDevice(protocol, device as CBD2311Device, kanal, parameter);
      }
    }

    /// <summary>
    /// The read routine fills the parameter object in place; the ref itself is not reassigned here.
    /// A failed connection returns false and leaves the object untouched.
    /// </summary>
    public bool ReadTedsParameterFromDevice(IBCDDevice device, int kanal, ref Para_2311_TEDS_Parameter parameter)
    {
      if (device == null || device.CommunicationSettings == null)
      {
        throw new NullReferenceException("device");
      }

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          return false;
        }
        DC2311ReadWriteParameter dc2311ReadWriteParameter = AppContext.GetService<DC2311ReadWriteParameter>();
        return dc2311ReadWriteParameter.ReadTedsParameterFromDevice(protocol, device as CBD2311Device, kanal, parameter);
      }
    }

    public override bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
    {
      // Only 2311 sets can be printed; any other type throws before the print object is created.
      if ((parameter is D2311Parameter) == false)
        throw new NotSupportedException(parameter.GetType().Name);

      DC2311PrintParameter prDC2311 = new DC2311PrintParameter();
      return prDC2311.PrintParameter(caller, parameter, designer, preselect, pathfilename);
    }

    public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device)
    {
      // The form receives both references and can replace them; only an OK result counts as
      // success.
      Form frm = new DeviceTypeSelectForm(ref deviceParameters, ref device);
      frm.ShowDialog();
      if (frm.DialogResult != DialogResult.OK)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Opens the editor after up to two warnings. For sources Manual and Imported the user is asked
    /// whether to go on, and No aborts. For sources Device and Manual the device firmware is
    /// compared with GetNumeric("202200"), and a lower version triggers a warning, but the form
    /// still opens. A Manual set can see both messages; a None source skips both checks.
    /// </summary>
    public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device)
    {
      if (parameter.Info_Source_Current != EBCPParameterSource.None)
      {
        if (parameter != null)
        {
          if (parameter.Info_Source_Current == EBCPParameterSource.Manual || parameter.Info_Source_Current == EBCPParameterSource.Imported)
          {
            if (MessageBox.Show(Resources.DeviceParameterNotCompleteShowMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
              return false;
            }
          }
        }

        if (parameter != null)
        {
          if (parameter.Info_Source_Current == EBCPParameterSource.Device || parameter.Info_Source_Current == EBCPParameterSource.Manual)
          {
            if (device.VersionAsInt < (int)CBCUFormat.GetNumeric("202200"))
            {
              MessageBox.Show(
                string.Format(Resources.MessageErrorFirmwareOutOfDate, device.VersionAsInt, CBCUFormat.GetNumeric("202200")),
                Resources.MessageErrorFirmwareOutOfDateTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            }
          }
        }
      }
      Form frm = new ParameterForm(parameter, device);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowDevicePropertyForm(IBCDDevice device)
    {
      // The device is refreshed when a connection starts, and Online is set from the result. The
      // property form opens even when the connection fails, with Online left as it was.
      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        if (protocol.StartCommunication() == EBCCCommunicationErrors.None)
        {
          bool b = this.AppContext.GetService<DC2311ReadWriterBase>().UpdateDeviceData(device, protocol);
          device.Online = b;
        }
      }
      Form frm = new PropertyForm(device, this);
      frm.ShowDialog();

      return true;
    }

    public override bool ShowDeviceSpsIoForm(IBCDDevice device)
    {
      Form frm = new SpsIoForm(device, this);
      frm.ShowDialog();

      return true;
    }

    public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device)
    {
      // Only shows a not-available message and returns true. The shift counter and tool counter
      // entries below show the same message but return false.
      MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
      return true;
    }

    /// <summary>
    /// Sends "GINI!" after confirmation. Declining returns false without contacting the device. The
    /// result is reported in a message box either way.
    /// </summary>
    public override bool DefaultInitialisierung(IBCDDevice device)
    {
      bool ok = false;
      if (MessageBox.Show(Resources.MessageDoYouWantPerformDefaultInitializing, Resources.TitleDefaultInitialisation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
      {
        return false;
      }

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, null))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          ok = false;
        }
        else if (protocol.SendCommand("GINI!") && protocol.ErrorCode == EBCCCommunicationErrors.None)
        {
          ok = true;
        }
      }

      if (ok)
      {
        MessageBox.Show(Resources.MessageDefaultInitializingPerformed, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        MessageBox.Show(Resources.MessageDefaultInitializingErrorOccurred, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      return ok;
    }

    /// <summary>
    /// Sends "GABG!" after confirmation. Declining returns true here, unlike
    /// DefaultInitialisierung. The result is reported in a message box either way.
    /// </summary>
    public override bool GrundabgleichLaden(IBCDDevice device)
    {
      bool ok = false;
      if (MessageBox.Show(Resources.MessageDoYouWantLoadBasicCalibration, Resources.TitleLoadBasicCalibration, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
      {
        return true;
      }

      // The timeout of 4000 is written into the device's settings before connecting and stays
      // there afterwards.
      device.CommunicationSettings.Timeout = 4000;

      using (IBCCCommunicationProtocol protocol = this.GetCommunicationProtocol(device.CommunicationSettings, null))
      {
        if (protocol.StartCommunication() != EBCCCommunicationErrors.None)
        {
          ok = false;
        }
        else if (protocol.SendCommand("GABG!") && protocol.ErrorCode == EBCCCommunicationErrors.None)
        {
          ok = true;
        }
      }

      if (ok)
      {
        MessageBox.Show(Resources.MessageBasicCalibrationSuccessfullyReloaded, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        MessageBox.Show(Resources.MessageBasicCalibrationErrorWhileReloading, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      return ok;
    }

    public override bool ShowDeviceErrorLogForm(IBCDDevice device)
    {
      Form frm = new ErrorLogForm(device, this);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowClockSyncForm(IBCDDevice device)
    {
      Form frm = new ClockSyncForm(device, this);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowStatisticResetForm(IBCDDevice device)
    {
      // The four program-editing entries share EditProgramdataForm and differ only in the mode
      // passed in.
      Form frm = new EditProgramdataForm(device, this, ProgramEditFormMode.StatisticReset);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowDefaultInitializingForm(IBCDDevice device)
    {
      Form frm = new EditProgramdataForm(device, this, ProgramEditFormMode.DefaultInitializing);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowProgramCopyForm(IBCDDevice device)
    {
      Form frm = new EditProgramdataForm(device, this, ProgramEditFormMode.ProgramCopy);
      frm.ShowDialog();
      return true;
    }

    public override bool ShowCopySensordataForm(IBCDDevice device)
    {
      Form frm = new EditProgramdataForm(device, this, ProgramEditFormMode.CopySensordata);
      frm.ShowDialog();
      return true;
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

    /// <summary>
    /// Creates measurement parameters with acquisition depth fM3. They are filled with the base
    /// measurement data that a short-lived DC2311MeasureLaboratory, bound to the device, reads;
    /// that object is disposed before returning.
    /// </summary>
    public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device)
    {
      var measParameter = AppContext.GetService<DC2311MeasParameter>();
      measParameter.MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.fM3;
      DC2311MeasureLaboratory dC2311MeasureLaboratory = new DC2311MeasureLaboratory();
      dC2311MeasureLaboratory.Initialize(AppContext);
      dC2311MeasureLaboratory.Device = device;
      dC2311MeasureLaboratory.ReadOutBaseMeasdata(measParameter);
      dC2311MeasureLaboratory.Dispose();
      return measParameter;
    }

    /// <summary>
    /// Without ySeparately, one task writes its documentation into MeasDoku. With it, a Y1 master
    /// and a Y2 slave are linked to each other, the slave writing into MeasDokuY2. Only the master
    /// is returned, and the slave is reachable through its Slave property.
    /// </summary>
    public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately)
    {
      if (ySeparately == false)
      {
        var measurementTask = AppContext.GetService<DC2311MeasurementTask>();
        measurementTask.MeasDocu = device.MeasDoku;
        return measurementTask;
      }
      else
      {
        var taskY1Master = AppContext.GetService<DC2311MeasurementTaskY1Master>();
        taskY1Master.MeasDocu = device.MeasDoku;

        var taskY2Slave = AppContext.GetService<DC2311MeasurementTaskY2Slave>();
        taskY2Slave.MeasDocu = device.MeasDokuY2;

        taskY2Slave.Master = taskY1Master;
        taskY1Master.Slave = taskY2Slave;

        return taskY1Master;
      }
    }


    public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device)
    {
      var triggerTask = AppContext.GetService<DC2311MeasurementTriggerTask>();
      return triggerTask;
    }

    public override IBCGGraphController GetGraphController(IBCDDevice device)
    {
      var graphController = AppContext.GetService<DC2311GraphController>();
      return graphController;
    }

    public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
    {
      return new uctrl2311MeasureExploreMeasdata();
    }

    public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
    {
      // The provider is disposed once loading is done, and the loaded object is returned.
      using (IBCPPersistenceProvider persistenceProvider = this.AppContext.GetService<IBCPPersistenceProvider>())
      {
        return persistenceProvider.Load<DC2311MeasParameter>(fileNameWithPath);
      }
    }

    /// <summary>
    /// Loads all protocols under initDir and compares each one's saved software version with
    /// 2022.0.0.37. A null or empty list returns null. If any protocol is older, a three-button
    /// dialog decides: OK removes the older ones, Cancel keeps them all, and any other result
    /// returns null. Example: five protocols, two of them older, and OK gives a list of three.
    /// </summary>
    public override List<IBCPMeasParameters> LoadMeasFiles(string initDir)
    {
      using (IBCPPersistenceProvider persistenceProvider = this.AppContext.GetService<IBCPPersistenceProvider>())
      {
        List<DC2311MeasParameter> plist = persistenceProvider.Load<List<DC2311MeasParameter>>(initDir);

        if (plist != null)
        {
          if (plist.Count > 0)
          {
            List<IBCPMeasParameters> lp = plist.Select(p => (IBCPMeasParameters)p).ToList();

            int counter = 0;
            for (int i = 0; i < lp.Count; i++)
            {
              if (CBCUFormat.GetDcVersionNumeric(lp[i].Info_Version_SW) < CBCUFormat.GetDcVersionNumeric("2022.0.0.37"))
              {
                counter++;
              }
            }

            if (counter > 0)
            {
              DialogResult dlgResult = new OwnButtonMessageBox().Show(null,
                string.Format("{0} von {1} Messprotokolle wurden in einem älteren Format abgespeichert und können zu Fehlern führen wenn diese geladen werden!\n\nMöchten Sie diese 'Herausfiltern', 'Trotzdem Laden' oder das Laden 'Abbrechen'?", counter, lp.Count),
                "Veraltete Protokolle laden?",
                "Herausfiltern",
                "Trotzdem Laden",
                "Abbrechen",
                icon: MessageBoxIcon.Warning, 
                defaultButton: MessageBoxDefaultButton.Button1);

              if (dlgResult == DialogResult.OK)
              {
                // i advances only when nothing was removed, because RemoveAt moves the next
                // element into slot i.
                for (int i = 0; i < lp.Count;)
                {
                  if (CBCUFormat.GetDcVersionNumeric(lp[i].Info_Version_SW) < CBCUFormat.GetDcVersionNumeric("2022.0.0.37"))
                  {
                    lp.RemoveAt(i);
                    continue;
                  }
                  i++;
                }
              }
              else if (dlgResult == DialogResult.Cancel)
              {
              }
              else
              {
                return null;
              }
            }
            return lp;
          }
        }
      }
      return null;
    }

    public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
    {
      // Each export creates its own exporter from the context and disposes it after the single
      // call.
      using (DC2311MeasExcelExport dC2311MeasExcelExport = this.AppContext.GetService<DC2311MeasExcelExport>())
      {
        return dC2311MeasExcelExport.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
      }
    }

    public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat)
    {
      using (DC2311MeasExcelExport dC2311MeasExcelExport = this.AppContext.GetService<DC2311MeasExcelExport>())
      {
        return dC2311MeasExcelExport.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat);
      }
    }

    public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
    {
      // The report object is built and returned before the report service is disposed.
      using (DC2311MeasReport dC2311MeasReport = this.AppContext.GetService<DC2311MeasReport>())
      {
        return dC2311MeasReport.GetReportdata(protocolToReport);
      }
    }

    public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
    {
      using (DC2311MeasSqlExport dC2311MeasSqlExport = this.AppContext.GetService<DC2311MeasSqlExport>())
      {
        return dC2311MeasSqlExport.ExportDataToDatabase(sourceProtocol);
      }
    }

    public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
    {
      using (DC2311MeasReport dC2311MeasReport = this.AppContext.GetService<DC2311MeasReport>())
      {
        return dC2311MeasReport.GetReportdataCurveList(reportObject, sourceProtocol);
      }
    }

    public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device)
    {
      DC2311MeasurementLaboratoryController staticShortResistanceMeasurementLaboratoryController = this.AppContext.GetService<DC2311MeasurementLaboratoryController>();
      return staticShortResistanceMeasurementLaboratoryController;
    }

    public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
    {
      // Reads the file into a new content object; read errors are not caught here.
      var fd = new DC2311ProtocolFileContentData();
      fd.ReadData(filename);
      return fd;
    }
  }
}
