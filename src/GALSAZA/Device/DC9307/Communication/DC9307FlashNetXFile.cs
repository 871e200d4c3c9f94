/*
 * Sends a device data file to a connected device after the user confirms. GetDataToSend first
 * parses the file into a length, a check value and a list of 4-byte payloads. FlashFile then shows
 * a Yes/No dialog and opens the plug-in's protocol. Over that protocol it sends a header command,
 * then the payload list, then a closing command, in that order, and stops at the first failure.
 * While the data is sent, the protocol's block progress event bumps a counter field and lets the
 * UI process messages.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC9307.Converter;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.Communication
{
  class DC9307FlashNetXFile : CBCFServiceBase, IBCDDeviceFlashFileTool
  {
    /// <summary>
    /// Counts block progress events; it is only ever incremented, so the count carries over between
    /// FlashFile calls on the same instance.
    /// </summary>
    private int _cntSendBlocks;

    /// <summary>
    /// Returns true only after StartCommunication, NECL!, NECO! and NEPR! all succeed. It returns
    /// false if the user declines, the connection fails to start, or any send fails. Null arguments
    /// or a missing file throw before anything is read.
    /// </summary>
    public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash)
    {
      bool result = false;

      if (device == null)
        throw new NullReferenceException("IBCDDevice");
      if (devicePlugin == null)
        throw new NullReferenceException("IBCDDevicePlugIn");
      if (!File.Exists(fileToFlash))
        throw new FileNotFoundException(fileToFlash);

      // Processes pending UI messages before the file is read and the modal dialog is shown.
      Application.DoEvents();

      int iLen, iCrc;
      List<List<byte>> lstDataFieldbus;
      // The file is parsed before the user is asked, so a malformed file throws before any prompt
      // or connection.
      bool getDataToSend = GetDataToSend(fileToFlash, out iLen, out iCrc, out lstDataFieldbus);

      if (getDataToSend == false)
        return false;

      DialogResult dResult = MessageBox.Show(string.Format(Properties.Resources.UpdateFieldbusFirmwareStartMessage, "\n\n", "\n", "\n"), Properties.Resources.UpdateFieldbusFirmwareTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (dResult != DialogResult.Yes)
        return false;

      // The using block disposes the protocol on every exit, including the early returns below.
      using (IBCCCommunicationProtocol protocol = devicePlugin.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
      {
        // Subscribed before SendData so that progress during the block transfer reaches the
        // counter.
        protocol.BlockProgressEvent += new EventHandler<EventArgs>(ProtocolBlockProgressEvent);

        var commStarted = protocol.StartCommunication();

        if (commStarted != EBCCCommunicationErrors.None)
          return false;

        // The header carries the length and check value read from the file; a header length of 8
        // gives "NECL! 8,<crc>" followed by two payloads.
        var cmdSent = protocol.SendCommand(string.Format("NECL! {0},{1}", iLen, iCrc));

        if (cmdSent == false)
        {
          MessageBox.Show(string.Format("{0}: {1}", string.Format("NECL! {0},{1}", iLen, iCrc), protocol.ErrorCode), "Fehler NECL!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }
        var dataSend = protocol.SendData("NECO! ", lstDataFieldbus);

        if (dataSend == false)
        {
          MessageBox.Show(string.Format("{0}: {1}", "Fehler NECO!", protocol.ErrorCode), "Fehler NECO!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        cmdSent = protocol.SendCommand("NEPR!");

        if (cmdSent == false)
        {
          MessageBox.Show(string.Format("{0}: {1}", "Fehler NEPR!", protocol.ErrorCode), "Fehler NEPR!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        }

        // A new delegate for the same method and target compares equal, so this removes the
        // handler added above.
        protocol.BlockProgressEvent -= new EventHandler<EventArgs>(ProtocolBlockProgressEvent);

        result = true;
      }

      return result;
    }

    private void ProtocolBlockProgressEvent(object sender, EventArgs e)
    {
      Application.DoEvents();
      _cntSendBlocks++;
      Debug.WriteLine("BlockProgressEvent " + _cntSendBlocks);
    }

    /// <summary>
    /// Expects a 4-byte length and a 4-byte check value, read as little-endian Int32 by
    /// BinaryReader, followed by data read in 4-byte groups until at least iLen bytes are consumed.
    /// For iLen = 10, groups are read at offsets 0, 4 and 8, so 12 bytes become three payloads. A
    /// file shorter than that makes ReadByte throw.
    /// </summary>
    private bool GetDataToSend(string fileToFlash, out int iLen, out int iCrc, out List<List<byte>> lstDataToSend)
    {
      iLen = 0;
      iCrc = 0;
      lstDataToSend = new List<List<byte>>(100);

      try
      {
        byte[] readBytes = File.ReadAllBytes(fileToFlash);
        MemoryStream ms = new MemoryStream(readBytes);
        BinaryReader br = new BinaryReader(ms);

        iLen = br.ReadInt32();
        iCrc = br.ReadInt32();

        int numberOfReadBytes = 0;
        DC9307FloatValueConverter converter = new DC9307FloatValueConverter();

        while (iLen > numberOfReadBytes)
        {
          byte byte1 = br.ReadByte();
          byte byte2 = br.ReadByte();
          byte byte3 = br.ReadByte();
          byte byte4 = br.ReadByte();

          // The four bytes go to the converter in reverse of their file order.
          List<byte> bytePayload = converter.ConvertToDeviceByteList(byte4, byte3, byte2, byte1);
          lstDataToSend.Add(bytePayload);

          numberOfReadBytes = numberOfReadBytes + 4;
        }

        return true;
      }
      catch (Exception ex)
      {
        // Any read or conversion exception reaches the caller of FlashFile.
        throw ex;
      }
    }
  }
}
