/*
 * Holds a float switch value and three integer settings, and converts them to and from a
 * comma-separated text of four fields in a fixed order. The setter reads that order back and
 * updates the properties only when every field parses.
 */
using MeldaTra.Persistence.Contracts;
using System;
using System.Globalization;

namespace GALSAZA.Device.DC2311.Parameter.DataTyps
{
    public class DC2311SwichtPoints : IBCPPersistable
    {

        #region Properties

        public float SwitchValue { get; set; }
        public int Chanel { get; set; }
        public int Gage { get; set; }
        public int Reference { get; set; }
        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                return $"{SwitchValue.ToString(NumberFormatInfo.InvariantInfo)},{Chanel},{Gage},{Reference}";
            }
            set
            {
                IsValid = false;
                string[] strArr = value.Split(',');

                // There is no try/catch here, so this exception reaches the caller, as does one
                // from a null value. Fields after the fourth are ignored.
                if (strArr.Length < 4)
                    throw new NotSupportedException($"{nameof(DC2311SwichtPoints)} Set Persistable={value}");

                bool switchValueConv = float.TryParse(strArr[0], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out float switchValue);
                // The integer fields are parsed with the default int.TryParse overload, while the
                // float uses invariant formatting.
                bool chanelConv = int.TryParse(strArr[1], out int chanel);
                bool gageConv = int.TryParse(strArr[2], out int gage);
                bool referenceConv = int.TryParse(strArr[3], out int reference);

                // If any field fails to parse, all four properties keep their previous values and
                // IsValid stays false.
                if (switchValueConv && chanelConv && gageConv && referenceConv)
                {
                    SwitchValue = switchValue;
                    Chanel = chanel;
                    Gage = gage;
                    Reference = reference;
                    IsValid = true;
                }
            }
        }

        public bool IsValid { get; protected set; }
        #endregion

    }
}
