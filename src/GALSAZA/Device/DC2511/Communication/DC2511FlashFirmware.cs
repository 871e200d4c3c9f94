/*
 * Flashes a firmware file to the device over a serial port. The user picks a port in a modal
 * dialog, the whole file is read into memory, the port is set up and opened, and the bytes go to
 * an XModem transfer. The stream and the port are closed in a finally block whether the transfer
 * returns or throws.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using MeldaTra.Communication.Protocol;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.UI.Forms;

namespace GALSAZA.Device.DC2511.Communication
{
    internal class DC2511FlashFirmware : CBCFServiceBase, IBCDDeviceFlashFileTool
    {
        #region Public Methods

        #region IBCDDeviceFlashFileTool Members

        public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash)
        {
            var portForm = new PortSelectionForm();
            portForm.ShowDialog();

            // Cancelling the dialog returns false before the file is opened or any port is
            // touched.
            if (portForm.DialogResult != DialogResult.OK)
                return false;
            SerialPort port = portForm.GetSelectedPort();

            FileStream _stream = new FileStream(fileToFlash, FileMode.Open, FileAccess.Read);
            int dataCount = Convert.ToInt32(_stream.Length);
            var dataBytes = new byte[dataCount];
            _stream.Read(dataBytes, 0, dataCount);

            // Only the framing is set here (8 data bits, no parity, one stop bit, no flow
            // control); the baud rate is whatever the selected port already carries.
            port.DataBits = 8;
            port.Parity = Parity.None;
            port.StopBits = StopBits.One;
            port.Handshake = Handshake.None;
            port.Open();

            int result;
            try
            {
                result = new XModem(port).XmodemTransmit(dataBytes, dataCount);
            }
            finally
            {
                _stream.Close();
                port.Close();
            }

            // A negative transfer result means the transfer failed or was aborted.
            return result >= 0;
        }

        #endregion

        #endregion Public Methods
    }
}
