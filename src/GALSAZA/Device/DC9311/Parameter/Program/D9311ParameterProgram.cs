/*
 * Holds the private state of one D9311ParameterProgram object as a long run of instance fields.
 * Numbers are stored as int, uint, float and decimal, switches as Boolean and texts as String,
 * alongside one string array, one CBD9311Device, one BCUValidateProblemList and four float lists.
 * No method sits among these declarations, so nothing here computes or checks a value. Every field
 * except the four lists carries DebuggerBrowsable(Never), which keeps it out of the debugger's
 * variable windows. Apart from those lists, which start empty, each numeric field starts at 0,
 * each Boolean at false, and each String or array at null.
 */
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
        /// DebuggerBrowsable(Never) hides this field from Locals, Autos and expanded object views,
        /// but typing the field name into a Watch or Immediate window still evaluates it. progNo
        /// starts at 0 on a new object, so a 0 here cannot by itself tell an assigned program
        /// number from one that was never set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int progNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isActive;

        /// <summary>
        /// device has no initializer, so it holds its type's default until code stores a device in
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CBD9311Device device;

        /// <summary>
        /// channelNames has no initializer and no fixed length. Until an array is assigned it is
        /// null, so reading channelNames.Length or indexing it throws NullReferenceException. Once
        /// an array is assigned, valid indexes run from 0 to Length - 1; for four names that is 0
        /// to 3.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String[] channelNames;

        /// <summary>
        /// einheitX and einheitY, like kalUnitX and kalUnitY below, are X/Y string pairs that start
        /// as null rather than as empty text. string.IsNullOrEmpty accepts both the null start
        /// value and an assigned empty text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String einheitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String einheitY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String kalUnitX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String kalUnitY;

        /// <summary>
        /// dateText is held as a String, not a DateTime, so the field itself enforces no date
        /// format and performs no parsing.
        /// </summary>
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

        /// <summary>
        /// scha1ReferenceEnabled, scha2ReferenceEnabled and scha6ReferenceEnabled are the only
        /// ReferenceEnabled switches declared here. The scha3, scha4 and scha5 groups further down
        /// each have an int Reference field but no matching Boolean.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha1ReferenceEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha2ReferenceEnabled;

        /// <summary>
        /// invertPolarity, enableTrigger and enableAveraging are independent Boolean fields, each
        /// false on a new object. Nothing in these declarations ties one of them to another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean invertPolarity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean enableTrigger;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean enableAveraging;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean scha6ReferenceEnabled;

        /// <summary>
        /// envelope1HkdeUnit and envelope1HkgrUnit are strings. They are stored apart from the
        /// numeric hkde1DeltaYmin/maxValue and hkgr1Xstart/XendValue fields further down, and
        /// nothing here keeps the two kinds in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String envelope1HkdeUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String envelope1HkgrUnit;

        /// <summary>
        /// titleText, subtitleText, legendText and the two axis labels are free text. Their
        /// declarations set no length or content limit, and each is null until assigned.
        /// </summary>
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

        /// <summary>
        /// gainText, offsetText and rangeText are strings, not numbers, so any arithmetic on them
        /// needs parsing first. For example, decimal.Parse throws FormatException on text that is
        /// not a number.
        /// </summary>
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
        /// minimumLevel, maximumLevel, stepLevel, lowerLimit, upperLimit and tolerance are the only
        /// decimal fields here. decimal keeps base-10 values exactly, so 0.1m + 0.2m equals 0.3m.
        /// C# has no implicit conversion between decimal and float, so an expression such as
        /// minimumLevel + skalXSkalU needs an explicit cast to compile.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal minimumLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal maximumLevel;

        /// <summary>
        /// stepLevel starts at 0m. Decimal division by zero throws DivideByZeroException, whereas
        /// float division by zero yields infinity, so dividing by this field before a non-zero
        /// value is stored throws.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal stepLevel;

        /// <summary>
        /// lowerLimit and upperLimit both start at 0m, so a fresh object holds the single-point
        /// range 0 to 0. Nothing in the declarations keeps lowerLimit at or below upperLimit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal lowerLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal upperLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal tolerance;

        /// <summary>
        /// validatingProblems has no initializer, unlike the four lists that follow, so it holds
        /// its type's default until code assigns one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BCUValidateProblemList validatingProblems;


        /// <summary>
        /// hkrx1, hrym1, hdmi1 and hdma1 are the only fields here with initializers and without the
        /// debugger attribute. Each object gets its own four empty List&lt;float&gt; instances
        /// before any constructor body runs, so Count reads 0 and Add works at once, and the
        /// debugger shows these lists. The fields are not readonly, so code can also replace a list
        /// with another instance.
        /// </summary>
        private List<float> hkrx1 = new List<float>();

        private List<float> hrym1 = new List<float>();

        private List<float> hdmi1= new List<float>();
        private List<float> hdma1 = new List<float>();

        /// <summary>
        /// kanaUnit, stopIndex and channelIndex are plain ints with no range attached. If an index
        /// kept here is used on channelNames, a value of -1, or of Length or more, throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int kanaUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int stopIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int channelIndex;

        /// <summary>
        /// filtXValue and filtYValue, like the many X/Y pairs below, are separate fields per axis.
        /// Setting one axis leaves the other unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int filtXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int filtYValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tranX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tranY;

        /// <summary>
        /// bein0Value, bein1Value and bein2Value are three numbered strings rather than an array,
        /// so code reaches each by name and cannot loop over them by index.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein0Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String bein2Value;

        /// <summary>
        /// einhXValue and einhYValue are ints stored apart from the string fields einheitX and
        /// einheitY. Nothing in the declarations keeps the int and string forms in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int einhXValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int einhYValue;

        /// <summary>
        /// The skal fields are float, which holds about seven significant decimal digits. Whole
        /// numbers above 16777216 (2^24) start to lose units, so 16777217 is stored as 16777216,
        /// and a value such as 0.1 is held only approximately. Comparisons with == can therefore
        /// fail on values that print alike.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYSkalUValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYSkalOValue;

        /// <summary>
        /// skalYKalU, skalYKalO, skalXKalU and skalXKalO follow the same Y-then-X layout as the
        /// four Skal fields above them. All eight floats are 0 on a new object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYKalU;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalYKalO;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalXSkalU;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalXSkalO;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalXKalU;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float skalXKalO;

        /// <summary>
        /// tabmX/tabmY and tawaX/tawaY are Boolean per axis, while taweX, taweYValue, tavoX, tavoY,
        /// tawgX and tawgY are floats. The X and Y members of a pair are sometimes named
        /// differently (taweX against taweYValue), so refer to each by its exact name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tabmX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tabmY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float taweX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float taweYValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float tavoX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float tavoY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tawaX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean tawaY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float tawgX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float tawgY;

        /// <summary>
        /// pnam is a String with no initializer, so it is null until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String pnam;

        /// <summary>
        /// eigeValue is the only uint here, with a range of 0 to 4294967295. Storing an int into it
        /// needs an explicit cast. In an unchecked context (uint)(-1) yields 4294967295, while a
        /// checked context throws OverflowException instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint eigeValue;

        /// <summary>
        /// The frdw fields come in pairs, one int Operand and one String Caption per number. They
        /// are declared out of numeric order: 11 first, then 01 to 08, 10, 12 to 15, later 17, 18
        /// and 20, and 09 last. From frdw14CaptionValue on, each frdw name ends in Value. Locate
        /// each field by its full name, not by its position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw11Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw11Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw01Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw01Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw02Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw02Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw03Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw03Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw04Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw04Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw05Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw05Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw06Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw06Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw07Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw07Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw08Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw08Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw10Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw10Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw12Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw12Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw13Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw13Caption;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw14Operand;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw14CaptionValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int frdw15OperandValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String frdw15CaptionValue;

        /// <summary>
        /// delayTime (int) and delayMode (String), like burstCount and burstMode further down,
        /// follow the same int-plus-string pairing as the frdw fields they are declared among.
        /// </summary>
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
        /// hkst1Value and hkda1Value are switches. hkgr1XstartValue/XendValue and
        /// hkde1DeltaYminValue/DeltaYmaxValue are float pairs that start at 0, and the fields
        /// themselves do not keep start before end or min below max.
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
        /// hraw1Value, hkes1Value and hkka1Value are ints, stored apart from the float lists hkrx1
        /// and hrym1 above. Nothing here links these ints to those lists.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hraw1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hkes1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hkka1Value;

        /// <summary>
        /// rawMinimum and rawMaximum are float, while minimumLevel and maximumLevel are decimal.
        /// Comparing across the two groups therefore needs an explicit cast.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float rawMinimum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float rawMaximum;

        /// <summary>
        /// dmeiXValue and dmeiY are ints, declared beside the float pairs dmnkX/dmnkY and
        /// dmasX/dmasY. An explicit (int) cast from one of those floats truncates toward zero, so
        /// (int)-2.7f gives -2, not -3.
        /// </summary>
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

        /// <summary>
        /// levelCode, levelStep, levelIndex and levelRank are ints, and the four bias fields below
        /// are floats. None has an initializer, so all begin at 0.
        /// </summary>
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

        /// <summary>
        /// askaEnabled, isGainOn and the abtx, abty and abtz switches are Boolean. The step floats
        /// are declared in x, z, y order (absxStep, abszStep, absyStep), so declaration order does
        /// not follow the axes.
        /// </summary>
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

        /// <summary>
        /// bezugValue, reversalPoint and curveCaptureEnd are ints, while sweepTime and referenceY
        /// are floats. Each begins at 0.
        /// </summary>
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

        /// <summary>
        /// stageRank, stageLevel and stageMode are ints and stageGain and stageOffset are floats.
        /// They are declared together, but no declaration here constrains one by another.
        /// </summary>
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

        /// <summary>
        /// stot, stox and stoy are floats. ststY and ststX are Booleans, and the strw and stab
        /// floats also list Y before X.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stot;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stox;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stoy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean ststY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean ststX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float strwY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float strwX;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stabY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float stabX;

        /// <summary>
        /// Each scha group holds a float Value and int channel, Level and Reference fields,
        /// declared in the order 1, 2, 3, 6, 5, 4. The channel field is spelled scha1Chanel,
        /// scha4Chanel, scha5Chanel and scha6Chanel but scha2Channel and scha3Channel, so code must
        /// use each exact spelling.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha1Chanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha1Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha1Reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha2Value;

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
        private int scha3Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha3Reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha6Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha6Chanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha6Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha6Reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha5Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha5Chanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha5Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha5Reference;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float scha4Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha4Chanel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha4Level;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scha4Reference;

        /// <summary>
        /// swst, styp, sgrz (Value, Min, Max), sdur (LrUo, RlOu) and skab form two parallel sets
        /// numbered 1 and 2. Each set has its own fields, so changing set 1 leaves set 2 untouched.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean swst1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean swst2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int styp1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int styp2;

        /// <summary>
        /// sgrz1Value, sgrz1Min and sgrz1Max all start at 0, and nothing here keeps Value between
        /// Min and Max.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz1Min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz1Max;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz2Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz2Min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float sgrz2Max;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean sdur1LrUo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean sdur1RlOu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean sdur2LrUo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean sdur2RlOu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int skab1Value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int skab2Value;

        /// <summary>
        /// The tr groups are declared with number 2 before number 1. Each number has one trka int,
        /// four trea Booleans, one ttyp int, six trgr floats and one trst Boolean.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int trka2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int trka1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea2Elu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea2Ero;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea2Alu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea2Aro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea1Elu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea1Ero;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea1Alu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trea1Aro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ttyp2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ttyp1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XYmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XYmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XulYul;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XurYol;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XolYur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr2XorYor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XYmin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XYmax;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XulYul;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XurYol;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XolYur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float trgr1XorYor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trst2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean trst1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean uspr;

        /// <summary>
        /// fest01Enabled to fest03Enabled each match a set of four fgrz floats with the same number
        /// (Xmin, Xmax, Ymin, Ymax). Only group 01 has feau fields: four Booleans, El, Er, Eu and
        /// Eo. All the fgrz floats start at 0, so each X and Y span is 0 to 0 until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest01Enabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest02Enabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean fest03Enabled;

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

        /// <summary>
        /// The isLimit Booleans are twenty independent flags, each false on a new object. No
        /// declaration makes any two of them exclusive, so the fields allow isLimitVisible and
        /// isLimitHidden to be true together.
        /// </summary>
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
        /// lockCount through lockOffset are nine ints starting at 0. In an unchecked context int
        /// arithmetic on them wraps silently, so int.MaxValue + 1 gives int.MinValue; a checked
        /// context throws OverflowException instead.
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
