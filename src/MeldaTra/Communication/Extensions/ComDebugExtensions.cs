/*
 * Turns communication bytes into readable text for debug output. Printable ASCII bytes appear as
 * their characters. The listed control bytes appear as their EBCCControlChars name in angle
 * brackets. Every other byte appears as its decimal value in angle brackets.
 */
using System.Text;
using System.Collections.Generic;

using MeldaTra.Communication.Enums;

namespace MeldaTra.Communication.Extensions
{
    public static class ComDebugExtensions
    {
        /// <summary>
        /// Byteliste in Stringrepräsentation
        /// </summary>
        /// <param name="bytList"></param>
        /// <returns></returns>
        public static string DebugString(this List<byte> bytList)
        {
            // A null list and an empty list both give an empty string, not an exception.
            if (bytList == null || bytList.Count == 0) return string.Empty;

            var bldr = new StringBuilder();

            // Each byte is decoded on its own, so a list of 0x41, 0x0D gives "A" followed by the
            // bracketed control name.
            for (int i = 0; i < bytList.Count; i++) bldr.Append(DecodeChar(bytList[i]));
            return bldr.ToString();
        }

        /// <summary>
        /// Decodierungsmethode
        /// </summary>
        /// <param name="chrs"></param>
        /// <returns></returns>
        public static string DecodeChar(this byte chrs)
        {
            switch (chrs)
            {
                case 0x00: //nul  null
                case 0x01: //soh
                case 0x02: //stx
                case 0x03: //etx
                case 0x04: //eot
                case 0x05: //enq
                case 0x06: //ack
                case 0x07: //bel
                case 0x0A: //lf
                case 0x0D: //cr
                case 0x15: //nak
                case 0x16: //syn
                    return $"<{(EBCCControlChars)chrs}>";
                default:
                    // Only 0x20 through 0x7E count as printable, so 0x41 gives "A", while 0x7F
                    // gives "<127>" and 0xC8 gives "<200>".
                    return chrs < 0x7F && chrs >= 0x20 ? ((char)chrs).ToString() : $"<{chrs}>";
            }
        }
    }
}
