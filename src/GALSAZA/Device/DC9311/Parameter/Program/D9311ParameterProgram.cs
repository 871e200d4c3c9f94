using System;
using System.Collections.Generic;
using System.Diagnostics;
using MeldaTra.Reflection;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9311.Device;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Data 字段

        /// <summary>
        /// The attribute hides this field from the debugger's variable windows. Every field below
        /// that carries it is hidden the same way, so a debugger shows them only through members
        /// that are not hidden.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int progNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isActive;

        /// <summary>
        /// This reference is null until something assigns it, so code that reads it must allow for
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CBD9311Device device;

        /// <summary>
        /// Arrays default to null, not to an empty array. Readers must check for null before
        /// indexing or taking the length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String[] channelNames;

        /// <summary>
        /// String fields in this class default to null, not to an empty string, until they are
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String einheitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String einheitY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String kalUnitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String kalUnitY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String dateText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String scha2Unit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String commentText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String fileNameText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String reportPath;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String logPath;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha1ReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha2ReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean invertPolarity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean enableTrigger;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean enableAveraging;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha6ReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String envelope1HkdeUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String envelope1HkgrUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String titleText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String subtitleText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String legendText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String axisLabelX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String axisLabelY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String gainText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String offsetText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String rangeText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bzugYUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String stamUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String statusText;

        /// <summary>
        /// The limit values use decimal, not float, so values typed in base 10, such as 0.1, are
        /// held exactly. Comparisons between these values do not pick up binary rounding error.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal minimumLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal maximumLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal stepLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal lowerLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal upperLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal tolerance;

        /// <summary>
        /// This field has no initializer, so it stays null until a problem list is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BCUValidateProblemList validatingProblems;


        /// <summary>
        /// Unlike the fields around it, this list has no DebuggerBrowsable attribute, so the
        /// debugger shows it directly. It is created with the object, so it is empty rather than
        /// null until values are added.
        /// </summary>
        private List<float> hkrxValuesX = new List<float>();

        /// <summary>
        /// This list is created empty at construction and stays visible in the debugger, like the X
        /// list above. Nothing here keeps the two lists the same length; any code that reads them
        /// as pairs must check both counts.
        /// </summary>
        private List<float> hkrxValuesY = new List<float>();

        /// <summary>
        /// This list is created empty at construction and has no debugger hiding attribute.
        /// </summary>
        private List<float> hdmiValues= new List<float>();
        /// <summary>
        /// This list is also created empty at construction and is not hidden from the debugger.
        /// </summary>
        private List<float> hdmaValues = new List<float>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int startIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int stopIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int filtXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int filtYValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isCalibrated;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLocked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein0Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein2Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int einhXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int einhYValue;

        /// <summary>
        /// Float keeps only about 7 significant digits. A value such as 1234567.8 can come back
        /// slightly changed after a round trip.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYSkalUValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYSkalOValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float centerFrequency;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bandwidth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float amplitudeLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float phaseOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float referenceLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sensitivity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isAveragingEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isSmoothingEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float smoothingFactor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float taweYValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float reservedFloat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scaleFactor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isInverted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isDiagnosticsOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float marginLeft;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float marginRight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String notes;

        /// <summary>
        /// Because the type is uint, this field cannot hold a negative value. Assigning one from a
        /// signed source needs a cast, which wraps around in an unchecked context; for example, -1
        /// becomes 4294967295.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint eigeValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frameCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frameLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pointCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String pointLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pixelWidth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String pixelFormat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pixelHeight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String outputFormat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bitDepth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String colorMap;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gridSpacing;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String gridStyle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int markerSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String markerShape;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lineWidth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String lineStyle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fontSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String fontName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int padding;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String alignment;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dwellTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String sourceTag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int holdTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String holdMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int rampTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw14CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw15OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw15CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int delayTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String delayMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw17OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw17CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw18OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw18CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int burstCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String burstMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw20OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw20CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw09OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw09CaptionValue;

        /// <summary>
        /// Bool fields default to false, so every flag here starts off until it is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean hkst1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hkgr1XstartValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hkgr1XendValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hkde1DeltaYminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float hkde1DeltaYmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean hkda1Value;

        /// <summary>
        /// Int fields default to 0. A value of 0 cannot be told apart from "never set" unless
        /// another field records that state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hraw1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hkes1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hkka1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float rawMinimum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float rawMaximum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dmeiXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dmeiY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float dmnkX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float dmnkY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float dmasX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float dmasY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int levelCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int levelStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int levelIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int levelRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float biasLow;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float biasHigh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float biasMid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float biasOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean askaEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isGainOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean abtxEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean abtyEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean abtzEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float absxStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float abszStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float absyStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bezugValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sweepTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float referenceY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int reversalPoint;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int curveCaptureEnd;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int stageRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int stageLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stageGain;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stageOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int stageMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stageLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stageTarget;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stageBias;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isStageActive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isStageFixed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float pressureLow;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float pressureHigh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float pressureMid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float pressureOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float pressureRange;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cycleCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cycleIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cycleRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float cycleTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha2Channel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha2Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha2Reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha3Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha3Channel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float channelGain;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float channelOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelTarget;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelBias;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float channelRange;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelDepth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelWidth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isChannelOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isChannelFixed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bankCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bankIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankGain;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankLow;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankHigh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankMid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float bankRange;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isBankOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isBankFixed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isBankLocked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isBankReady;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int skab1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int skab2Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tapRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tapLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapFixed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapLocked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapReady;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapValid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapArmed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isTapActive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int routeCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int routeIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeGain;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeOffset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeLow;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeHigh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeMid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeRange;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeTarget;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeBias;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeDepth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float routeWidth;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isRouteOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isRouteFixed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isRouteLocked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest01Enabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest02Enabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest03Enabled;

        /// <summary>
        /// These limit fields come in min and max pairs. Nothing in this class forces the min value
        /// to be less than or equal to the max value, so anything that reads them must not assume
        /// the order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01XminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01XmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01YminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz01YmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02XminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02XmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02YminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz02YmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03XminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03XmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03YminValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float fgrz03YmaxValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean feau01ElValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean feau01ErValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean feau01EuValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean feau01EoValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitValid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitArmed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitActive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitChecked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitDone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitPending;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitHeld;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitSafe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitVisible;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitHidden;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitLatched;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitMuted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitSaved;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitLogged;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitExported;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitReset;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitRequested;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean isLimitCleared;

        /// <summary>
        /// The lock counters are plain ints and nothing here stops them from going negative or
        /// overflowing. Incrementing past int.MaxValue wraps to int.MinValue in an unchecked
        /// context.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockRank;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockStep;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockTarget;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockBias;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int lockOffset;
        #endregion
    }
}
