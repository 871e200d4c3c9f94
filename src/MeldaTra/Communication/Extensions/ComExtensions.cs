/*
 * Byte-list and string helpers for telegram handling: a block check character built by XOR-ing a
 * byte range, extraction of a byte range as text with or without zero bytes, joining of string
 * collections, and matching of one to three command identifier bytes at a position.
 */
using System.Collections.Generic;
using System.Text;

namespace MeldaTra.Communication.Extensions
{
    public static class ComExtensions
    {
        /// <summary>
        /// Skips byte 0. When sending, all remaining bytes are included; otherwise the last byte is
        /// left out. Example: [0x02, 0x41, 0x42] gives 0x41 ^ 0x42 = 0x03, which becomes 0x83 when
        /// sending; when not sending only 0x41 counts, giving 0xC1.
        /// </summary>
        public static byte CalcBcc(this List<byte> bytList, bool isSend)
        {
            return CalcBcc(bytList, 1, isSend ? bytList.Count : bytList.Count-1);
        }

        public static byte CalcBcc(this List<byte> bytList, int start)
        {
            return CalcBcc(bytList, start, bytList.Count);
        }

        public static byte CalcBcc(this List<byte> bytList, int start, int ende)
        {
            if(bytList == null)
                throw new System.NullReferenceException("bytList");

            byte bcc = 0;
            if (bytList.Count == 0)
                return bcc;

            for (int i = start; i < ende; i++)
            {
                bcc ^= bytList[i];
            }

            // The top bit is always set here, so a non-empty list never yields a value below 0x80,
            // even for an empty range. An empty list has already returned 0 without it.
            bcc |= 128;
            return bcc;
        }

        public static string Payload(this List<byte> bytList, int start, int len)
        {
            if (bytList == null || bytList.Count == 0)
                return string.Empty;

            if (bytList.Count < start)
            {
                throw new System.NotSupportedException("bytList.Count < Start");
            }

            if (bytList.Count < (start + len))
            {
                throw new System.NotSupportedException("bytList.Count < (Start + Len)");
            }

            var strBuilder = new StringBuilder();
            // Each byte becomes the char with the same code, 0 to 255, with no encoding applied.
            for (int i = start; i < (start + len); i++)
                strBuilder.Append((char)bytList[i]);

            return strBuilder.ToString();
        }

        public static string PayloadCleared(this List<byte> bytList, int start, int len)
        {
            if (bytList == null || bytList.Count == 0)
                return string.Empty;

            if (bytList.Count < start)
                throw new System.NotSupportedException("bytList.Count < Start");

            if (bytList.Count < (start + len))
                throw new System.NotSupportedException("bytList.Count < (Start + Len)");

            var strBuilder = new StringBuilder(bytList.Count);
            // Zero bytes are dropped, so [0x41, 0x00, 0x42] with start 0 and length 3 gives "AB".
            for (int i = start; i < (start + len); i++)
                if (bytList[i] > 0)
                    strBuilder.Append((char)bytList[i]);

            return strBuilder.ToString();
        }

        public static string Payload(this SortedList<int, string> sortedList)
        {
            if (sortedList == null || sortedList.Count == 0)
                return string.Empty;

            var strBuilder = new StringBuilder();
            foreach (string val in sortedList.Values)
            {
                strBuilder.Append(val);
            }

            return strBuilder.ToString();
        }

        public static string Payload(this string[] strArray, int start)
        {
            if (strArray == null || strArray.Length == 0)
                return string.Empty;

            if (strArray.Length < start)
                throw new System.NotSupportedException("strArray.Length < Start");


            var strBuilder = new StringBuilder();
            int len = strArray.Length;
            // Every element from start up to the next-to-last gets a trailing comma, then the last
            // is appended, so ["A","B","C"] with start 1 gives "B,C".
            for (int i = start; i < len - 1; i++)
            {
                strBuilder.AppendFormat("{0},", strArray[i]);
            }

            strBuilder.Append(strArray[len - 1]);

            return strBuilder.ToString();

        }

        public static bool CheckRunningCmdIdentifiers(this List<byte> bytList, int start, byte[] targetByts)
        {
            // Compares one to three bytes from start; any other target length throws
            // NotSupportedException. The non-short-circuit & evaluates every comparison.
            switch (targetByts.Length)
            {
                case 1:
                    return bytList[start] == targetByts[0];
                case 2:
                    return bytList[start] == targetByts[0] & bytList[start + 1] == targetByts[1];
                case 3:
                    return bytList[start] == targetByts[0] & bytList[start + 1] == targetByts[1] & bytList[start + 2] == targetByts[2];
                default:
                    throw new System.NotSupportedException("TargeByts.Len");

            }
        }

    }
}
