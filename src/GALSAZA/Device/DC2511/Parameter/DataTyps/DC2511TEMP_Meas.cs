/*
 * Holds a temperature measurement record and converts it to and from a comma-separated string. The
 * getter writes the enabled flag, the temperature in invariant format and the counter. The setter
 * reads them back in the same order and sets IsValid only when all three parse.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    public class DC2511TEMP_Meas : IBCPPersistable
    {
        public int MeasurementEnabled { get; set; }
        public float MeasuredTemperature { get; set; }
        public int Counter { get; set; }

        public string Persistable
        {
            get { return $"{this.MeasurementEnabled},{this.MeasuredTemperature.ToString(System.Globalization.NumberFormatInfo.InvariantInfo)},{this.Counter}"; }
            set
            {
                // IsValid is cleared first, so any early return or caught exception leaves it
                // false; fields parsed before the failure keep their new values.
                IsValid = false;
                try
                {
                    var ss = value.Split(',');
                    // Inputs with more than three fields are accepted and the extra fields are
                    // ignored.
                    if (ss.Length < 3)
                        throw new System.NotSupportedException(string.Format("DC2511TEMP Set Persistable={0}", value));
                    int iOut = 0;
                    float fOut = 0;
                    if (int.TryParse(ss[0], out iOut))
                        MeasurementEnabled = iOut;
                    else
                        return;
                    if (float.TryParse(ss[1], System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out fOut))
                        MeasuredTemperature = fOut;
                    else
                        return;
                    if (int.TryParse(ss[2], out iOut))
                        Counter = iOut;
                    else
                        return;
                    IsValid = true;
                }
                catch
                {
                }
            }
        }

        public bool IsValid { get; protected set; }
    }
}
