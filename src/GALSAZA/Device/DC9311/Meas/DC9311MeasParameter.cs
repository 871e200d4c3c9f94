/*
 * Holds the state of one DC9311 measurement as plain private fields on a serializable class that
 * derives from CBCPMeasParameterBase and implements IDC9311UnitModel. The fields come in groups
 * tied together by numbered suffixes: six switch-point sets with six unit strings, unit strings
 * for axes, envelope, trapezoid windows and thresholds, four float series, note, range and
 * time-stamp slots, gain steps, fourteen readings, twenty value records, log records, and the
 * settings and results of two s-prefixed checks, two tr-prefixed checks and three fixed windows.
 * None of the fields is marked [NonSerialized], so formatter-based serialization writes and reads
 * every one of them, and the type of each non-null value must be serializable too.
 */
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Parameter.Program;
using System;
using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9311.Meas
{
    [Serializable]
    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
    {
        /// <summary>
        /// Fields without an initializer start at the runtime defaults: 0 for ints and floats,
        /// false for bools, and null for strings and arrays. Code reading them must allow for these
        /// values until something assigns them.
        /// </summary>
        private int dadaChannel;
        private DC9311LOGDataDADA dadaData;
        private bool measloggerData;
        private bool y2Active;
        private DC9311SwichtPoints schaPoints1;
        private DC9311SwichtPoints schaPoints2;
        private DC9311SwichtPoints schaPoints3;
        private DC9311SwichtPoints schaPoints4;
        private DC9311SwichtPoints schaPoints5;
        private DC9311SwichtPoints schaPoints6;
        private int stom;
        private int stam;
        /// <summary>
        /// This array is null until assigned, and nothing here fixes its length.
        /// </summary>
        private string[] deviceUnits;
        private string einheitX;
        private string einheitY;
        private string kalUnitX;
        private string kalUnitY;
        private string schaUnit1;
        private string schaUnit2;
        private string schaUnit3;
        private string schaUnit4;
        private string schaUnit5;
        private string schaUnit6;
        private string envelope1HkdeUnit;
        private string envelope1HkgrUnit;
        private string trapezWindow1AUnit;
        private string trapezWindow1BUnit;
        private string trapezWindow2AUnit;
        private string trapezWindow2BUnit;
        private string threshold1UnitA;
        private string threshold1UnitB;
        private string threshold2UnitA;
        private string threshold2UnitB;
        private string bzugYUnit;
        private string stamUnit;
        private string stomUnit;
        private string aufbUnit;
        /// <summary>
        /// The cache is not excluded from serialization, so a list that has already been built is
        /// stored with the object and comes back as-is.
        /// </summary>
        private List<DC9311MeasValuesObject> _cacheMeasValuesObjects;    // null until GetMeasValuesObjects builds it (an empty list was taken for the built cache: no values)
        /// <summary>
        /// Field initializers create these four lists whenever a constructor runs. Formatter-based
        /// deserialization runs neither constructors nor initializers, so after a round trip each
        /// list holds exactly what the stream held.
        /// </summary>
        private List<float> hkrx1Values = new List<float>();
        private List<float> hkry1Values = new List<float>();
        private List<float> hdmi1Values = new List<float>();
        private List<float> hdma1Values = new List<float>();
        private int valueIndex1;
        private int valueIndex2;
        private int valueIndex3;
        private string noteText1;
        private string noteText2;
        private string noteText3;
        private int rangeCount1;
        private int rangeCount2;
        private int rangeCount3;
        private string[] noteList;
        private string noteHeader;
        /// <summary>
        /// These are unsigned 32-bit values ranging from 0 to 4,294,967,295. In the default
        /// unchecked context, subtracting a larger stamp from a smaller one wraps instead of going
        /// negative: 5u - 10u gives 4,294,967,291.
        /// </summary>
        private uint timeStamp1;
        private uint timeStamp2;
        private uint timeStamp3;
        private uint timeStamp4;
        private bool isReady;
        private int offsetX1;
        private int offsetX2;
        private bool isCalibrated;
        private int gainStep1;
        private int gainStep2;
        private int gainStep3;
        private int gainStep4;
        private int gainStep5;
        private int gainStep6;
        private string unitName1;
        private string unitName2;
        /// <summary>
        /// The serial numbers are held as uint here, unlike the string serials aus1Serial and
        /// aus2Serial further down.
        /// </summary>
        private uint serial1;
        private uint serial2;
        /// <summary>
        /// The readings are single-precision, so they keep about seven significant digits. A value
        /// such as 12345.678f is stored as 12345.678 only approximately.
        /// </summary>
        private float reading1;
        private float reading2;
        private float reading3;
        private float reading4;
        private float reading5;
        private float reading6;
        private float reading7;
        private float reading8;
        private float reading9;
        private float reading10;
        private float reading11;
        private float reading12;
        private float reading13;
        private float reading14;
        /// <summary>
        /// Serialized data is matched to fields by name, not by position. The out-of-sequence
        /// declaration of frer08Values therefore has no effect on stored objects, but renaming any
        /// field can stop older serialized objects from being read back.
        /// </summary>
        private DC9311FrerValues frerValues1;
        private DC9311FrerValues frerValues2;
        private DC9311FrerValues frerValues3;
        private DC9311FrerValues frerValues4;
        private DC9311FrerValues frerValues5;
        private DC9311FrerValues frerValues6;
        private DC9311FrerValues frerValues7;
        private DC9311FrerValues frer09Values;
        private DC9311FrerValues frer10Values;
        private DC9311FrerValues frer11Values;
        private DC9311FrerValues frer12Values;
        private DC9311FrerValues frer13Values;
        private DC9311FrerValues frer14Values;
        private DC9311FrerValues frer15Values;
        private DC9311FrerValues frer16Values;
        private DC9311FrerValues frer17Values;
        private DC9311FrerValues frer18Values;
        private DC9311FrerValues frer19Values;
        private DC9311FrerValues frer20Values;
        private DC9311FrerValues frer08Values;
        private bool hkst1Enabled;
        /// <summary>
        /// Nothing here requires the start value to be at most the end value, or the delta minimum
        /// to be at most the delta maximum. Both pairs default to 0.0f.
        /// </summary>
        private float hkgr1XstartValue;
        private float hkgr1XendValue;
        private float hkde1DeltaYminValue;
        private float hkde1DeltaYmaxValue;
        private bool hkda1Present;
        private int hraw1Index;
        private int hkes1EntrySide;
        private int hkka1CurveSection;
        private int hkbf1Rating;
        /// <summary>
        /// This counter is unsigned. Incrementing it past 4,294,967,295 in an unchecked context
        /// wraps it to 0.
        /// </summary>
        private uint hkni1NioCounter;
        private DC9311IndexXYValues hkei1EntryValues;
        private DC9311IndexXYValues hkau1ExitValues;
        private int feldFlag;
        private float tobaXValue;
        private float tobaYValue;
        private string aubaBauteil;
        private string aubaCharge;
        private string aunrOrder;
        private string aus1Serial;
        private string aus2Serial;
        private string auweWerker;
        /// <summary>
        /// Each log record type appears more than once, with the copies told apart only by numeric
        /// suffix, and they are declared in descending order.
        /// </summary>
        private DC9311LOGDataDTRF dtrf2Log;
        private DC9311LOGDataDTRF dtrf1Log;
        private DC9311LOGDataDSCH dsch2Log;
        private DC9311LOGDataDSCH dsch1Log;
        private DC9311LOGDataDRFE drfe03Log;
        private DC9311LOGDataDRFE drfe02Log;
        private DC9311LOGDataDRFE drfe01Log;
        private DC9311LOGDataDHUE dhue1Log;
        /// <summary>
        /// The four scale limits default to 0.0f, and nothing here enforces min at most max.
        /// autoScaleFlag defaults to false.
        /// </summary>
        private float mskaXminValue;
        private float mskaXmaxValue;
        private float mskaYminValue;
        private float mskaYmaxValue;
        private bool autoScaleFlag;
        private int referenceValue;
        private int reversalPointValue;
        private bool swst1;
        private bool swst2;
        private int styp1Type;
        private int styp2Type;
        /// <summary>
        /// Each s-prefixed check keeps a value with its own min and max, but storing a value does
        /// not clamp it into that range.
        /// </summary>
        private float sgrz1Value;
        private float sgrz1Min;
        private float sgrz1Max;
        private float sgrz2Value;
        private float sgrz2Min;
        private float sgrz2Max;
        private bool sdur1LrUo;
        private bool sdur1RlOu;
        private bool sdur2LrUo;
        private bool sdur2RlOu;
        private int skab1Value;
        private int skab2Value;
        private int sbef1Result;
        private int sbef2Result;
        /// <summary>
        /// These two counters are uint, just like the hk and tr counters, and they wrap the same
        /// way on overflow.
        /// </summary>
        private uint snio1;
        private uint snio2;
        private DC9311IndexXYValues sdko2;
        private DC9311IndexXYValues sdko1Points;
        private int trka2Value;
        private bool trea1Elu;
        private bool trea1Ero;
        private bool trea1Alu;
        private bool trea1Aro;
        private int trka1Value;
        private bool trea2Elu;
        private bool trea2Ero;
        private bool trea2Alu;
        private bool trea2Aro;
        private int ttyp2Value;
        private int ttyp1Value;
        /// <summary>
        /// Each tr-prefixed check has six floats: an overall min and max plus four corner-style
        /// values. The check numbered 2 is declared before the check numbered 1.
        /// </summary>
        private float trgr2XyMin;
        private float trgr2XyMax;
        private float trgr2XulYul;
        private float trgr2XurYol;
        private float trgr2XolYur;
        private float trgr2XorYor;
        private float trgr1XyMin;
        private float trgr1XyMax;
        private float trgr1XulYul;
        private float trgr1XurYol;
        private float trgr1XolYur;
        private float trgr1XorYor;
        /// <summary>
        /// Both enable flags default to false.
        /// </summary>
        private bool trst1Enabled;
        private bool trst2Enabled;
        private int trbfResult2;
        private int trbfResult1;
        private uint trniCount2;
        private uint trniCount1;
        private DC9311IndexXYValues treiPoints1;
        private DC9311IndexXYValues treiPoints2;
        private DC9311IndexXYValues trauPoints2;
        private DC9311IndexXYValues trauPoints1;
        private bool festWindow1Enabled;
        private bool festWindow2Enabled;
        private bool festWindow3Enabled;
        /// <summary>
        /// There are three windows, each with Xmin, Xmax, Ymin and Ymax, for twelve floats in all.
        /// An unassigned window has all four limits at 0.0f.
        /// </summary>
        private float fgrzWindow1Xmin;
        private float fgrzWindow1Xmax;
        private float fgrzWindow1Ymin;
        private float fgrzWindow1Ymax;
        private float fgrzWindow2Xmin;
        private float fgrzWindow2Xmax;
        private float fgrzWindow2Ymin;
        private float fgrzWindow2Ymax;
        private float fgrzWindow3Xmin;
        private float fgrzWindow3Xmax;
        private float fgrzWindow3Ymin;
        private float fgrzWindow3Ymax;
        /// <summary>
        /// There are twenty-four flags: three windows, each with entry and exit, each with left,
        /// right, bottom and top. All of them default to false.
        /// </summary>
        private bool feau01EntryLeft;
        private bool feau01EntryRight;
        private bool feau01EntryBottom;
        private bool feau01EntryTop;
        private bool feau01ExitLeft;
        private bool feau01ExitRight;
        private bool feau01ExitBottom;
        private bool feau01ExitTop;
        private bool feau02EntryLeft;
        private bool feau02EntryRight;
        private bool feau02EntryBottom;
        private bool feau02EntryTop;
        private bool feau02ExitLeft;
        private bool feau02ExitRight;
        private bool feau02ExitBottom;
        private bool feau02ExitTop;
        private bool feau03EntryLeft;
        private bool feau03EntryRight;
        private bool feau03EntryBottom;
        private bool feau03EntryTop;
        private bool feau03ExitLeft;
        private bool feau03ExitRight;
        private bool feau03ExitBottom;
        private bool feau03ExitTop;
        private int fkab01;
        private int fkab02;
        private int fkab03;
        private int fobe01;
        private int fobe02;
        private int fobe03;
        /// <summary>
        /// The third level field breaks the naming pattern (folvLevel03 rather than folv03).
        /// Because fields are matched by name, renaming it to match would affect stored data.
        /// </summary>
        private int folv01;
        private int folv02;
        private int folvLevel03;
        /// <summary>
        /// These six arrays are null until assigned. Nothing here ties a max array's length to its
        /// matching min array's length, so pairing them by index needs a length check.
        /// </summary>
        private float[] fmaaMax01;
        private float[] fmaaMax02;
        private float[] fmaaMax03;
        private float[] fmiaMin01;
        private float[] fmiaMin02;
        private float[] fmiaMin03;
        /// <summary>
        /// Each window keeps both an entry-points record and a separate index with X and Y scalars.
        /// Nothing here keeps the scalars consistent with the record.
        /// </summary>
        private DC9311IndexXYValues fein03Entries;
        private int fein03Index;
        private float fein03X;
        private float fein03Y;
        private DC9311IndexXYValues fein02Entries;
        private int fein02Index;
        private float fein02X;
        private float fein02Y;
        private DC9311IndexXYValues fein01Entries;
        private int fein01Index;
        private float fein01X;
        private float fein01Y;
        private DC9311IndexXYValues faus01Exits;
        private DC9311IndexXYValues faus03Exits;
        private DC9311IndexXYValues faus02Exits;
        /// <summary>
        /// The result ints default to 0, so a freshly built object cannot be told apart from one
        /// whose result was set to 0.
        /// </summary>
        private int fbef03;
        private int fbef02;
        private int fbef01;
        /// <summary>
        /// These three window failure counters are uint and are declared out of numeric order,
        /// which does not matter for name-based serialization.
        /// </summary>
        private uint fnio03Count;
        private uint fnio01Count;
        private uint fnio02Count;
    }
}
