/*
 * Declares the stored state of a D9310ParameterProgram, a CBCPDataObject that also implements
 * IDC9310UnitModel, IBCPDeviceParameterPrograms and IBCRReflectionSupported. The state is flat and
 * holds no logic. It has a program number and an active flag, a device reference, strings per
 * axis, float pairs for lower/upper and min/max, three parallel groups of window, flag and limit
 * fields numbered 01 to 03, and public list-and-text triples. No field has an initializer, so each
 * value starts at its language default of 0, false or null until other code sets it. Private
 * fields are hidden from debugger variable views, while the triples are public fields that callers
 * read and write directly.
 */
using System.Collections.Generic;

using System.Diagnostics;





using System.Windows.Forms;








using MeldaTra.Communication;





using MeldaTra.DeviceManager;








using MeldaTra.Helpers;


using MeldaTra.Measurement;



using MeldaTra.Parameters;

using MeldaTra.Parameters.Contracts;

using MeldaTra.Parameters.Data;

using MeldaTra.Persistence;

using MeldaTra.Persistence.Contracts;






using MeldaTra.Reflection.Contracts;

using MeldaTra.Reporting;



using MeldaTra.UI;






using MeldaTra.Utilities.Validating;




using GALSAZA.Device.DC9310.Device;





using GALSAZA.Device.DC9310.Parameter;

using GALSAZA.Device.DC9310.Parameter.Program;






namespace GALSAZA.Device.DC9310.Parameter.Program

{


    using MeldaTra.Parameters.Data;




    

    public partial class D9310ParameterProgram : CBCPDataObject, IDC9310UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported

    {

        /// <summary>
        /// Starts at 0 as an int default, so 0 cannot be told apart from a number that was never
        /// assigned without tracking assignment some other way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int progNo;

        /// <summary>
        /// DebuggerBrowsable(Never) on this and the other private fields hides them when an
        /// instance is expanded in the debugger, so while debugging they have to be evaluated by
        /// name in a watch expression.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isActive;

        /// <summary>
        /// Typed to the concrete CBD9310Device rather than an interface, and null until assigned,
        /// so any use has to handle the null case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CBD9310Device device;

        /// <summary>
        /// Separate arrays per axis whose lengths the declaration does not fix, both null until
        /// assigned, so X and Y may differ in length and each needs its own null and bounds check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] deviceUnitsX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] deviceUnitsY;

        /// <summary>
        /// Like every string field here, this pair starts as null rather than as text, so
        /// comparisons against a literal need to tolerate null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string einheitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string einheitY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kalUnitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kalUnitY;

        /// <summary>
        /// Settings for the a and b variants are spread out: a Unit string here, a ReferenceEnabled
        /// flag just below, and Chanel, Value and Reference fields further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schaUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schbUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool schaReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool schbReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rastUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bzugYUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stspUnit;

        /// <summary>
        /// Decimal rather than float, so base-ten steps such as 0.1 are held exactly; as a float,
        /// 0.1 is stored as about 0.100000001 and repeated addition drifts. Each of the six starts
        /// at 0, so an unset increment is a step of zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window01XIncrementValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window01YIncrementValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window02XIncrementValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window02YIncrementValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window03XIncrementValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal window03YIncrementValue;

        /// <summary>
        /// Eight flags per numbered group, suffixed El, Er, Eu, Eo, Al, Ar, Au and Ao, repeated for
        /// groups 01, 02 and 03, each starting false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01El;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Er;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Eu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Eo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Al;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Ar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Au;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau01Ao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02El;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Er;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Eu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Eo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Al;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Ar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Au;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau02Ao;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03El;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03Er;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03Eu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03Eo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03Al;

        /// <summary>
        /// The last three flags of group 03 carry a State suffix that groups 01 and 02 lack, so any
        /// search or code that builds these names from the shared pattern has to allow for it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03ArState;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03AuState;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool feau03AoState;

        /// <summary>
        /// Null until assigned, so any reader has to handle the null case before adding to or
        /// listing its entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BCUValidateProblemList validatingProblemsStore;

        /// <summary>
        /// These public fields carry no debugger attribute, so unlike the private fields they show
        /// in debugger views. Each list is null until assigned, and because they are plain fields
        /// any holder of the object can replace a list or set it to null with no accessor in
        /// between.
        /// </summary>
        public System.Collections.Generic.List<float> KxweFloatValues;
        
        public System.Collections.Generic.List<int> KxweIntValues;
        
        public string KxweTextValue;
        
        /// <summary>
        /// The KYWE_1, KYMA_1 and KYTR_1 triples use the suffixes sng, i and s where their
        /// neighbours use FloatValues, IntValues and TextValue, but their element types are the
        /// same float, int and string.
        /// </summary>
        public System.Collections.Generic.List<float> KYWE_1_sng;
        
        public System.Collections.Generic.List<int> KYWE_1_i;
        
        public string KYWE_1_s;
        
        public System.Collections.Generic.List<float> KymiFloatValues;
        
        public System.Collections.Generic.List<int> KymiIntValues;
        
        public string KymiTextValue;
        
        public System.Collections.Generic.List<float> KYMA_1_sng;
        
        public System.Collections.Generic.List<int> KYMA_1_i;
        
        public string KYMA_1_s;
        
        /// <summary>
        /// Unlike the other triples, this one holds double and long, so moving values to or from a
        /// float or int list needs an explicit narrowing cast that can lose precision or overflow;
        /// for example (int)3000000000L gives -1294967296 in an unchecked context.
        /// </summary>
        public System.Collections.Generic.List<double> KysuDoubleValues;
        
        public System.Collections.Generic.List<long> KysuLongValues;
        
        public string KysuTextValue;
        
        public System.Collections.Generic.List<float> KYTR_1_sng;
        
        public System.Collections.Generic.List<int> KYTR_1_i;
        
        public string KYTR_1_s;

        /// <summary>
        /// With no access modifier this is private, and without the debugger attribute this flag,
        /// the two below and trenModeValue stay visible in debugger views, unlike the private
        /// fields around them.
        /// </summary>
        bool _TREN_1_Envelope;




        bool _TREN_1_Online;




        bool _TREN_1_Block;




        /// <summary>
        /// Plain int starting at 0; nothing in the declaration ties it to the three flags above, so
        /// any agreement between them has to be kept by the code that writes them.
        /// </summary>
        int trenModeValue;

        /// <summary>
        /// Flags per axis, each starting false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool invx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool invy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ydmsState;

        /// <summary>
        /// Held as a string while the three values below are floats, so arithmetic on it needs
        /// parsing first. Float keeps about seven significant digits, so 1234.5678 is stored as
        /// about 1234.568.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ydmsVoltage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float ydmsKennwert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float ydmsEndwert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float ydmsNutzbereich;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool xpot;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ynor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ypie;

        /// <summary>
        /// Same shape as the ydms pair above, a bool paired with a string, with the string null
        /// until set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool xnorState;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string xnorVoltage;

        /// <summary>
        /// Strings per axis, null until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fily;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool trax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isReadyB;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bdexUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bdeyUnit;

        /// <summary>
        /// Int counters starting at 0; the declaration sets no upper limit or sign rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int countA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int countB;

        /// <summary>
        /// Lower/upper float pairs for several groups. The declarations do not keep Lower at or
        /// below Upper, and both start at 0, so an unset pair describes a span of zero width.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skayLower;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skayUpper;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skaxLower;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skaxUpper;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float kalyLower;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float kalyUpper;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float kalxLower;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float kalxUpper;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string labelA;

        /// <summary>
        /// Strings per axis for this group, followed by four float values and two int counters, all
        /// numeric members starting at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string krvaUnitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string krvaUnitY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float krvaMx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float krvaMy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float krvaKx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float krvaKy;

        /// <summary>
        /// Count and Overcount are separate ints; nothing here keeps one within or below the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int krvaCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int krvaOvercount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int clinValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string aefkValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int aefhValue;

        /// <summary>
        /// Null until assigned, and its length is not fixed here, so indexing into it needs both a
        /// null check and a bounds check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] indexList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string heinValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hcntValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hstxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int aehfValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string textD;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hkrvEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hebeConfirmMode;

        /// <summary>
        /// Int starting at 0, with no range fixed by the declaration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hareReferenceCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string aehkDisplayChoice;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tcnt1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int measuringRange;

        /// <summary>
        /// Start, End, Minimum and Maximum are four independent floats for X; the declarations do
        /// not order them, so Start may lie outside Minimum and Maximum unless the code that sets
        /// them keeps it inside.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hxgrXStart;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hxgrXEnd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hxgrXMinimum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hxgrXMaximum;

        /// <summary>
        /// Single float starting at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hdeyDeltaY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hstaPresent;

        /// <summary>
        /// Four floats forming a box in X and Y, each starting at 0 and not ordered by the
        /// declaration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float mskaY1Xmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float mskaY1Xmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float mskaY1Ymin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float mskaY1Ymax;

        /// <summary>
        /// Independent flags, each false until set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetC;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool autoScaleEnabled;

        /// <summary>
        /// Float starting at 0, so an unset value is zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sampleRaster;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string referenceMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string returnPointMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tareCommand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string startModeValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string measureFunction;

        /// <summary>
        /// Start/stop float pairs, both starting at 0; the unit string for the stsp pair is
        /// declared separately near the top.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stspStart;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stspStop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stsyStart;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stsyStop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mred;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mfreMess1;

        /// <summary>
        /// Independent flags that start false; none is tied to the others by the declarations.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetG;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetH;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isSetJ;

        /// <summary>
        /// Float values and tolerances for X and Y, all starting at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stwyValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stwxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sttyTolerance;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sttxTolerance;

        /// <summary>
        /// Spelled Chanel as declared, so a rename has to update every reference. With schaValue,
        /// schaReference, schaUnit and schaReferenceEnabled it makes up the a variant, and the b
        /// fields below mirror it one for one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schaChanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float schaValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schaReference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schbChanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float schbValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string schbReference;

        /// <summary>
        /// Int starting at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int countD;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float tdeyValue;

        /// <summary>
        /// Declared in the order 03, 01, 02, so find these by name rather than by position in the
        /// list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ftyp03Type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ftyp01Type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ftyp02Type;

        /// <summary>
        /// Min/max float box for group 01, each value starting at 0 and not ordered by the
        /// declaration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01Xmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01Xmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01Ymin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01Ymax;

        /// <summary>
        /// Float arrays that are null until assigned and whose lengths the declaration does not
        /// fix; group 03's counterpart below is named Bounds rather than Limits.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre01Limits;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre02Limits;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Xmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02Xmax;

        /// <summary>
        /// Y bounds for group 02 carry a Value suffix that its X bounds lack, while every bound of
        /// group 03 below carries it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02YminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02YmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float[] ftre03Bounds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03XminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03XmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03YminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03YmaxValue;

        /// <summary>
        /// Strings per numbered group, declared out of numeric order and null until set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein03Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein02Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus03Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus01Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string faus02Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fein01Value;

        /// <summary>
        /// Int array that is null until assigned, with no length fixed here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] fcntCounts;
    }
}
