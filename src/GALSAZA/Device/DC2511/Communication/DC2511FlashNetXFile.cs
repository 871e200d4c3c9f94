/*
 * Flashes a firmware file to a device and reports each outcome in a message box. The file's header
 * gives a length and a checksum, and the payload after it is read in four-byte groups and
 * converted for the device. After the user confirms, the device's protocol is opened and commands
 * go out in a fixed order: an optional WEIT!, then NECL! with the length and checksum, then the
 * NECO! data blocks, then NEPR!. The first failing step shows an error and stops the sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using GALSAZA.Device.DC2511.Converter;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.Communication
{
    internal class DC2511FlashNetXFile : CBCFServiceBase, IBCDDeviceFlashFileTool
    {
        /// <summary>
        /// Counts the block progress events the protocol raises while data is being sent.
        /// </summary>
        private int _cntSendBlocks;

        /// <summary>
        /// Returns true only when every protocol step succeeds. It returns false if the user
        /// declines or a step fails, and throws if an argument is null or the file is missing.
        /// </summary>
        public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash)
        {
            var bRetVal = false;
            int iLen;
            int iCrc;
            List<List<byte>> lstDataToSend;

            if (device == null)
            {
                throw new NullReferenceException("IBCDDevice");
            }
            if (devicePlugin == null)
            {
                throw new NullReferenceException("IBCDDevicePlugIn");
            }
            if (!File.Exists(fileToFlash))
            {
                throw new FileNotFoundException(fileToFlash);
            }
            // Lets the UI process pending messages before the file is read.
            Application.DoEvents();
            if (!GetDataToSend(fileToFlash, out iLen, out iCrc, out lstDataToSend))
            {
                MessageBox.Show("Error: <GetDataToSend>", Resources.UpdateFieldbusFirmwareTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            // The three newline arguments fill the line-break placeholders in the resource string.
            if (
                MessageBox.Show(
                    String.Format(Resources.UpdateFieldbusFirmwareStartMessage, "\n\n", "\n", "\n"),
                    Resources.UpdateFieldbusFirmwareTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                DialogResult.Yes)
            {
                return false;
            }
            // The protocol is disposed when the using block ends, on early returns as well.
            using (var protocol = devicePlugin.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {

                // The handler is attached before communication starts, so it catches progress from
                // every later send.
                protocol.BlockProgressEvent += ProtocolBlockProgressEvent;

                if (protocol.StartCommunication() != MeldaTra.Communication.Enums.EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("Error: {0}",protocol.ErrorCode),
                        "Error <StartCommunication>", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //Ignore internal Error State from NetX-Bootloader
                if (AppContext.ApplicationSettings.IsService && ((CBD2511Device)device).IsBlackbox && ((CBD2511Device)device).DESTDeviceState > 0)
                {
                    if (!protocol.SendCommand("WEIT!"))
                    { 
                        MessageBox.Show("Error while ignoring internal Error State!",
                            "Error ignore internal Error State!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // Sends the header values before any data, for example "NECL! 1024,12345".
                if (!protocol.SendCommand(String.Format("NECL! {0},{1}", iLen, iCrc)))
                {
                    MessageBox.Show(String.Format("{0}: {1}", String.Format("NECL! {0},{1}", iLen, iCrc),protocol.ErrorCode),
                       "Fehler NECL!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Each inner list is one converted four-byte group from the file.
                if (!protocol.SendData("NECO! ", lstDataToSend))
                {
                    MessageBox.Show(String.Format("{0}: {1}", "Fehler NECO!", protocol.ErrorCode),
                        "Fehler NECO!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!protocol.SendCommand("NEPR!"))
                {
                    MessageBox.Show(String.Format("{0}: {1}", "Fehler NEPR!", protocol.ErrorCode),
                        "Fehler NEPR!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                protocol.BlockProgressEvent -= ProtocolBlockProgressEvent;
                bRetVal = true;
            }
            return bRetVal;
        }

        private void ProtocolBlockProgressEvent(object sender, EventArgs e)
        {
            Application.DoEvents();
            _cntSendBlocks++;
        }

        /// <summary>
        /// File layout is a little-endian Int32 length, then an Int32 checksum, then the payload.
        /// The loop reads four bytes per pass while i &lt; iLen, so a length of 10 reads three
        /// groups (12 bytes). A length of zero or less yields an empty list.
        /// </summary>
        private bool GetDataToSend(string fileToFlash, out int iLen, out int iCrc,
            out List<List<byte>> lstDataToSend)
        {
            iLen = 0;
            iCrc = 0;
            lstDataToSend = new List<List<byte>>(100);

            try
            {
                var memstream = new MemoryStream(File.ReadAllBytes(fileToFlash));
                var br = new BinaryReader(memstream);

                iLen = br.ReadInt32();
                iCrc = br.ReadInt32();

                int i = 0;
                var conv = new DC2511FloatValueConverter();
                while (iLen > i)
                {
                    // Bytes are read in file order b, a, r, g and passed to the converter reversed
                    // as g, r, a, b.
                    var b = br.ReadByte();
                    var a = br.ReadByte();
                    var r = br.ReadByte();
                    var g = br.ReadByte();
                    var d = conv.ConvertToDeviceByteList(g, r, a, b);
                    lstDataToSend.Add(d);

                    i += 4;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Read errors, such as end of stream on a short file, propagate to FlashFile's
                // caller instead of producing a false result.
                throw ex;
            }
        }
    }
}
