/*
 * Flashes a firmware image file to a device. The file is read into a length, a checksum and a list
 * of converted four-byte blocks, and the user then confirms in a dialog. FlashFile sends NECL!
 * with the length and checksum, then NECO! with the blocks, then NEPR!, and stops with an error
 * box at the first failed command. ProtocolBlockProgressEvent counts blocks as the protocol
 * reports progress.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC9310.Converter;

namespace GALSAZA.Device.DC9310.Communication
{
  internal class DC9310FlashNetXFile : CBCFServiceBase, IBCDDeviceFlashFileTool
  {
    /// <summary>
    /// Counts progress events and is never reset, so it keeps counting across FlashFile calls on
    /// the same instance.
    /// </summary>
    private int _cntSendBlocks;

    /// <summary>
    /// Verify if all conditions are correct for the flashing
    /// </summary>
    /// <param name="device"></param>
    /// <param name="devicePlugin"></param>
    /// <param name="fileToFlash"></param>
    /// <returns></returns>
    public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash)
    {
      bool bSuccess = false;

      if (device == null)
      {
        throw new NullReferenceException(nameof(IBCDDevice));
      }
      if (devicePlugin == null)
      {
        throw new NullReferenceException(nameof(IBCDDevicePlugIn));
      }
      if (!File.Exists(fileToFlash))
      {
        throw new FileNotFoundException(fileToFlash);
      }

      // Pumps pending window messages before the file read and the dialog.
      Application.DoEvents();

      Int32 iLen;
      Int32 iCrc;
      List<List<byte>> lstDataToSend;
      var bCreateData = GetDataToSend(fileToFlash, out iLen, out iCrc, out lstDataToSend);

      if (!bCreateData)
        return false;

      // The three line breaks fill placeholders in the resource text, so the start message shows
      // on several lines.
      string sMessage = string.Format(Properties.Resources.UpdateFieldbusFirmwareStartMessage, "\n\n", "\n",
        "\n");

      DialogResult dr = MessageBox.Show(sMessage, Properties.Resources.UpdateFieldbusFirmwareTitle,
        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (dr != DialogResult.Yes)
      {
        return false;
      }


      // The protocol is disposed when the block ends, on early returns too.
      using (var cp = devicePlugin.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        cp.BlockProgressEvent += ProtocolBlockProgressEvent;

        var err = cp.StartCommunication();
        if (err != EBCCCommunicationErrors.eNone)
          return false;

        // Example: a header holding length 1024 and checksum 5 sends "NECL! 1024,5".
        var bExecuteCommandSuccess = cp.SendCommand($"NECL! {iLen},{iCrc}");
        if (!bExecuteCommandSuccess)
        {
          MessageBox.Show($"{$"NECL! {iLen},{iCrc}"}: {cp.ErrorCode}", @"Fehler NECL!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        // Passes all converted blocks from GetDataToSend with the NECO! prefix.
        bExecuteCommandSuccess = cp.SendData("NECO! ", lstDataToSend);
        if (!bExecuteCommandSuccess)
        {
          MessageBox.Show($"{$"Fehler NECO!"}: {cp.ErrorCode}", @"Fehler NECO!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        bExecuteCommandSuccess = cp.SendCommand("NEPR!");
        if (!bExecuteCommandSuccess)
        {
          MessageBox.Show($"{$"Fehler NEPR!"}: {cp.ErrorCode}", @"Fehler NEPR!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        cp.BlockProgressEvent -= ProtocolBlockProgressEvent;
        bSuccess = true;
      }
      return bSuccess;
    }

    /// <summary>
    /// Pumps window messages on each progress event and logs the running block count to debug
    /// output.
    /// </summary>
    private void ProtocolBlockProgressEvent(object sender, EventArgs e)
    {
      Application.DoEvents();
      _cntSendBlocks++;
      Debug.WriteLine("BlockProgressEvent " + _cntSendBlocks);
    }

    /// <summary>
    /// Reads two little-endian Int32 values, length then checksum, then takes four bytes per step
    /// until the length is covered. Example: length 10 runs with i = 0, 4, 8, so 12 data bytes are
    /// read. A file too short for the header or the groups makes BinaryReader throw
    /// EndOfStreamException, which is rethrown; otherwise it returns true.
    /// </summary>
    private bool GetDataToSend(string fileToFlash, out Int32 iLen, out Int32 iCrc, out List<List<byte>> lstDataToSend)
    {
      iLen = 0;
      iCrc = 0;
      lstDataToSend = new List<List<byte>>(100);

      try
      {
        var data = File.ReadAllBytes(fileToFlash);
        var ms = new MemoryStream(data);
        var br = new BinaryReader(ms);

        iLen = br.ReadInt32();
        iCrc = br.ReadInt32();

        Int32 i = 0;
        DC9310FloatValueConverter value = new DC9310FloatValueConverter();

        while (iLen > i)
        {
          byte b0 = br.ReadByte();
          byte b1 = br.ReadByte();
          byte b2 = br.ReadByte();
          byte b3 = br.ReadByte();

          // The four bytes go to the converter in reverse read order.
          var lstTmp = value.ConvertToDeviceByteList(b3, b2, b1, b0);
          lstDataToSend.Add(lstTmp);

          i = i + 4;
        }
        return true;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
  }
}
