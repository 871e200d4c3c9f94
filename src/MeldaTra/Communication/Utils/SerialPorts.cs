/*
 * Finds which baud rates a serial port's driver reports as settable and maps that bitmask to a
 * list of rates. It opens the port and uses reflection to read the Windows COMMPROP dwSettableBaud
 * mask from private fields of the port's stream. It then closes the port and tests one bit per
 * rate.
 */
namespace MeldaTra.Communication.Utils
{
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Reflection;

    public class SerialPorts
    {
        public static void setTest(string portName)
        {
            var baudRate = 0;

            using (var serialPort = new System.IO.Ports.SerialPort(portName))
            {
                // Open throws if the port does not exist or is in use; the mask is read only while
                // the port is open.
                serialPort.Open();

                var bytesSerialPort = serialPort.BaseStream;
                // GetField returns null when the stream type has no field of this name, and the
                // following GetValue call then throws NullReferenceException.
                var commProp = bytesSerialPort.GetType().GetField("commProp", BindingFlags.Instance | BindingFlags.NonPublic);
                var win32CommProp = commProp.GetValue(bytesSerialPort);

                baudRate = (int)win32CommProp.GetType().GetField("dwSettableBaud", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(win32CommProp);
            }
            var bv = new System.Collections.Specialized.BitVector32(baudRate);
            List<int> baudRates = new List<int>();

            // Each bit stands for one rate, so a mask of 0x840 sets bits 0x40 and 0x800 and yields
            // 1200 and 9600.
            if ((baudRate & 0x00000001) > 0) baudRates.Add(75);
            if ((baudRate & 0x00000002) > 0) baudRates.Add(110);
            if ((baudRate & 0x00000008) > 0) baudRates.Add(150);
            if ((baudRate & 0x00000010) > 0) baudRates.Add(300);
            if ((baudRate & 0x00000020) > 0) baudRates.Add(600);
            if ((baudRate & 0x00000040) > 0) baudRates.Add(1200);
            if ((baudRate & 0x00000080) > 0) baudRates.Add(1800);
            if ((baudRate & 0x00000100) > 0) baudRates.Add(2400);
            if ((baudRate & 0x00000200) > 0) baudRates.Add(4800);
            if ((baudRate & 0x00000400) > 0) baudRates.Add(7200);
            if ((baudRate & 0x00000800) > 0) baudRates.Add(9600);
            if ((baudRate & 0x00001000) > 0) baudRates.Add(14400);
            if ((baudRate & 0x00002000) > 0) baudRates.Add(19200);
            if ((baudRate & 0x00004000) > 0) baudRates.Add(38400);
            if ((baudRate & 0x00008000) > 0) baudRates.Add(56000);
            // The three highest bits run opposite to the rate order: 0x10000 is 128000, 0x20000 is
            // 115200 and 0x40000 is 57600.
            if ((baudRate & 0x00040000) > 0) baudRates.Add(57600);
            if ((baudRate & 0x00020000) > 0) baudRates.Add(115200);
            if ((baudRate & 0x00010000) > 0) baudRates.Add(128000);
        }
    }
}
