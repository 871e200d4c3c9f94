/*
 * Converts a WERT? 10 measurement reply to and from comma-separated text through Persistable. The
 * getter writes the clock fields, the temperature and each channel's own text. The setter checks
 * the field count and parses the clock and temperature. It then passes the same field array to
 * each channel's SetValues at that channel's offset and combines the results into IsValid.
 */
using MeldaTra.Persistence.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    /// <summary>
    /// Reply of WERT? 10: the time of the measurement in the form the device clock is set with
    /// (TIDA!: day,month,yy,hour,minute,second,hundredths), the temperature in °C and the results
    /// of the five channels (see DC2511WERT), all separated by commas:
    /// "dd,mm,yy,hh,mm,ss,cc,temperature,ch1 (5 fields),...,ch5 (5 fields)" = 33 fields.
    /// A temperature of 909090 marks an invalid temperature.
    /// </summary>
    public class DC2511WERT10 : IBCPPersistable
    {
        private const int DateFieldCount = 7;
        private const int ChannelStart = DateFieldCount + 1;

        /// <summary>
        /// Starts from the invalid-temperature marker and empty channel objects, so Persistable can
        /// be read before any reply has been assigned.
        /// </summary>
        public DC2511WERT10()
        {
            Datetime = DateTime.MinValue;
            Temperature = 909090f;
            Wert1 = new DC2511WERT();
            Wert2 = new DC2511WERT();
            Wert3 = new DC2511WERT();
            Wert4 = new DC2511WERT();
            Wert5 = new DC2511WERT();
        }

        public DateTime Datetime { get; set; }
        public float Temperature { get; set; }

        public DC2511WERT Wert1 { get; set; }
        public DC2511WERT Wert2 { get; set; }
        public DC2511WERT Wert3 { get; set; }
        public DC2511WERT Wert4 { get; set; }
        public DC2511WERT Wert5 { get; set; }

        public string Persistable
        {
            get
            {
                // The year and milliseconds are reduced to the reply's form: 2024 gives "24", and
                // 987 ms gives "98" hundredths. The channel objects are written through their own
                // ToString.
                return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                    Datetime.Day.ToString("00"), Datetime.Month.ToString("00"), (Datetime.Year % 100).ToString("00"),
                    Datetime.Hour.ToString("00"), Datetime.Minute.ToString("00"), Datetime.Second.ToString("00"), (Datetime.Millisecond / 10).ToString("00"),
                    Temperature.ToString(NumberFormatInfo.InvariantInfo),
                    Wert1, Wert2, Wert3, Wert4, Wert5);
            }
            set
            {
                IsValid = false;
                try
                {
                    string[] values = value.Split(',');
                    // Channel n starts at ChannelStart + (n - 1) * FieldCount. With five fields
                    // per channel, this needs at least 33 fields, and channel 3 starts at index
                    // 18. A shorter text throws, the catch swallows the exception and IsValid
                    // stays false.
                    if (values.Length < ChannelStart + 5 * DC2511WERT.FieldCount)
                    {
                        throw new NotSupportedException(string.Format("DC2511WERT10 Set Persistable={0}", value));
                    }
                    int[] date = new int[DateFieldCount];
                    for (int i = 0; i < DateFieldCount; i++)
                    {
                        if (!int.TryParse(values[i].Trim(), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out date[i]))
                        {
                            return;
                        }
                    }
                    float temperature;
                    if (!float.TryParse(values[DateFieldCount].Trim(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out temperature))
                    {
                        return;
                    }
                    // The year is sent with two digits and counts from 2000, as with TIDA!.
                    Datetime = new DateTime(2000 + date[2], date[1], date[0], date[3], date[4], date[5], date[6] * 10);
                    Temperature = temperature;

                    // The clock and temperature are already stored at this point, so a failing
                    // channel leaves them updated while IsValid is false. The non-short-circuit &=
                    // makes every channel attempt its parse even after one fails.
                    bool valid = Wert1.SetValues(values, ChannelStart);
                    valid &= Wert2.SetValues(values, ChannelStart + DC2511WERT.FieldCount);
                    valid &= Wert3.SetValues(values, ChannelStart + 2 * DC2511WERT.FieldCount);
                    valid &= Wert4.SetValues(values, ChannelStart + 3 * DC2511WERT.FieldCount);
                    valid &= Wert5.SetValues(values, ChannelStart + 4 * DC2511WERT.FieldCount);
                    IsValid = valid;
                }
                catch
                {
                }
            }
        }

        public bool IsValid { get; protected set; }
    }
}
