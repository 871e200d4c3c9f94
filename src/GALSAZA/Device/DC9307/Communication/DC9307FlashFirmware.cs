using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Protocol;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Attributes;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.UI.Forms;

namespace GALSAZA.Device.DC9307.Communication {
    [CBMService(typeof(IBCDDeviceFlashFileTool))]
    [CBDeviceToolMeta("{BD667F69-27BF-42EA-2027-57AD378E01AF}")]
    internal class DC9307FlashFirmware : CBCFServiceBase, IBCDDeviceFlashFileTool {
        #region IBCDDeviceFlashFileTool Members.

        /// <summary>
        /// Sends the firmware file to the device over a serial port chosen by the user, using
        /// XModem; returns false when the port dialog is cancelled or the transfer fails.
        /// </summary>
        public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash) {
            PortSelectionForm frm = new PortSelectionForm();
                frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK) return false;

            SerialPort port = frm.GetSelectedPort();
            // The whole file is read into memory; Convert.ToInt32 throws for files of 2 GB or
            // more.
            FileStream fs = new FileStream(fileToFlash, FileMode.Open, FileAccess.Read);		//File is loaded and sent to uController
            int size = Convert.ToInt32(fs.Length); // number of bytes to send
            byte[] data = new byte[size];
            fs.Read(data, 0, size);
            // Fixed 8N1 framing without handshake; the baud rate comes from the selected port.
            port.DataBits = 8;
            port.Parity = Parity.None;
            port.StopBits = StopBits.One;
            port.Handshake = Handshake.None;
            port.Open();
            
            int result;
            try {
                XModem xm = new XModem(port);
                // A negative transfer result means the transfer failed or was aborted.
                result = xm.XmodemTransmit(data, size);
            } finally {
                fs.Close();
                port.Close();
            }

            return result >= 0;
        }
        #endregion
    }
}
