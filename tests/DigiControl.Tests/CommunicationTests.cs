/*
 * Tests the communication extension helpers on hand-built telegrams. The checksum is the XOR of
 * the bytes after STX with bit 7 set. The payload is cut out between STX and ETX, and the command
 * id is checked at a given index. Payload fragments are joined in sequence order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MeldaTra.Communication.Extensions;
using Xunit;

namespace DigiControl.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void CalcBccIsXorFromStartWithTopBitSet()
        {
            // STX '0' ',' '1' ',' ETX: the checksum covers everything after STX up to and with ETX.
            var telegram = new List<byte> { 0x02, (byte)'0', (byte)',', (byte)'1', (byte)',', 0x03 };
            // Worked: the five bytes after STX, the ETX included, are XORed and then bit 7 is set;
            // STX is left out.
            byte expected = (byte)(((byte)'0' ^ (byte)',' ^ (byte)'1' ^ (byte)',' ^ 0x03) | 0x80);
            Assert.Equal(expected, telegram.CalcBcc(true));
            // An empty list gives a checksum of 0.
            Assert.Equal(0, new List<byte>().CalcBcc(1));
        }

        [Fact]
        public void ReceivedReplyIsCheckedAndSplitAsTheUdpTelegramsDo()
        {
            // reply "STX c,id,err,seq,payload NUL LF ETX BCC" as DCxxxxTelegramUdp.AddAndCheckRecieve reads it
            var reply = new List<byte> { 0x02 };
            reply.AddRange(Encoding.ASCII.GetBytes("0,7,0,0,123,4"));
            reply.AddRange(new byte[] { 0x00, 0x0A, 0x03 });
            // The checksum is appended, so from here on the last byte is the checksum;
            // CalcBcc(false) leaves it out and recomputes over the rest.
            reply.Add(reply.CalcBcc(true));
            Assert.Equal(reply.Last(), reply.CalcBcc(false));
            // Flipping one bit of the text changes the XOR, so the stored checksum no longer
            // matches; the next XOR puts the byte back.
            reply[5] ^= 1;
            Assert.NotEqual(reply.Last(), reply.CalcBcc(false));
            reply[5] ^= 1;

            int etx = reply.IndexOf(0x03);
            // The text sits at 1..13, NUL at 14, LF at 15 and ETX at 16, so etx - 2 = 14 reaches
            // the NUL but stops before the LF.
            string data = reply.PayloadCleared(1, etx - 2);
            Assert.Equal("0,7,0,0,123,4", data);
            Assert.True(reply.CheckRunningCmdIdentifiers(3, new[] { (byte)'7' }));
            // Index 3 holds '7', but index 4 holds ',' and not '1', so the two-byte id fails.
            Assert.False(reply.CheckRunningCmdIdentifiers(3, new[] { (byte)'7', (byte)'1' }));

            // fragments are joined in sequence order, each without its four header fields
            var fragments = new SortedList<int, string> { { 1, "56" }, { 0, data.Split(',').Payload(4) } };
            // Payload(4) drops "0,7,0,0" to leave "123,4"; the sorted keys put fragment 0 before
            // fragment 1, giving "123,4" + "56".
            Assert.Equal("123,456", fragments.Payload());
            // A range that does not fit the telegram throws instead of returning a shorter text.
            Assert.Throws<NotSupportedException>(() => reply.PayloadCleared(etx, 5));
        }
    }
}
