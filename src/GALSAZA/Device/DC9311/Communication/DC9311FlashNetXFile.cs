/*
 * Sends the contents of a file to a DC9311 device block by block, through a fixed protocol command
 * sequence, once the user confirms. FlashFile checks its arguments and has GetDataToSend split the
 * file into converted four-byte blocks; it also reads the length and CRC from the file's header.
 * It then opens a protocol and sends NECL! with that length and CRC, then the blocks under NECO!,
 * and finally NEPR!. A failed protocol step shows a message box and returns false, so a command is
 * sent only after the ones before it succeed. ProtocolBlockProgressEvent is attached during the
 * transfer and pumps the UI message loop once per block.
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
using GALSAZA.Device.DC9311.Converter;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.Communication
{
    internal class DC9311FlashNetXFile : CBCFServiceBase, IBCDDeviceFlashFileTool
    {
        /// <summary>
        /// Counts the progress events received; nothing resets it, so it keeps counting across
        /// FlashFile calls on the same instance.
        /// </summary>
        private int _cntSendBlocks;


        /// <summary>
        /// Returns true only when every protocol command succeeds. Bad arguments throw instead of
        /// returning false, and a declined confirmation returns false before anything is sent to
        /// the device.
        /// </summary>
        public Boolean FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, String fileToFlash)
        {
            Boolean success = false;

            if (device == null)
                throw new NullReferenceException("IBCDDevice");

            if (devicePlugin == null)
                throw new NullReferenceException("IBCDDevicePlugIn");

            if (!File.Exists(fileToFlash))
                throw new FileNotFoundException(fileToFlash);


            // Lets pending window messages run before the file read and the dialogs that block.
            Application.DoEvents();

            int length;
            int crc;
            List<List<Byte>> dataToSend;

            // The file is read and converted before the user is asked, so a file that cannot be
            // read throws before any dialog or device contact.
            Boolean readFileResult = GetDataToSend(fileToFlash, out length, out crc, out dataToSend);
            if (!readFileResult)
            {
                DialogResult result = MessageBox.Show("Error: <GetDataToSend>", Resources.UpdateFieldbusFirmwareTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            DialogResult rstmsgBox =
                MessageBox.Show(
                    string.Format(Resources.UpdateFieldbusFirmwareStartMessage, "\n\n", "\n", "\n")
                    , Resources.UpdateFieldbusFirmwareTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rstmsgBox != DialogResult.Yes)
                return false;


            // The protocol is disposed at the end of the using block, on each early return as
            // well. The device must derive from CBCDDeviceBase or this cast throws.
            using (IBCCCommunicationProtocol protocol = devicePlugin.GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {

                // Each block sent by SendData raises this event, which drives
                // ProtocolBlockProgressEvent.
                protocol.BlockProgressEvent += ProtocolBlockProgressEvent;
                EBCCCommunicationErrors startComErrors = protocol.StartCommunication();
                if (startComErrors != EBCCCommunicationErrors.None)
                {
                    MessageBox.Show(string.Format("Error: {0}", protocol.ErrorCode), "Error <StartCommunication>", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // WEIT! is sent before the transfer only in service mode, for a blackbox device
                // whose DESTDeviceState is above zero, and a failure there aborts the sequence. In
                // service mode the device must be a CBD9311Device or the cast throws.
                if (AppContext.ApplicationSettings.IsService)
                {
                    if (((CBD9311Device)device).IsBlackbox)
                    {
                        if (((CBD9311Device)device).DESTDeviceState > 0)
                        {
                            Boolean activateCMD = protocol.SendCommand("WEIT!");
                            if (!activateCMD)
                            {
                                MessageBox.Show("Error while ignoring internal Error State!", "Error ignore internal Error State!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }


                // Length and CRC come straight from the file header; for example, length 1024 and
                // CRC 5 give the command "NECL! 1024,5".
                Boolean celarCMD = protocol.SendCommand(string.Format("NECL! {0},{1}", length, crc));
                if (!celarCMD)
                {
                    MessageBox.Show(string.Format("{0}: {1}", string.Format("NECL! {0},{1}", length, crc), protocol.ErrorCode), "Fehler NECL!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Sends the block list under the NECO! prefix, one inner list per four-byte group
                // of the file body.
                Boolean executeCMD = protocol.SendData("NECO! ", dataToSend);
                if (!executeCMD)
                {
                    MessageBox.Show(string.Format("{0}: {1}", "Fehler NECO!", protocol.ErrorCode), "Fehler NECO!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                Boolean verifyCMD = protocol.SendCommand("NEPR!");
                if (!verifyCMD)
                {
                    MessageBox.Show(string.Format("{0}: {1}", "Fehler NEPR!", protocol.ErrorCode), "Fehler NEPR!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Reached only when NECL!, NECO! and NEPR! have all succeeded.
                protocol.BlockProgressEvent -= ProtocolBlockProgressEvent;
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Keeps the UI responsive during a long transfer by processing window messages for each
        /// block.
        /// </summary>
        private void ProtocolBlockProgressEvent(object sender, EventArgs e)
        {
            Application.DoEvents();
            _cntSendBlocks += 1;
            Debug.WriteLine("BlockProgressEvent " + _cntSendBlocks);
        }


        /// <summary>
        /// The header is two little-endian Int32 values read by BinaryReader: the byte length, then
        /// the CRC. The body is consumed in four-byte groups while the running count is below the
        /// length, so a length of 10 reads three groups (12 bytes) and yields three lists. A file
        /// shorter than that makes ReadByte throw EndOfStreamException.
        /// </summary>
        private Boolean GetDataToSend(String fileToFlash, out int iLen, out int iCrc, out List<List<byte>> lstDataToSend)
        {
            iLen = 0;
            iCrc = 0;
            // This is only the initial capacity; the list grows as more groups are added.
            lstDataToSend = new List<List<byte>>(100);

            try
            {
                // Read the entire file into a byte array.
                byte[] src = File.ReadAllBytes(fileToFlash);
                MemoryStream stream = new MemoryStream(src);
                BinaryReader bReader = new BinaryReader(stream);

                iLen = bReader.ReadInt32();
                iCrc = bReader.ReadInt32();

                int count = 0;
                DC9311FloatValueConverter floatValueConverter = new DC9311FloatValueConverter();

                while (iLen > count)
                {
                    // Read 4 Bytes					
                    byte piece1 = bReader.ReadByte();
                    byte piece2 = bReader.ReadByte();
                    byte piece3 = bReader.ReadByte();
                    byte piece4 = bReader.ReadByte();

                    // The four bytes go to the converter in the reverse of the order they were
                    // read from the file.
                    List<byte> dataToSend = floatValueConverter.ConvertToDeviceByteList(piece4, piece3, piece2, piece1);
                    lstDataToSend.Add(dataToSend);

                    count = count + 4;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every exception reaches the caller, so this method either returns true or
                // throws.
                throw ex;
            }
        }

    }
}
