using System.Collections.Generic;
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
            byte expected = (byte)(((byte)'0' ^ (byte)',' ^ (byte)'1' ^ (byte)',' ^ 0x03) | 0x80);
            Assert.Equal(expected, telegram.CalcBcc(true));
            Assert.Equal(0, new List<byte>().CalcBcc(1));
        }
    }
}
