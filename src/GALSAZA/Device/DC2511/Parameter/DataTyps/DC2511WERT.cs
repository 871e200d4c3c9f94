using System.Globalization;

namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    /// <summary>
    /// Result of one measuring channel in the WERT? 10 reply: "livecounter,errorcode,rac,rdc,ucell",
    /// e.g. "17,0,1.25,2.5,3.702". A value of 909090 marks a value that was not measured.
    /// </summary>
    public class DC2511WERT
    {
        /// <summary>
        /// Number of fields one channel takes in the WERT? 10 reply.
        /// </summary>
        public const int FieldCount = 5;

        public DC2511WERT()
        {
            ValueRac = 909090f;
            ValueRdc = 909090f;
            ValueVoltage = 909090f;
        }

        /// <summary>
        /// Counted up by the device with every new result of this channel.
        /// </summary>
        public int LiveCounter { get; set; }

        /// <summary>
        /// 0 = no error, else the device error code of the measurement.
        /// </summary>
        public uint ErrorCode { get; set; }

        public float ValueRac { get; set; }
        public float ValueRdc { get; set; }
        public float ValueVoltage { get; set; }

        public bool IsValid { get; protected set; }

        /// <summary>
        /// Reads the five channel fields starting at index start. Returns false, leaving IsValid
        /// false, when a field is missing or does not parse.
        /// </summary>
        public bool SetValues(string[] values, int start)
        {
            IsValid = false;
            if (values == null || values.Length < start + FieldCount)
            {
                return false;
            }
            int counter;
            uint errorCode;
            float rac, rdc, ucell;
            if (!int.TryParse(values[start].Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out counter) ||
                !uint.TryParse(values[start + 1].Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out errorCode) ||
                !float.TryParse(values[start + 2].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out rac) ||
                !float.TryParse(values[start + 3].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out rdc) ||
                !float.TryParse(values[start + 4].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out ucell))
            {
                return false;
            }
            LiveCounter = counter;
            ErrorCode = errorCode;
            ValueRac = rac;
            ValueRdc = rdc;
            ValueVoltage = ucell;
            IsValid = true;
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0},{1},{2},{3},{4}", LiveCounter.ToString(NumberFormatInfo.InvariantInfo),
                                                        ErrorCode.ToString(NumberFormatInfo.InvariantInfo),
                                                        ValueRac.ToString(NumberFormatInfo.InvariantInfo),
                                                        ValueRdc.ToString(NumberFormatInfo.InvariantInfo),
                                                        ValueVoltage.ToString(NumberFormatInfo.InvariantInfo));
        }
    }
}
