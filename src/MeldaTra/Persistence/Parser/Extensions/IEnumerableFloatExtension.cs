/*
 * Encodes float sequences as hexadecimal text and back. Each value takes eight hex digits from the
 * float's raw 32-bit pattern, so values round-trip bit for bit.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace MeldaTra.Persistence.Parser.Extensions
{
    public static class IEnumerableFloatExtension
    {
        public static string PersistenceToHex(this IEnumerable<float> value)
        {
            StructFloatHexHelper helper = new StructFloatHexHelper();
            // Eight characters per float makes the builder's capacity exact.
            StringBuilder sb = new StringBuilder(Enumerable.Count(value) * 8);
            foreach (var flt in value)
            {
                helper.FloatValue = flt;
                sb.Append(helper.Hex);
            }
            return sb.ToString();
        }

        public static void InitializeValuesFromHex(this List<float> value, string hex)
        {
            StructFloatHexHelper helper = new StructFloatHexHelper();
            // Integer division ignores a trailing group shorter than eight characters. Parsed
            // values are appended after the list's existing contents.
            int count = hex.Length / 8;
            for (int i = 0; i < count; i++)
            {
                helper.Hex = hex.Substring(i * 8, 8);
                value.Add(helper.FloatValue);
            }
        }

        /// <summary>
        /// Float and int share offset 0, so writing FloatValue and reading IntValue gives the IEEE
        /// 754 bit pattern: 1.0f becomes "3f800000".
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct StructFloatHexHelper
        {
            [FieldOffset(0)]
            public float FloatValue;
            [FieldOffset(0)]
            private int IntValue;
            [FieldOffset(0)]
            private byte _b1;
            [FieldOffset(1)]
            private byte _b2;
            [FieldOffset(2)]
            private byte _b3;
            [FieldOffset(3)]
            private byte _b4;

            public string Hex
            {
                get
                {
                    return IntValue.ToString("x8");
                }
                set
                {
                    // HexNumber parsing accepts the full 32-bit range, so a pattern such as
                    // "bf800000" (-1.0f) comes back as a negative int with the same bits.
                    IntValue = int.Parse(value, NumberStyles.HexNumber);
                }
            }
        }
    }
}
