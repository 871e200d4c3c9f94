/*
 * Sends a byte buffer to a receiver over an already open serial port using XMODEM. XmodemTransmit
 * first waits for the receiver's start byte, and that byte decides whether the block check is
 * CRC-16 or an 8-bit sum. It then sends 128-byte blocks one at a time, each until it is
 * acknowledged, and finally repeats EOT until that is acknowledged. ReadByte polls the port for
 * every reply, WriteByte and SendCancel write control bytes, and Crc16 computes the block check.
 * The only state kept between calls is the port, so each call runs a whole new transfer.
 */
using System;
using System.IO.Ports;
using System.Threading;
using MeldaTra.Utilities.Events;

namespace MeldaTra.Communication.Protocol
{
    /// <summary>
    /// XMODEM sender (128 byte blocks, CRC-16 or checksum, as the receiver asks) over an open
    /// serial port, used by the firmware flash tools of the device plug-ins.
    /// </summary>
    public class XModem
    {
        #region Constants

        private const byte SOH = 0x01;
        private const byte EOT = 0x04;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const byte CAN = 0x18;
        private const byte CTRLZ = 0x1A;
        private const byte CRCSTART = (byte)'C';

        private const int BLOCKSIZE = 128;
        /// <summary>
        /// Attempts per block; with the 10 s reply wait, one block can take about 250 s before the
        /// transfer gives up with -3.
        /// </summary>
        private const int MAXRETRANS = 25;
        private const int STARTTIMEOUT = 1000;
        private const int ACKTIMEOUT = 10000;

        #endregion

        /// <summary>
        /// The class never opens or closes the port and takes no lock, so nothing else should read
        /// or write it during a transfer.
        /// </summary>
        private readonly SerialPort _port;

        /// <summary>
        /// Progress of the transmission in percent.
        /// </summary>
        public event EventHandler<ECUEventArgs<int>> ProcessStep;

        public XModem(SerialPort port)
        {
            if (port == null) throw new ArgumentNullException(nameof(port));
            _port = port;
        }

        /// <summary>
        /// Sends length bytes of data.
        /// </summary>
        /// <returns>Number of bytes sent; -1 canceled by the receiver, -2 no sync, -3 too many
        /// retries, -4 end of transmission not acknowledged.</returns>
        public int XmodemTransmit(byte[] data, int length)
        {
            bool useCrc = false;
            byte packetNo = 1;
            int position = 0;

            // Wait for the receiver's start request ('C' = CRC, NAK = checksum)
            bool started = false;
            // Up to 16 waits of 2 s each, about 32 s in all; a timeout or any other byte just uses
            // up one try.
            for (int retry = 0; retry < 16 && !started; retry++)
            {
                int c = ReadByte(STARTTIMEOUT * 2);
                switch (c)
                {
                    case CRCSTART:
                        useCrc = true;
                        started = true;
                        break;
                    case NAK:
                        useCrc = false;
                        started = true;
                        break;
                    case CAN:
                        // A single CAN is ignored; only two in a row count as a cancel by the
                        // receiver, and that cancel is then acknowledged.
                        if (ReadByte(STARTTIMEOUT) == CAN)
                        {
                            WriteByte(ACK);
                            return -1;
                        }
                        break;
                }
            }
            if (!started)
            {
                SendCancel();
                return -2;
            }

            // Sized for the CRC form: 3 header bytes, 128 data bytes and 2 check bytes; the
            // checksum form sends one byte less from the same buffer.
            var packet = new byte[3 + BLOCKSIZE + 2];
            while (position < length)
            {
                packet[0] = SOH;
                packet[1] = packetNo;
                packet[2] = (byte)~packetNo;
                int count = Math.Min(BLOCKSIZE, length - position);
                Array.Copy(data, position, packet, 3, count);
                // A short last block is padded: for example, length 300 gives blocks with 128, 128
                // and 44 data bytes, the last followed by 84 padding bytes.
                for (int i = count; i < BLOCKSIZE; i++) packet[3 + i] = CTRLZ;

                int packetLength;
                if (useCrc)
                {
                    ushort crc = Crc16(packet, 3, BLOCKSIZE);
                    // The CRC goes out high byte first.
                    packet[3 + BLOCKSIZE] = (byte)(crc >> 8);
                    packet[3 + BLOCKSIZE + 1] = (byte)(crc & 0xFF);
                    packetLength = 3 + BLOCKSIZE + 2;
                }
                else
                {
                    byte sum = 0;
                    // Byte addition wraps, so the checksum is the sum modulo 256.
                    for (int i = 0; i < BLOCKSIZE; i++) sum += packet[3 + i];
                    packet[3 + BLOCKSIZE] = sum;
                    packetLength = 3 + BLOCKSIZE + 1;
                }

                bool acknowledged = false;
                for (int retry = 0; retry < MAXRETRANS && !acknowledged; retry++)
                {
                    _port.Write(packet, 0, packetLength);
                    // A NAK, a timeout or any other byte leads to the same packet being sent
                    // again.
                    int c = ReadByte(ACKTIMEOUT);
                    switch (c)
                    {
                        case ACK:
                            acknowledged = true;
                            break;
                        case CAN:
                            if (ReadByte(STARTTIMEOUT) == CAN)
                            {
                                WriteByte(ACK);
                                return -1;
                            }
                            break;
                    }
                }
                if (!acknowledged)
                {
                    SendCancel();
                    return -3;
                }

                // The byte wraps from 255 to 0, which keeps the block number modulo 256.
                packetNo++;
                position += BLOCKSIZE;
                // position passes length on the last block, so it is clamped first; for 300 bytes
                // the reported steps are 42, 85 and 100.
                OnProcessStep((int)(Math.Min(position, length) * 100L / Math.Max(length, 1)));
            }

            // End of transmission
            for (int retry = 0; retry < 10; retry++)
            {
                // EOT is tried up to 10 times with 2 s waits; if none is acknowledged, no cancel
                // is sent.
                WriteByte(EOT);
                if (ReadByte(STARTTIMEOUT * 2) == ACK)
                {
                    OnProcessStep(100);
                    return length;
                }
            }
            return -4;
        }

        private void OnProcessStep(int percent)
        {
            // Handlers run synchronously on the transmitting thread, so slow handlers delay the
            // next block.
            ProcessStep?.Invoke(this, new ECUEventArgs<int>(percent));
        }

        /// <summary>
        /// Reads one byte, -1 on timeout.
        /// </summary>
        private int ReadByte(int timeoutMs)
        {
            // Polls BytesToRead in 10 ms sleeps and counts only the sleep time; a timeout of 0
            // returns -1 at once when nothing is buffered.
            int waited = 0;
            while (_port.BytesToRead == 0)
            {
                if (waited >= timeoutMs) return -1;
                Thread.Sleep(10);
                waited += 10;
            }
            return _port.ReadByte();
        }

        private void WriteByte(byte value)
        {
            _port.Write(new[] { value }, 0, 1);
        }

        private void SendCancel()
        {
            _port.Write(new[] { CAN, CAN, CAN }, 0, 3);
        }

        /// <summary>
        /// CRC-16/XMODEM (polynomial 0x1021, start 0).
        /// </summary>
        private static ushort Crc16(byte[] buffer, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                // Each byte enters the high 8 bits and is shifted out most significant bit first;
                // for a block, the result is placed in packet bytes 131 and 132.
                crc ^= (ushort)(buffer[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc = (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
