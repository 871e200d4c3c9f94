/*
 * Holds the EnDat sensor data of one channel and converts it to and from a twelve-field comma list
 * through Persistable. The getter joins the fields in a fixed order and formats the float with
 * DC9307PersistableValues.Format. The setter splits the text with DC9307PersistableValues.Split,
 * parses every numeric field before assigning anything, and sets IsValid only when all of them
 * succeeded.
 */
using MeldaTra.Persistence.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.DataTyps
{
    /// <summary>
    /// EPAR EnDat sensor data of a channel, persisted as the twelve fields "status,endat norm,
    /// caption,serial,sensor type,bits,bits singleturn,bits multiturn,resolution,measuring length,
    /// length unit,max clock frequency", e.g. "1,1,,,0,32,32,0,100.000,100,2,100".
    /// </summary>
    public class DC9307EparValues : IBCPPersistable
    {
        #region Properties

        public int EnDatStatus { get; set; }
        public int EnDatNorm { get; set; }
        public string Sensorbezeichnung { get; set; }
        public string SensorSN { get; set; }
        public int SensorTyp { get; set; }
        public int AnzahlBits { get; set; }
        public int AnzahlBitsSingleturn { get; set; }
        public int AnzahlBitsMultiturn { get; set; }
        public float Resolution { get; set; }
        public int MeasLength { get; set; }
        public int MeasLengthUnit { get; set; }
        public int MaxTaktfrequenz { get; set; }

        #endregion

        #region Persistable

        public string Persistable
        {
            get
            {
                // The order here must match the indices the setter reads: v[2] and v[3] are the
                // text fields, and v[8] is the resolution.
                return string.Join(",", new[]
                {
                    EnDatStatus.ToString(),
                    EnDatNorm.ToString(),
                    Sensorbezeichnung,
                    SensorSN,
                    SensorTyp.ToString(),
                    AnzahlBits.ToString(),
                    AnzahlBitsSingleturn.ToString(),
                    AnzahlBitsMultiturn.ToString(),
                    DC9307PersistableValues.Format(Resolution),
                    MeasLength.ToString(),
                    MeasLengthUnit.ToString(),
                    MaxTaktfrequenz.ToString()
                });
            }
            set
            {
                // IsValid is cleared first, so every early return below leaves it false.
                IsValid = false;
                // A null from Split ends parsing, and the properties keep their earlier values.
                string[] v = DC9307PersistableValues.Split(value, 12);
                if (v == null) return;

                // Parsing into locals keeps the object unchanged on failure; for example, "abc" as
                // the ninth field returns with all twelve properties untouched and IsValid false.
                int status, norm, typ, bits, bitsSingle, bitsMulti, length, lengthUnit, frequency;
                float resolution;
                if (!DC9307PersistableValues.TryParseInt(v[0], out status)) return;
                if (!DC9307PersistableValues.TryParseInt(v[1], out norm)) return;
                if (!DC9307PersistableValues.TryParseInt(v[4], out typ)) return;
                if (!DC9307PersistableValues.TryParseInt(v[5], out bits)) return;
                if (!DC9307PersistableValues.TryParseInt(v[6], out bitsSingle)) return;
                if (!DC9307PersistableValues.TryParseInt(v[7], out bitsMulti)) return;
                if (!DC9307PersistableValues.TryParseFloat(v[8], out resolution)) return;
                if (!DC9307PersistableValues.TryParseInt(v[9], out length)) return;
                if (!DC9307PersistableValues.TryParseInt(v[10], out lengthUnit)) return;
                if (!DC9307PersistableValues.TryParseInt(v[11], out frequency)) return;

                EnDatStatus = status;
                EnDatNorm = norm;
                // The text fields are only trimmed, never parsed, so they cannot make the read
                // fail; surrounding whitespace is dropped.
                Sensorbezeichnung = v[2].Trim();
                SensorSN = v[3].Trim();
                SensorTyp = typ;
                AnzahlBits = bits;
                AnzahlBitsSingleturn = bitsSingle;
                AnzahlBitsMultiturn = bitsMulti;
                Resolution = resolution;
                MeasLength = length;
                MeasLengthUnit = lengthUnit;
                MaxTaktfrequenz = frequency;
                IsValid = true;
            }
        }

        /// <summary>
        /// Only the setter changes this flag, so a new object reports false until a parse succeeds.
        /// </summary>
        public bool IsValid { get; protected set; }

        #endregion
    }
}
