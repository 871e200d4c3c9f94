/*
 * Decodes and encodes compressed envelope buffers made of comma-separated hex tokens. Each token
 * is a delta added to a running sum that starts at 0, and a token "M<count>*<delta>" stands for
 * the same delta repeated count times. The decoders turn the running sums into 16-bit, 32-bit or
 * 64-bit values, or into readings scaled as (sum - M) * K, with the float decoder rounding each
 * reading through DC9310FloatFormatter. The encoders go the other way: they undo the scale, take
 * differences between neighbouring raw values and fold runs of equal differences into M tokens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GALSAZA.Device.DC9310.Converter
{
    public class DC9310EnvelopeConverter
    {
        #region public converter methods

        /// <summary>
        /// Turns a compressed buffer into scaled readings. Example with M = 0 and K = 1:
        /// "A,M3*2,-5" gives sums 10, 12, 14, 16, 11. A token that does not parse adds 0, because
        /// TryParse leaves val at 0. M tokens must contain "*", otherwise subArr[1] throws. When
        /// res4Digits is true, FormatValueFltFull4Signs (one more decimal per band) is used instead
        /// of FormatValueFlt.
        /// </summary>
        public static List<float> ComprHexBufIntoKmSngArray(string buffer, float M, float K, bool res4Digits)
        {
            List<float> list = new List<float>();

            // The running raw value is kept as Int16, so a hex delta such as FFFB, which Int16 hex
            // parsing reads as -5, steps the sum down.
            Int16 store = 0;
            int counter = 0;
            Int16 val;

            bool invers = false;

            string[] detailArr = buffer.ToString().Split(',');
            // An empty buffer yields an empty list; a single value yields one.
            if (buffer.Length > 0)
            {
                for (int loop1 = 0; loop1 < detailArr.Length; loop1++)
                {
                    if (detailArr[loop1].StartsWith("M"))
                    {
                        detailArr[loop1] = detailArr[loop1].Replace("M", "");
                        string[] subArr = detailArr[loop1].Split('*');

                        // The count after "M" is hex too, so "M10*2" repeats the delta 16 times; a
                        // count that fails to parse is 0 and the token adds nothing.
                        int.TryParse(subArr[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out counter);
                        invers = subArr[1].Contains("-");
                        if (invers)
                            subArr[1] = subArr[1].Replace("-", "");

                        for (int loop2 = 0; loop2 < counter; loop2++)
                        {
                            bool ret = Int16.TryParse(subArr[1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                            // Each repetition adds the delta once more and emits a reading, so
                            // M3*2 moves the sum by 6 in three steps.
                            store = CastFloatToShort(store + (invers ? -val : val));
                            float value = ((float) store - M)* K;
                            value = (float) (store - M) * K;

                            if (!res4Digits)
                                value = DC9310FloatFormatter.FormatValueFlt(value);
                            else
                                value = DC9310FloatFormatter.FormatValueFltFull4Signs(value);
                            list.Add(value);
                        }
                    }
                    else
                    {
                        // Hex parsing accepts no sign, so "-" anywhere in a plain token marks its
                        // delta as negative and is stripped before parsing.
                        invers = detailArr[loop1].Contains("-");
                        if (invers)
                            detailArr[loop1] = detailArr[loop1].Replace("-", "");

                        bool ret = Int16.TryParse(detailArr[loop1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);

                        store = CastFloatToShort(store + (invers ? -val : val));
                        float value = ((float)store - M) * K;
                        value = (float)(store - M) * K;
                        if(!res4Digits)
                            value = DC9310FloatFormatter.FormatValueFlt(value);
                        else
                            value = DC9310FloatFormatter.FormatValueFltFull4Signs(value);
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same decoding without scaling, formatting or "-" handling: negative deltas come only as
        /// 16-bit two's complement hex, so "A,FFFE" gives 10, 8. Sums pass through CastFloatToShort
        /// and are widened to int in the list.
        /// </summary>
        public static List<int> ComprHexBufIntoIntArray(string buffer)
        {
            List<int> list = new List<int>();

            Int16 store = 0;
            int counter = 0;
            Int16 val;

            string[] detailArr = buffer.ToString().Split(',');
            if (buffer.Length > 0)
            {
                for (int loop1 = 0; loop1 < detailArr.Length; loop1++)
                {
                    if (detailArr[loop1].StartsWith("M"))
                    {
                        detailArr[loop1] = detailArr[loop1].Replace("M", "");
                        string[] subArr = detailArr[loop1].Split('*');

                        bool ret = int.TryParse(subArr[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out counter);

                        for (int loop2 = 0; loop2 < counter; loop2++)
                        {
                            ret = Int16.TryParse(subArr[1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                            store = CastFloatToShort(store + val);
                            list.Add(store);
                        }
                    }
                    else
                    {
                        bool ret = Int16.TryParse(detailArr[loop1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                        store = CastFloatToShort(store + val);
                        list.Add(store);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same token format, read with 32-bit deltas and a 32-bit running sum, so "FFFFFFFF" is
        /// read by int hex parsing as -1; each sum is widened to Int64 when added.
        /// </summary>
        public static List<Int64> ComprHexBufIntoLngArray(string buffer)
        {
            List<Int64> list = new List<Int64>();

            int store = 0;
            int counter = 0; 

            int val;

            string[] detailArr = buffer.ToString().Split(',');
            if (buffer.Length > 0)
            {
                for (int loop1 = 0; loop1 < detailArr.Length; loop1++)
                {
                    if (detailArr[loop1].StartsWith("M"))
                    {
                        detailArr[loop1] = detailArr[loop1].Replace("M", "");
                        string[] subArr = detailArr[loop1].Split('*');

                        bool ret = int.TryParse(subArr[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out counter);

                        for (int loop2 = 0; loop2 < counter; loop2++)
                        {
                            ret = int.TryParse(subArr[1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                            store = store + val;
                            list.Add(store);
                        }
                    }
                    else
                    {
                        bool ret = int.TryParse(detailArr[loop1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                        store = store + val;
                        list.Add(store);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Inverse of ComprHexBufIntoKmSngArray: each reading becomes the raw value reading / K + M
        /// rounded to Int16, and the buffer holds uppercase hex differences to the previous raw
        /// value. Negative differences are written as 16-bit two's complement (-5 becomes FFFB).
        /// Example with M = 0, K = 1: [10, 12, 14, 16, 11] gives deltas 10, 2, 2, 2, -5 and the
        /// buffer "A,M3*2,FFFB". An empty list gives "".
        /// </summary>
        public static string KmSngArrayIntoComprHexBuf(List<float> list, float M, float K)
        {
            string buffer = "";
            List<Int16> ndbyte = new List<Int16>();
            Int16 prev = 0;

            if (list.Count < 1)
                return "";

            for (int loop1 = 0; loop1 < list.Count; loop1++)
            {
                // prev holds the rounded raw value of the previous reading, and the difference to
                // it is rounded again.
                ndbyte.Add(CastFloatToShort((float)(((float)list[loop1]) / K + M) - prev));
                prev = CastFloatToShort((float)(((float)list[loop1]) / K + M));
            }
            int counter = 0;
            for (int loop1 = 0; loop1 < list.Count; loop1++)
            {
                // A run is counted while the next delta equals the current one; index 0 is never
                // merged and the last index can only close a run. For deltas 10, 2, 2, 2, -5 the
                // counter reaches 2 at index 2, and index 3 writes M3*2, using counter + 1 because
                // the closing element also belongs to the run.
                if (loop1 > 0 && loop1 < list.Count - 1 && (ndbyte[loop1 + 1] == ndbyte[loop1]))
                {
                    counter++;
                }
                else
                {
                    if (counter > 0)
                    {
                        buffer += string.Format("M{0}*{1},", (counter + 1).ToString("X"), ndbyte[loop1].ToString("X"));
                        counter = 0;
                    }
                    else
                        buffer += string.Format("{0},", ndbyte[loop1].ToString("X"));
                }
            }

            // Drops the trailing comma; the buffer is not empty here because the list has at least
            // one element.
            buffer = buffer.Remove(buffer.Length - 1, 1);
            return buffer;
        }

        /// <summary>
        /// Decodes the same token format with unsigned 64-bit deltas and sum, and scales without
        /// the formatter; a "-" token fails to parse and adds 0.
        /// </summary>
        public static List<double> ComprHexBufIntoKmDblArray(string buffer, float M, float K)
        {
            List<double> list = new List<double>();

            UInt64 store = 0;
            int counter = 0;
            UInt64 val;
            string[] detailArr = buffer.ToString().Split(',');
            if (buffer.Length > 0)
            {
                for (int loop1 = 0; loop1 < detailArr.Length; loop1++)
                {
                    if (detailArr[loop1].StartsWith("M"))
                    {
                        detailArr[loop1] = detailArr[loop1].Replace("M", "");
                        string[] subArr = detailArr[loop1].Split('*');

                        bool ret = int.TryParse(subArr[0], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out counter);

                        for (int loop2 = 0; loop2 < counter; loop2++)
                        {
                            ret = UInt64.TryParse(subArr[1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                            store += val;
                            double value = ((float) store - M) * K;
                            list.Add(value);
                        }
                    }
                    else
                    {
                        bool ret = UInt64.TryParse(detailArr[loop1], NumberStyles.HexNumber, CultureInfo.CurrentCulture, out val);
                        store += val;
                        double value = ((float) store - M) * K;
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Encodes like KmSngArrayIntoComprHexBuf with 64-bit differences, but the long cast cuts
        /// the raw value toward zero instead of rounding it: 12.9 with K = 1, M = 0 becomes 12.
        /// </summary>
        public static string KmDblArrayIntoComprHexBuf(List<double> list, float M, float K)
        {
            string buffer = "";
            List<long> ndbyte = new List<long>();
            long prev = 0;

            if (list.Count < 1)
                return "";

            for (int loop1 = 0; loop1 < list.Count; loop1++)
            {
                ndbyte.Add((long)((double)(((double)list[loop1]) / K + M)) - prev);
                prev = (long)((double)(((double)list[loop1]) / K + M));
            }
            int counter = 0;
            for (int loop1 = 0; loop1 < list.Count; loop1++)
            {
                if (loop1 > 0 && loop1 < list.Count - 1 && (ndbyte[loop1 + 1] == ndbyte[loop1]))
                {
                    counter++;
                }
                else
                {
                    if (counter > 0)
                    {
                        buffer += string.Format("M{0}*{1},", (counter + 1).ToString("X"), ndbyte[loop1].ToString("X"));
                        counter = 0;
                    }
                    else
                        buffer += string.Format("{0},", ndbyte[loop1].ToString("X"));
                }
            }

            buffer = buffer.Remove(buffer.Length - 1, 1);
            return buffer;
        }

        #endregion public converter methods

        #region private statics

        /// <summary>
        /// Rounds half away from zero before narrowing: 2.5 becomes 3, -2.5 becomes -3, 2.4 becomes
        /// 2.
        /// </summary>
        private static Int16 CastFloatToShort(float val)
        {
            if (val >= 0.0f)
            {
                return (Int16)(val + 0.5);
            }
            else
            {
                return (Int16)(val - 0.5);
            }
        }

        #endregion
    }
}
