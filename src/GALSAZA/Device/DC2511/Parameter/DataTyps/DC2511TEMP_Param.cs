/*
 * Stores a temperature setting whose enabled flag is persisted as "0" or "1". The getter writes
 * only that flag. The setter accepts either that single value or a three-field form with
 * temperature and counter, and IsValid reports whether the last assignment parsed fully.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    public class DC2511TEMP_Param : IBCPPersistable
    {
        public bool MeasurementEnabled { get; set; }
        public float MeasuredTemperature { get; set; }
        public int Counter { get; set; }

        public string Persistable
        {
            get
            {
                // For example, false gives "0" and true gives "1"; temperature and counter are not
                // written, so they do not round-trip through this property.
                if (!this.MeasurementEnabled)
                    return 0.ToString();

                return 1.ToString();
            }
            set
            {
                IsValid = false;
                try
                {
                    int iOut = 0;
                    var ss = value.Split(',');
                    if (ss.Length == 1)
                    {
                        if (int.TryParse(ss[0], out iOut))
                        {
                            // Any integer other than 1, such as "2", gives false rather than
                            // failing.
                            MeasurementEnabled = iOut == 1;
                        }
                        else
                            return;
                        IsValid = true;
                    }
                    else if (ss.Length == 3)
                    {
                        iOut = 0;
                        float fOut = 0;
                        if (int.TryParse(ss[0], out iOut))
                            MeasurementEnabled = (iOut == 1);
                        else
                            return;
                        
                        // Invariant culture makes "21.5" parse the same way whatever the system
                        // locale is.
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
                    else
                        throw new System.NotSupportedException(string.Format("DC2511TEMP_Param Set Persistable={0}", value));
                }
                catch
                {
                }
            }
        }

        public bool IsValid { get; protected set; }
    }
}
