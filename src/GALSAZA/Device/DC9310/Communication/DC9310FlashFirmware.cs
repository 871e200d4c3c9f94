namespace GALSAZA.Device.DC9310.Communication
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;

    using MeldaTra.Communication.Protocol;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Factory.Services;
    using MeldaTra.UI.Forms;
    using GALSAZA.Device.DC9310.Device;

    /// <summary>
    /// This flashes a firmware file over a serial port chosen by the operator, using XModem.
    /// </summary>
    internal class DC9310FlashFirmware : CBCFServiceBase, IBCDDeviceFlashFileTool
    {
        #region Public Methods and Operators

        /// <summary>
        /// Flash file.
        /// </summary>
        /// <param name="device">Device to be flashed.</param>
        /// <param name="devicePlugin">Device plugin.</param>
        /// <param name="fileToFlash">File to flash.</param>
        /// <returns>True if the file was transmitted.</returns>
        public bool FlashFile(IBCDDevice device, IBCDDevicePlugIn devicePlugin, string fileToFlash)
        {
            // If the operator cancels port selection, the method returns false before the file is
            // opened.
            var portChoser = new PortSelectionForm();
            portChoser.ShowDialog();
            if (portChoser.DialogResult != DialogResult.OK)
                return false;

            SerialPort serialPort = portChoser.GetSelectedPort();
        
            var figFileSteam = new FileStream(fileToFlash, FileMode.Open, FileAccess.Read);
            // Convert.ToInt32 throws OverflowException for a file longer than Int32.MaxValue
            // bytes.
            int figFileLong = Convert.ToInt32(figFileSteam.Length);
            var bufferFigFile = new byte[figFileLong];
            figFileSteam.Read(bufferFigFile, 0, figFileLong);

            // The frame format is set to 8 data bits, no parity, one stop bit and no handshake.
            // The baud rate stays as the selected port has it.
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            serialPort.Open();

            int result;
            try
            {
                var xmodem = new XModem(serialPort);
                // The whole image is handed over in one call with its length; a negative result means
                // the transfer failed or was aborted.
                result = xmodem.XmodemTransmit(bufferFigFile, figFileLong);
            }
            finally
            {
                figFileSteam.Close();
                serialPort.Close();
            }
          
            return result >= 0;
        }

        #endregion
    }
}
