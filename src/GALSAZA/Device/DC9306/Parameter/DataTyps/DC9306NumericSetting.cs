/*
 * Holds ten integer settings, P1 to P10, and converts them to and from one space-separated line
 * through Persistable. Assigning Persistable also recomputes IsActive, which is true when at least
 * one value is above zero. IsValid reports whether the last assignment succeeded.
 */
using System;
using MeldaTra.Persistence.Contracts;
namespace GALSAZA.Device.DC9306.Parameter.DataTyps
{
    public class DC9306NumericSetting : IBCPPersistable
    {
        /// <summary>
        /// IsActive is computed only in the Persistable setter. Assigning P1 to P10 directly does
        /// not change it, and it is false on a new instance.
        /// </summary>
        public bool IsActive { get; protected set; }

        public int P1 { get; set; }
        public int P2 { get; set; }
        public int P3 { get; set; }
        public int P4 { get; set; }
        public int P5 { get; set; }
        public int P6 { get; set; }
        public int P7 { get; set; }
        public int P8 { get; set; }
        public int P9 { get; set; }
        public int P10 { get; set; }

        public string Persistable
        {
            get
            {
                // The integers are written without a culture argument, and the setter reads them
                // back with int.TryParse in the same order.
                return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}", P1, P2, P3, P4, P5, P6, P7, P8, P9, P10);
            }
            set
            {
                // IsValid is cleared first, so a null or short value leaves it false and also
                // leaves IsActive at its previous value.
                IsValid = false;

                try
                {
                    string[] valueArray = value.Split(new char[] { ' ' });
                    // A value needs at least ten tokens. A shorter value keeps all properties as
                    // they were, and tokens after the tenth are ignored.
                    if (valueArray.Length < 10) 
                        throw new NotSupportedException(string.Format(this.GetType().ToString() + " Set Persistable={0}", value));

                    int iTemp = 0;
                    // A token that does not parse as an integer, such as "1.5", gives 0.
                    int.TryParse(valueArray[0], out iTemp); this.P1 = iTemp;
                    int.TryParse(valueArray[1], out iTemp); this.P2 = iTemp;
                    int.TryParse(valueArray[2], out iTemp); this.P3 = iTemp;
                    int.TryParse(valueArray[3], out iTemp); this.P4 = iTemp;
                    int.TryParse(valueArray[4], out iTemp); this.P5 = iTemp;
                    int.TryParse(valueArray[5], out iTemp); this.P6 = iTemp;
                    int.TryParse(valueArray[6], out iTemp); this.P7 = iTemp;
                    int.TryParse(valueArray[7], out iTemp); this.P8 = iTemp;
                    int.TryParse(valueArray[8], out iTemp); this.P9 = iTemp;
                    int.TryParse(valueArray[9], out iTemp); this.P10 = iTemp;
                    // For example, "0 0 3 0 0 0 0 0 0 0" makes IsActive true. A value whose
                    // entries are all zero or negative, such as "-1 0 0 0 0 0 0 0 0 0", makes it
                    // false.
                    this.IsActive = (P1 > 0 || P2 > 0 || P3 > 0 || P4 > 0 || P5 > 0 || P6 > 0 || P7 > 0 || P8 > 0 || P9 > 0 || P10 > 0);
                    IsValid = true;

                }
                catch
                { }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="DC9306NumericSetting"/> is valid.
        /// </summary>
        /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
        public bool IsValid { get; protected set; }
    }
}
