/*
 * Part of the DC9311MeasParameter class: it exposes trapeze-window results and rectangular-window
 * settings as virtual properties over private fields. Each property carries attribute metadata: a
 * command template with placeholders, an order value, a serialize key with a default text, a
 * category, an acquisition depth and a Y-channel relation. Many properties also carry a read rule
 * that points to another property through nameof. The array properties FGRZ_xx and FEAU_01 hold no
 * state of their own. They pack and unpack fixed positions of scalar properties, so the array and
 * scalar views always show the same fields.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.Program;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9311.Meas
{
    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
    {
        #region TRAPEZE
        /// <summary>
        /// The read rule is built with nameof(TRST_2), so renaming TRST_2 updates the rule text
        /// too. The trailing ",2" in the template, the _2 suffix and the TRST_2 rule all refer to
        /// the same window, and they must change together when copied. IsReadOnly and IsMeasResult
        /// mark this value as a result, not a setting.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRBF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 237, RuleRead = "PB:" + nameof(TRST_2) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("29.6\tTRBF  Bewertungsergebnis eines Trapezfensters (IO / NIO)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRBF_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth0None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "")]
        public virtual int TRBF_2
        {
            // Plain pass-through to the field, with no validation or change notification, so any
            // int is stored as given.
            get { return trbfResult2; }
            set { trbfResult2 = value; }
        }
        /// <summary>
        /// Same as TRBF_2, but every window-specific part (",1", the TRST_1 rule and the serialize
        /// key) points at window 1. Order 237 is shared by both windows.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRBF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 237, RuleRead = "PB:" + nameof(TRST_1) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("29.6\tTRBF  Bewertungsergebnis eines Trapezfensters (IO / NIO)")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRBF_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth0None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "")]
        public virtual int TRBF_1
        {
            get { return trbfResult1; }
            set { trbfResult1 = value; }
        }

        /// <summary>
        /// A uint, so a count can never be negative. Unlike TRBF, the acquisition depth here is
        /// Depth2Protocol rather than Depth0None, and the serialize default is "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRNI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:" + nameof(TRST_2) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("29.7\tTRNI  NIO Zähler eines  Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRNI_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "")]
        public virtual uint TRNI_2
        {
            get { return trniCount2; }
            set { trniCount2 = value; }
        }
        /// <summary>
        /// The window-1 counterpart of TRNI_2. Its template suffix, read rule and serialize key
        /// must stay on window 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRNI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:" + nameof(TRST_1) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("29.7\tTRNI  NIO Zähler eines  Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRNI_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "")]
        public virtual uint TRNI_1
        {
            get { return trniCount1; }
            set { trniCount1 = value; }
        }

        /// <summary>
        /// Holds a DC9311IndexXYValues object whose serialize default "0,0,0" is three
        /// comma-separated values. That differs from the pipe-separated defaults used in the WINDOW
        /// region. The Y-channel relation is Serialize here, not Undefined as for the scalar
        /// results.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TREI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:" + nameof(TRST_1) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("27.10 TREI 1 Kurveneintrittswerte eines Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TREI_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Serialize, "", "")]
        public virtual DC9311IndexXYValues TREI_1
        {
            // Returns the stored reference itself, so a caller that mutates the returned object
            // changes this property's value. It can be null if null was assigned.
            get { return treiPoints1; }
            set { treiPoints1 = value; }
        }
        /// <summary>
        /// Window-2 entry values. The template, TRST_2 rule and serialize key all use index 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TREI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:" + nameof(TRST_2) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("27.10 TREI 2 Kurveneintrittswerte eines Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TREI_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Serialize, "", "")]
        public virtual DC9311IndexXYValues TREI_2
        {
            get { return treiPoints2; }
            set { treiPoints2 = value; }
        }

        /// <summary>
        /// Exit values for window 2, with the same shape, default and order (260) as the entry
        /// values TREI_2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAU{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:" + nameof(TRST_2) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("27.11 TRAU 2 Kurvenaustrittswerte eines Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRAU_2", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Serialize, "", "")]
        public virtual DC9311IndexXYValues TRAU_2
        {
            get { return trauPoints2; }
            set { trauPoints2 = value; }
        }
        /// <summary>
        /// Window-1 exit values, paired with TRST_1. The setter stores the given reference
        /// unchanged.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TRAU{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 260, RuleRead = "PB:" + nameof(TRST_1) + " IN (True)")]
        [CategoryAttribute("TRAPEZE")]
        [Description("27.11 TRAU 1 Kurvenaustrittswerte eines Trapezfensters abfragen")]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TRAU_1", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Serialize, "", "")]
        public virtual DC9311IndexXYValues TRAU_1
        {
            get { return trauPoints1; }
            set { trauPoints1 = value; }
        }
        #endregion TRAPEZE

        #region WINDOW

        /// <summary>
        /// Unlike the TRAPEZE results, this property has no IsReadOnly or IsMeasResult flag. Its
        /// Order (235) is lower than the 240 of FGRZ_01 and FEAU_01, whose read rules refer to
        /// FEST_01. The third Y-channel argument holds the rule "PI:FKAN_01 IN (2)".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},1", Order = 235)]
        [CategoryAttribute("WINDOW")]
        [Description("25.01 FEST 01 Rechteckfenster ein- / ausschalten,")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth0None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_01 IN (2)")]
        public virtual bool FEST_01
        {
            get { return festWindow1Enabled; }
            set { festWindow1Enabled = value; }
        }
        /// <summary>
        /// The window-2 switch. FGRZ_02 reads depend on it through the rule "PB:FEST_02 IN (True)".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},2", Order = 235)]
        [CategoryAttribute("WINDOW")]
        [Description("25.01 FEST 02 Rechteckfenster ein- / ausschalten")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth0None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_02 IN (2)")]
        public virtual bool FEST_02
        {
            get { return festWindow2Enabled; }
            set { festWindow2Enabled = value; }
        }
        /// <summary>
        /// The window-3 switch. Its serialize default "False" means the window starts disabled,
        /// which gates FGRZ_03 through its read rule.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},3", Order = 235)]
        [CategoryAttribute("WINDOW")]
        [Description("25.01 FEST 03 Rechteckfenster ein- / ausschalten")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth0None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_03 IN (2)")]
        public virtual bool FEST_03
        {
            get { return festWindow3Enabled; }
            set { festWindow3Enabled = value; }
        }
        /// <summary>
        /// The serialize default "0|0|0|0" has four pipe-separated values, one for each array
        /// position. It must stay in step with the four-element layout used by the getter and
        /// setter.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},1", Order = 240, RuleRead = "PB:" + nameof(FEST_01) + " IN (True)")]
        [CategoryAttribute("WINDOW")]
        [Description("25.02 FGRZ 01 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_01 IN (2)")]
        public virtual float[] FGRZ_01
        {
            // Builds a new array on every call, so changing an element of the result does not
            // change the stored limits; assign the whole array back instead.
            get
            {
                // The fixed order is Xmin, Xmax, Ymin, Ymax. For example, limits 1, 5, 2, 8 come
                // back as {1, 5, 2, 8}.
                return new float[] {
                    FGRZ_01_Xmin,
                    FGRZ_01_Xmax, 
                    FGRZ_01_Ymin,
                    FGRZ_01_Ymax
                };
            }
            // Unpacks by position without a length check. An array shorter than four elements
            // throws IndexOutOfRangeException after the earlier positions are already written,
            // elements beyond index 3 are ignored, and null throws NullReferenceException.
            set
            {
                // Writes go through the scalar properties rather than the fields, so an override
                // of a scalar property in a derived class also applies here.
                FGRZ_01_Xmin = value[0];
                FGRZ_01_Xmax = value[1];
                FGRZ_01_Ymin = value[2];
                FGRZ_01_Ymax = value[3];
            }
        }
        /// <summary>
        /// The scalar limit properties have only a category and description, with no communication
        /// or serialize attribute. Only the FGRZ_01 array carries command and persistence metadata
        /// for these four values.
        /// </summary>
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_01_Xmin
        {
            get { return fgrzWindow1Xmin; }
            set { fgrzWindow1Xmin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_01_Xmax
        {
            get { return fgrzWindow1Xmax; }
            set { fgrzWindow1Xmax = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_01_Ymin
        {
            get { return fgrzWindow1Ymin; }
            set { fgrzWindow1Ymin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_01_Ymax
        {
            get { return fgrzWindow1Ymax; }
            set { fgrzWindow1Ymax = value; }
        }
        /// <summary>
        /// Window-2 limits, read only when FEST_02 is True. Order and default match FGRZ_01.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},2", Order = 240, RuleRead = "PB:" + nameof(FEST_02) + " IN (True)")]
        [CategoryAttribute("WINDOW")]
        [Description("25.02 FGRZ 02 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_02 IN (2)")]
        public virtual float[] FGRZ_02
        {
            // Same packing as FGRZ_01, over the window-2 scalar properties.
            get
            {
                return new float[] {
                    FGRZ_02_Xmin,
                    FGRZ_02_Xmax, 
                    FGRZ_02_Ymin,
                    FGRZ_02_Ymax
                };
            }
            // As with window 1, this setter writes index by index without a length check, so the
            // array must have at least four elements.
            set
            {
                FGRZ_02_Xmin = value[0];
                FGRZ_02_Xmax = value[1];
                FGRZ_02_Ymin = value[2];
                FGRZ_02_Ymax = value[3];
            }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_02_Xmin
        {
            get { return fgrzWindow2Xmin; }
            set { fgrzWindow2Xmin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_02_Xmax
        {
            get { return fgrzWindow2Xmax; }
            set { fgrzWindow2Xmax = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_02_Ymin
        {
            get { return fgrzWindow2Ymin; }
            set { fgrzWindow2Ymin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_02_Ymax
        {
            get { return fgrzWindow2Ymax; }
            set { fgrzWindow2Ymax = value; }
        }
        /// <summary>
        /// Window-3 limits. The ",3" suffix, FEST_03 rule and FKAN_03 relation must all refer to
        /// window 3.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},3", Order = 240, RuleRead = "PB:" + nameof(FEST_03) + " IN (True)")]
        [CategoryAttribute("WINDOW")]
        [Description("25.02 FGRZ 03 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_03 IN (2)")]
        public virtual float[] FGRZ_03
        {
            get
            {
                return new float[] {
                    FGRZ_03_Xmin,
                    FGRZ_03_Xmax, 
                    FGRZ_03_Ymin,
                    FGRZ_03_Ymax
                };
            }
            // An array shorter than four elements throws partway through, so some limits may
            // already have been updated when the exception is raised.
            set
            {
                FGRZ_03_Xmin = value[0];
                FGRZ_03_Xmax = value[1];
                FGRZ_03_Ymin = value[2];
                FGRZ_03_Ymax = value[3];
            }
        }
        /// <summary>
        /// Backs array position 0 of FGRZ_03. No check keeps Xmin at or below Xmax.
        /// </summary>
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_03_Xmin
        {
            get { return fgrzWindow3Xmin; }
            set { fgrzWindow3Xmin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_03_Xmax
        {
            get { return fgrzWindow3Xmax; }
            set { fgrzWindow3Xmax = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_03_Ymin
        {
            get { return fgrzWindow3Ymin; }
            set { fgrzWindow3Ymin = value; }
        }
        [CategoryAttribute("WINDOW")]
        [Description("FGRZ 3 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_03_Ymax
        {
            get { return fgrzWindow3Ymax; }
            set { fgrzWindow3Ymax = value; }
        }
        /// <summary>
        /// The default holds eight pipe-separated "False" values, matching the eight positions
        /// packed below. The read rule depends on FEST_01, and only window 1 has this property
        /// here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},1", Order = 240, RuleRead = "PB:" + nameof(FEST_01) + " IN (True)")]
        [CategoryAttribute("WINDOW")]
        [Description("25.03 FEAU 01 Ein-/Austrittsseiten der Rechteckfenste")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_01", "False|False|False|False|False|False|False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Depth2Protocol)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Undefined, "", "PI:FKAN_01 IN (2)")]
        public virtual bool[] FEAU_01
        {
            // Returns a new array each call, so editing the result does not change the flags.
            get
            {
                // Positions 0 to 3 are the four E flags (L, R, U, O) and positions 4 to 7 are the
                // matching A flags in the same side order.
                return new bool[] {FEAU_01_EL,
                                 FEAU_01_ER,
                                 FEAU_01_EU,
                                 FEAU_01_EO,
                                 FEAU_01_AL,
                                 FEAU_01_AR,
                                 FEAU_01_AU,
                                 FEAU_01_AO};
            }
            // The setter has no length check. Fewer than eight elements throws
            // IndexOutOfRangeException with the earlier flags already set, and extra elements are
            // ignored.
            set
            {
                FEAU_01_EL = value[0];
                FEAU_01_ER = value[1];
                FEAU_01_EU = value[2];
                FEAU_01_EO = value[3];
                // Index 4 starts the A group. The offset of four must match the getter so that a
                // round trip returns the same flags.
                FEAU_01_AL = value[4];
                FEAU_01_AR = value[5];
                FEAU_01_AU = value[6];
                FEAU_01_AO = value[7];
            }

        }

        #endregion WINDOW
    }

 
}
