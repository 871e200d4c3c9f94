/*
 * Holds the device's window evaluation results and window settings as properties on the
 * measurement parameter object. The FALL property packs twenty result values into one DC9310FALL
 * object and unpacks them again, while each value also has its own property. The window limits
 * FGRZ_02 and FGRZ_03 are exposed as four-element arrays that split into separate Xmin, Xmax, Ymin
 * and Ymax properties. FTRE, FEIN and FAUS keep their values in their own fields. Attributes on
 * the grouped properties give a command template with a {0} placeholder, a read Order, an optional
 * RuleRead condition and a serialize key with a default.
 */
using MeldaTra.Parameters.Contracts;
using System.ComponentModel;
using System.Data.Common;
using PostSharp.Aspects;
using PostSharp.Extensibility;
using MeldaTra.Measurement;
using MeldaTra.Measurement.Contracts;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using System.ComponentModel.Design;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
namespace GALSAZA.Device.DC9310.Meas
{
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        //2.2.8.1.9 FALL? Abholen aller Fensterbewertungs Ergebnisse
        //FALL? Einheit X, FALL? Einheit Y, FALL? Ergebnis Fenster 1, FALL? Statistik Fenster 1, 
        //FALL? Fenstereintritt X Fenster 1, FALL? Fenstereintritt Y Fenster 1, FALL? Fensteraustritt X Fenster 1,
        //FALL? Fensteraustritt Y Fenster 1, FALL? Ergebnis Fenster 2, FALL? Statistik Fenster 2, FALL? Fenstereintritt X Fenster 2, 
        //FALL? Fenstereintritt Y Fenster 2, FALL? Fensteraustritt X Fenster 2, FALL? Fensteraustritt Y Fenster 2, FALL? Ergebnis Fenster 3, 
        //FALL? Statistik Fenster 3, FALL? Fenstereintritt X Fenster 3, FALL? Fenstereintritt Y Fenster 3, FALL? Fensteraustritt X Fenster 3, 
        //FALL? Fensteraustritt Y Fenster 3
        [ABCRPropertyAttributeCommunication("FALL{0}", IsReadOnly = true, IsMeasResult = true, Order = 288)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALL", "")]
        [Category("WINDOW")]
        [Description("2.2.8.1.9\t  FALL?  Abholen aller Fensterbewertungs Ergebnisse")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.nie)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        public virtual DC9310FALL FALL
        {
            // Copies all twenty values from the given object into this instance, one assignment
            // per value. A null value throws NullReferenceException at the first read, before any
            // field changes. A DC9310FALL whose values are partly unset still overwrites every
            // field, so values from an earlier result do not survive.
            set
            {
                this.FALL_UnitX = value.FALL_UnitX;
                this.FALL_UnitY = value.FALL_UnitY;
                this.FALL_01_Result = value.FALL_01_Result;
                this.FALL_01_Statistic = value.FALL_01_Statistic;
                this.FALL_01_FeinX = value.FALL_01_FeinX;
                this.FALL_01_FeinY = value.FALL_01_FeinY;
                this.FALL_01_FausX = value.FALL_01_FausX;
                this.FALL_01_FausY = value.FALL_01_FausY;
                this.FALL_02_Result = value.FALL_02_Result;
                this.FALL_02_Statistic = value.FALL_02_Statistic;
                this.FALL_02_FeinX = value.FALL_02_FeinX;
                this.FALL_02_FeinY = value.FALL_02_FeinY;
                this.FALL_02_FausX = value.FALL_02_FausX;
                this.FALL_02_FausY = value.FALL_02_FausY;
                this.FALL_03_Result = value.FALL_03_Result;
                this.FALL_03_Statistic = value.FALL_03_Statistic;
                this.FALL_03_FeinX = value.FALL_03_FeinX;
                this.FALL_03_FeinY = value.FALL_03_FeinY;
                this.FALL_03_FausX = value.FALL_03_FausX;
                this.FALL_03_FausY = value.FALL_03_FausY;
            }
            // Builds a new DC9310FALL from the current field values on every read. Changes made to
            // the returned object reach this instance only when that object is assigned back
            // through the setter. The getter copies the values in the same order as the setter:
            // units, then result, statistic, entry X/Y and exit X/Y for windows 1, 2 and 3.
            get
            {
                DC9310FALL returnValue = new DC9310FALL();
                returnValue.FALL_UnitX = this.FALL_UnitX;
                returnValue.FALL_UnitY = this.FALL_UnitY;
                returnValue.FALL_01_Result = this.FALL_01_Result;
                returnValue.FALL_01_Statistic = this.FALL_01_Statistic;
                returnValue.FALL_01_FeinX = this.FALL_01_FeinX;
                returnValue.FALL_01_FeinY = this.FALL_01_FeinY;
                returnValue.FALL_01_FausX = this.FALL_01_FausX;
                returnValue.FALL_01_FausY = this.FALL_01_FausY;
                returnValue.FALL_02_Result = this.FALL_02_Result;
                returnValue.FALL_02_Statistic = this.FALL_02_Statistic;
                returnValue.FALL_02_FeinX = this.FALL_02_FeinX;
                returnValue.FALL_02_FeinY = this.FALL_02_FeinY;
                returnValue.FALL_02_FausX = this.FALL_02_FausX;
                returnValue.FALL_02_FausY = this.FALL_02_FausY;
                returnValue.FALL_03_Result = this.FALL_03_Result;
                returnValue.FALL_03_Statistic = this.FALL_03_Statistic;
                returnValue.FALL_03_FeinX = this.FALL_03_FeinX;
                returnValue.FALL_03_FeinY = this.FALL_03_FeinY;
                returnValue.FALL_03_FausX = this.FALL_03_FausX;
                returnValue.FALL_03_FausY = this.FALL_03_FausY;
                return returnValue;
            }
        }

        /// <summary>
        /// The P number at the end of each Description gives the value's position in the FALL
        /// accessors. P1 is unit X and P2 is unit Y. Positions P3 to P8 are window 1's result,
        /// statistic, entry X, entry Y, exit X and exit Y, and P9 starts window 2 the same way.
        /// </summary>
        [Category("WINDOW")]
        [Description("FALL Einheit X, P1")]
        public virtual string FALL_UnitX
        {
            get
            {
                return this.fallUnitX;
            }
            set
            {
                this.fallUnitX = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Einheit Y, P2")]
        public virtual string FALL_UnitY
        {
            get
            {
                return this.fallUnitY;
            }
            set
            {
                this.fallUnitY = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Ergebnis Fenster 1, P3")]
        public virtual string FALL_01_Result
        {
            get
            {
                return this.fall01Result;
            }
            set
            {
                this.fall01Result = value;
            }
        }

        /// <summary>
        /// The statistic is the only integer among the FALL values. The units and results are
        /// strings and the entry and exit coordinates are floats, so a conversion elsewhere has to
        /// produce these exact types.
        /// </summary>
        [Category("WINDOW")]
        [Description("FALL Statistik Fenster 1, P4")]
        public virtual int FALL_01_Statistic
        {
            get
            {
                return this.fall01Statistic;
            }
            set
            {
                this.fall01Statistic = value;
            }
        }

        /// <summary>
        /// Entry and exit coordinates are plain floats with no range check. Whatever FALL or a
        /// caller assigns is stored as given, including NaN or infinity.
        /// </summary>
        [Category("WINDOW")]
        [Description("FALL Fenstereintritt X Fenster 1, P5")]
        public virtual float FALL_01_FeinX
        {
            get
            {
                return this.fall01FeinX;
            }
            set
            {
                this.fall01FeinX = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Fenstereintritt Y Fenster 1, P6")]
        public virtual float FALL_01_FeinY
        {
            get
            {
                return this.fall01FeinY;
            }
            set
            {
                this.fall01FeinY = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Fensteraustritt X Fenster 1, P7")]
        public virtual float FALL_01_FausX
        {
            get
            {
                return this.fall01FausX;
            }
            set
            {
                this.fall01FausX = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Fensteraustritt Y Fenster 1, P8")]
        public virtual float FALL_01_FausY
        {
            get
            {
                return this.fall01FausY;
            }
            set
            {
                this.fall01FausY = value;
            }
        }

        [Category("WINDOW")]
        [Description("FALL Ergebnis Fenster 2, P9")]
        public virtual string FALL_02_Result
        {
            get
            {
                return this.fall02Result;
            }
            set
            {
                this.fall02Result = value;
            }
        }

        /// <summary>
        /// Only the Ymax part of window 1's limits is declared among these properties. It has no
        /// array property here that combines it with the other three limits.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_01_Ymax
        {
            get
            {
                return this.fgrz01Ymax;
            }
            set
            {
                this.fgrz01Ymax = value;
            }
        }
        /// <summary>
        /// The fixed trend limits for window 1 are serialized under FTRE_01 with a two-value
        /// default. The communication Order is 233 and the read condition refers to the FTYP
        /// setting of the same window number, so the value is read only under that condition.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_01", "0|0")]
        [ABCRPropertyAttributeCommunication("FTRE{0} 1", Order = 233, RuleRead = "PW:FTYP_01 NOT IN (AUS)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        public virtual float[] FTRE_01
        {
            // Returns the stored array itself rather than a copy. A caller that changes an element
            // changes this object's FTRE_01 state directly.
            get
            {
                return this.ftre01;
            }
            // Stores the given reference as it is. Null and arrays of any length are accepted
            // here, and later changes to the caller's array show through this property.
            set
            {
                this.ftre01 = value;
            }
        }
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_02", "0|0")]
        [ABCRPropertyAttributeCommunication("FTRE{0} 2", Order = 233, RuleRead = "PW:FTYP_02 NOT IN (AUS)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        public virtual float[] FTRE_02
        {
            get
            {
                return this.ftre02;
            }
            set
            {
                this.ftre02 = value;
            }
        }

        /// <summary>
        /// The windows share one Order per kind of setting rather than per window. FGRZ uses 232,
        /// FTRE 233, FEIN 234 and FAUS 235 for all three windows. The serialize default lists four
        /// values, matching the four-element array this property reads and writes.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|1|0|1")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} 2", Order = 232, RuleRead = "PW:FTYP_02 NOT IN (AUS)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FGRZ Fenstergrenzen")]
        public virtual float[] FGRZ_02
        {
            // Creates a new array on each read from the four separate limit properties, so editing
            // the returned array does not change the limits. The element order is fixed as Xmin,
            // Xmax, Ymin, Ymax, and the setter and any serialized form must use the same order.
            get
            {
                return new float[] { this.FGRZ_02_Xmin, this.FGRZ_02_Xmax, this.FGRZ_02_Ymin, this.FGRZ_02_Ymax };
            }
            // Unpacks by position without checking the length. A null array throws before any
            // limit changes, and extra elements are ignored. With fewer than four elements the
            // limits are only partly updated. For example, {5, 9} sets Xmin to 5 and Xmax to 9,
            // then throws IndexOutOfRangeException at value[2] and leaves Ymin and Ymax unchanged.
            set
            {
                // Worked example: assigning {0, 1, 2, 3} gives Xmin 0, Xmax 1, Ymin 2, Ymax 3.
                // Reading FGRZ_02 afterwards returns a new array {0, 1, 2, 3}. The limits are not
                // sorted or compared, so Xmin greater than Xmax is stored as given.
                this.FGRZ_02_Xmin = value[0];
                this.FGRZ_02_Xmax = value[1];
                this.FGRZ_02_Ymin = value[2];
                this.FGRZ_02_Ymax = value[3];
            }
        }

        /// <summary>
        /// Each single-limit property writes its own field only. A change here shows up in the next
        /// FGRZ_02 read because that getter rebuilds its array from these properties.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_02_Xmin
        {
            get
            {
                return this.fgrz02Xmin;
            }
            set
            {
                this.fgrz02Xmin = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_02_Xmax
        {
            get
            {
                return this.fgrz02Xmax;
            }
            set
            {
                this.fgrz02Xmax = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_02_Ymin
        {
            get
            {
                return this.fgrz02Ymin;
            }
            set
            {
                this.fgrz02Ymin = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_02_Ymax
        {
            get
            {
                return this.fgrz02Ymax;
            }
            set
            {
                this.fgrz02Ymax = value;
            }
        }
        /// <summary>
        /// Same pattern as FTRE_01 for window 3. The stored array is returned by reference and kept
        /// without copying, and the read condition refers to FTYP_03.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FTRE_03", "0|0")]
        [ABCRPropertyAttributeCommunication("FTRE{0} 3", Order = 233, RuleRead = "PW:FTYP_03 NOT IN (AUS)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("2.2.6.1.3\t FTRE  Feste Fenstergrenzen bei Trendnachführung")]
        public virtual float[] FTRE_03
        {
            get
            {
                return this.ftre03;
            }
            set
            {
                this.ftre03 = value;
            }
        }

        /// <summary>
        /// Window 3's limits work like window 2's. The combined array is rebuilt on each read from
        /// the four properties below, and the serialize default also has four values.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|1|0|1")]
        [ABCRPropertyAttributeCommunication("FGRZ{0} 3", Order = 232, RuleRead = "PW:FTYP_03 NOT IN (AUS)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FGRZ Fenstergrenzen")]
        public virtual float[] FGRZ_03
        {
            get
            {
                return new float[] { this.FGRZ_03_Xmin, this.FGRZ_03_Xmax, this.FGRZ_03_Ymin, this.FGRZ_03_Ymax };
            }
            // The same positional unpacking as FGRZ_02 applies here. Arrays shorter than four
            // elements update only the leading limits before the exception, and a null array
            // changes nothing.
            set
            {
                this.FGRZ_03_Xmin = value[0];
                this.FGRZ_03_Xmax = value[1];
                this.FGRZ_03_Ymin = value[2];
                this.FGRZ_03_Ymax = value[3];
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_03_Xmin
        {
            get
            {
                return this.fgrz03Xmin;
            }
            set
            {
                this.fgrz03Xmin = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_03_Xmax
        {
            get
            {
                return this.fgrz03Xmax;
            }
            set
            {
                this.fgrz03Xmax = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_03_Ymin
        {
            get
            {
                return this.fgrz03Ymin;
            }
            set
            {
                this.fgrz03Ymin = value;
            }
        }

        [Category("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_03_Ymax
        {
            get
            {
                return this.fgrz03Ymax;
            }
            set
            {
                this.fgrz03Ymax = value;
            }
        }

        /// <summary>
        /// The entry and exit settings are strings with the serialize default EGAL. Their RuleRead
        /// names a rule function and passes the window number as its argument, instead of the FTYP
        /// condition used by the limit properties.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_03", "EGAL")]
        [ABCRPropertyAttributeCommunication("FEIN{0} 3", Order = 234, RuleRead = "PF:ComRuleGetFein(3)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual string FEIN_03
        {
            get
            {
                return this.fein03;
            }
            set
            {
                this.fein03 = value;
            }
        }

        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_02", "EGAL")]
        [ABCRPropertyAttributeCommunication("FEIN{0} 2", Order = 234, RuleRead = "PF:ComRuleGetFein(2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual string FEIN_02
        {
            get
            {
                return this.fein02;
            }
            set
            {
                this.fein02 = value;
            }
        }

        /// <summary>
        /// The FAUS getter and setter pass the string through unchanged. Null, empty or any other
        /// text is stored as given, and each window number uses its own field.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_03", "EGAL")]
        [ABCRPropertyAttributeCommunication("FAUS{0} 3", Order = 235, RuleRead = "PF:ComRuleGetFaus(3)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual string FAUS_03
        {
            get
            {
                return this.faus03;
            }
            set
            {
                this.faus03 = value;
            }
        }

        /// <summary>
        /// Window 1's exit setting differs from windows 2 and 3 only in the number used in the
        /// command template and in the argument of its read rule.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_01", "EGAL")]
        [ABCRPropertyAttributeCommunication("FAUS{0} 1", Order = 235, RuleRead = "PF:ComRuleGetFaus(1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual string FAUS_01
        {
            get
            {
                return this.faus01;
            }
            set
            {
                this.faus01 = value;
            }
        }

        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_02", "EGAL")]
        [ABCRPropertyAttributeCommunication("FAUS{0} 2", Order = 235, RuleRead = "PF:ComRuleGetFaus(2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FAUS Fensteraustritt")]
        public virtual string FAUS_02
        {
            get
            {
                return this.faus02;
            }
            set
            {
                this.faus02 = value;
            }
        }

        /// <summary>
        /// Window 1's entry setting follows FEIN_02 and FEIN_03. It shares Order 234 with them and
        /// passes 1 to its read rule.
        /// </summary>
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_01", "EGAL")]
        [ABCRPropertyAttributeCommunication("FEIN{0} 1", Order = 234, RuleRead = "PF:ComRuleGetFein(1)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.mehrinMT)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Nie, "", "")]
        [Category("WINDOW")]
        [Description("1.1.1.1.1\t FEIN Fenstereintritt")]
        public virtual string FEIN_01
        {
            get
            {
                return this.fein01;
            }
            set
            {
                this.fein01 = value;
            }
        }
    }
}
