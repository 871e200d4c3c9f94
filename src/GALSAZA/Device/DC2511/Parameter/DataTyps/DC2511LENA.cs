/*
 * Holds three integer settings and converts them to and from comma-separated text, so 10, 20 and
 * 30 become "10,20,30"; IsValid reports whether the last text assigned was parsed completely.
 */
using MeldaTra.Persistence.Contracts;
using System;


namespace GALSAZA.Device.DC2511.Parameter.DataTyps
{
    public class DC2511LENA : IBCPPersistable
    {

        public int LENA_Rdc { get; set; }
        public int LENA_Rac { get; set; }
        public int LENA_Ucell { get; set; }

        public string Persistable
        {
            get
            {
                return string.Format("{0},{1},{2}", LENA_Rdc.ToString(),
                                                    LENA_Rac.ToString(),
                                                    LENA_Ucell.ToString());
            }

            set
            {
                // Cleared first, so any early return or caught exception leaves the object marked
                // invalid.
                IsValid = false;
                try
                {
                    string[] values = value.Split(',');
                    // Fewer than three fields throws, and the empty catch below swallows it.
                    // Fields after the third are ignored.
                    if (values.Length < 3)
                    {
                        throw new System.NotSupportedException(string.Format("DC2511LENA Set Persistable={0}", value));
                    }
                    int dummy = 0;
                    // Fields are assigned one at a time, so "5,x,7" sets LENA_Rdc to 5, leaves the
                    // other two unchanged and returns before IsValid is set.
                    if (int.TryParse(values[0], out dummy))
                    {
                        LENA_Rdc = dummy;
                    }
                    else
                        return;
                    if (int.TryParse(values[1], out dummy))
                    {
                        LENA_Rac = dummy;
                    }
                    else
                        return;
                    if (int.TryParse(values[2], out dummy))
                    {
                        LENA_Ucell = dummy;
                    }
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
