/*
 * Holds part of the DC9307 measurement parameter set: thirteen measurement-result slots of type
 * DC9307FrerValues, plus settings for two envelopes, each with an on/off flag, a start/end pair
 * and a delta min/max pair. Every property here only reads or writes a backing field or, for the
 * pair properties, two scalar sibling properties. All other behaviour is declared in the
 * attributes: a command template with two placeholders and a trailing index, a serialize section,
 * key and default text, an acquisition depth and a Y-channel relation. The pair properties name
 * HKST_1 or HKST_2 in their RuleRead strings and HKKN_1 or HKKN_2 in their channel-relation
 * strings, so renaming any of those properties also means editing these strings.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region FRE 41.6
        #region FRER_26
        /// <summary>
        /// 41.6 FRER 26 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},26", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_26", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 26 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_26
        {
            // A plain read of the backing field. Nothing here talks to the device; the template
            // FRER{0} {1},26 only sits in the attribute beside this property.
            get
            {
                return _FRER_26;
            }

            // The communication attribute marks this result IsReadOnly, yet the setter is public.
            // Code can still replace the stored value, and nothing checks or converts it on the
            // way in.
            set
            {
                _FRER_26 = value;
            }
        }
        #endregion

        #region FRER_25
        /// <summary>
        /// 41.6 FRER 25 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},25", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_25", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 25 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_25
        {
            // The index 25 appears in the command template, the serialize key and the property
            // name. Keep all three equal when copying this block for another index.
            get
            {
                return _FRER_25;
            }

            // Stores the value unchanged. No other property in this file reads _FRER_25, so
            // assigning it has no side effect here.
            set
            {
                _FRER_25 = value;
            }
        }
        #endregion

        #region FRER_12
        /// <summary>
        /// 41.6 FRER 12 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},12", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_12", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 12 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_12
        {
            // The result properties are declared in the order 26, 25, 12, 23, 13, 21, 20, 19, 18,
            // 17, 16, 15, 24, not sorted by index. Every one carries Order 290, so the Order value
            // alone does not tell them apart.
            get
            {
                return _FRER_12;
            }

            // Direct field assignment; a null or any other value is taken as given.
            set
            {
                _FRER_12 = value;
            }
        }
        #endregion

        #region FRER_23
        /// <summary>
        /// 41.6 FRER 23 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},23", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_23", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 23 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_23
        {
            // Returns the field for index 23, matching the trailing ,23 of the command template
            // above.
            get
            {
                return _FRER_23;
            }

            // Same pass-through as the other result setters. Any conversion of a device answer
            // into DC9307FrerValues happens outside this property.
            set
            {
                _FRER_23 = value;
            }
        }
        #endregion

        #region FRER_13
        /// <summary>
        /// 41.6 FRER 13 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},13", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_13", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 13 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_13
        {
            // Reads the slot for index 13. Its attributes are identical to its neighbours' apart
            // from the index, so it is handled the same way.
            get
            {
                return _FRER_13;
            }

            // Overwrites the previous result for index 13 without keeping the old value.
            set
            {
                _FRER_13 = value;
            }
        }
        #endregion

        #region FRER_21
        /// <summary>
        /// 41.6 FRER 21 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},21", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_21", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 21 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_21
        {
            // The getter for index 21; the property is virtual, so a derived class can change what
            // is returned here.
            get
            {
                return _FRER_21;
            }

            // Plain store into the index-21 slot.
            set
            {
                _FRER_21 = value;
            }
        }
        #endregion

        #region FRER_20
        /// <summary>
        /// 41.6 FRER 20 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},20", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_20", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 20 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_20
        {
            // Returns the index-20 result exactly as last assigned.
            get
            {
                return _FRER_20;
            }

            // Stores the index-20 result; no other member of this file reads this field.
            set
            {
                _FRER_20 = value;
            }
        }
        #endregion

        #region FRER_19
        /// <summary>
        /// 41.6 FRER 19 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},19", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_19", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 19 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_19
        {
            // Index 19 slot read; same serialize section COMMON as every result property in this
            // file.
            get
            {
                return _FRER_19;
            }

            // Replaces the index-19 value; no validation.
            set
            {
                _FRER_19 = value;
            }
        }
        #endregion

        #region FRER_18
        /// <summary>
        /// 41.6 FRER 18 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},18", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_18", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 18 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_18
        {
            // Index 18 slot read. The attributes carry the shared serialize default text for
            // result properties.
            get
            {
                return _FRER_18;
            }

            // Stores the index-18 value directly into its field.
            set
            {
                _FRER_18 = value;
            }
        }
        #endregion

        #region FRER_17
        /// <summary>
        /// 41.6 FRER 17 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},17", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_17", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 17 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_17
        {
            // Index 17 slot read; declared IsMeasResult like the others.
            get
            {
                return _FRER_17;
            }

            // Plain assignment for index 17.
            set
            {
                _FRER_17 = value;
            }
        }
        #endregion

        #region FRER_16
        /// <summary>
        /// 41.6 FRER 16 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},16", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_16", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 16 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_16
        {
            // Returns the index-16 result from its backing field.
            get
            {
                return _FRER_16;
            }

            // Stores the index-16 result unchanged.
            set
            {
                _FRER_16 = value;
            }
        }
        #endregion

        #region FRER_15
        /// <summary>
        /// 41.6 FRER 15 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},15", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_15", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 15 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_15
        {
            // Index 15 read. Its acquisition depth attribute is left at its parameterless default,
            // unlike the envelope properties, which set it explicitly.
            get
            {
                return _FRER_15;
            }

            // Direct assignment for index 15.
            set
            {
                _FRER_15 = value;
            }
        }
        #endregion

        #region FRER_24
        /// <summary>
        /// 41.6 FRER 24 Messerbegnis der frei definierbaren Werte abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRER{0} {1},24", IsReadOnly = true, IsMeasResult = true, Order = 290)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRER_24", "0,NaN,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YdataLine, "", "")]
        [System.ComponentModel.Category("COMMON"),
           System.ComponentModel.Description("41.6 FRER 24 Messerbegnis der frei definierbaren Werte abfragen")]
        public virtual DC9307FrerValues FRER_24
        {
            // Index 24 read. It is declared last although 24 is not the highest index in the set.
            get
            {
                return _FRER_24;
            }

            // Stores the index-24 value; this closes the block of result slots.
            set
            {
                _FRER_24 = value;
            }
        }
        #endregion

        #endregion

        #region ENVELOPE

        #region HKST
        #region HKST_1
        /// <summary>
        /// 29.1 HKST 1 Hüllkurven ein- / ausschalten
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKST{0} {1},1", Order = 275)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Message)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.1 HKST 1 Hüllkurven ein- / ausschalten")]
        public virtual bool HKST_1
        {
            // The RuleRead strings of HKGR_1 and HKDE_1 test this flag by name (PB:HKST_1 IN
            // (True)). The flags carry Order 275, lower than the 280 used by the envelope pairs.
            get
            {
                return _HKST_1;
            }

            // Only stores the flag. Switching it off does not clear HKGR_1 or HKDE_1, which keep
            // whatever was last assigned to them.
            set
            {
                _HKST_1 = value;
            }
        }
        #endregion

        #region HKST_2
        /// <summary>
        /// 29.1 HKST 2 Hüllkurven ein- / ausschalten
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKST{0} {1},2", Order = 275)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Message)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.1 HKST 2 Hüllkurven ein- / ausschalten")]
        public virtual bool HKST_2
        {
            // Flag for envelope 2, referenced as text by the RuleRead of HKGR_2 and HKDE_2. Its
            // serialize default is the text False.
            get
            {
                return _HKST_2;
            }

            // Plain store of the flag; envelope 2's pairs are not touched.
            set
            {
                _HKST_2 = value;
            }
        }
        #endregion
        #endregion

        #region HKGR
        #region HKGR_1
        /// <summary>
        /// 29.2 HKGR 1 Startwert und Endwert der Hüllkurven
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKGR{0} {1},1", Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_1", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.DataWithinGate)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.2 HKGR 1 Startwert und Endwert der Hüllkurven")]
        public virtual float[] HKGR_1
        {
            // Builds a new two-element array from Xstart and Xend on every call, so writing into
            // the result leaves the stored values unchanged. For example, with Xstart 1.5 and Xend
            // 3.0 the getter yields {1.5, 3.0}; setting element 0 of that array to 9 still leaves
            // Xstart at 1.5.
            get
            {
                return new float[] { HKGR_1_Xstart, HKGR_1_Xend };
            }

            // Expects at least two elements: value[0] goes to Xstart and value[1] to Xend, and any
            // extra elements are ignored. A null array throws NullReferenceException. A
            // one-element array throws IndexOutOfRangeException only after Xstart has been
            // written, so the pair is left half updated.
            set
            {
                // Writes through the virtual scalar property rather than the field, so an override
                // of HKGR_1_Xstart also sees values set via the array.
                HKGR_1_Xstart = value[0];
                // Runs second, so Xend changes only if element 0 was read and stored without
                // error.
                HKGR_1_Xend = value[1];
            }
        }

        #region HKGR_1_Xstart
        /// <summary>
        /// Hüllkurve 1 Xstart
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 1 Xstart")]
        public virtual float HKGR_1_Xstart
        {
            // Carries only Category and Description attributes. The command, serialize key and
            // rule for this value sit on HKGR_1, which combines it with Xend.
            get
            {
                return _HKGR_1_Xstart;
            }

            // Setting this alone also changes what HKGR_1 returns next. No check keeps it at or
            // below Xend.
            set
            {
                _HKGR_1_Xstart = value;
            }
        }
        #endregion

        #region HKGR_1_Xend
        /// <summary>
        /// Hüllkurve 1 Xende
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 1 Xende")]
        public virtual float HKGR_1_Xend
        {
            // Second element of the HKGR_1 array, returned from its own field.
            get
            {
                return _HKGR_1_Xend;
            }

            // Stores the end value. It may be set smaller than Xstart; nothing here orders the
            // pair.
            set
            {
                _HKGR_1_Xend = value;
            }
        }
        #endregion
        #endregion

        #region HKGR_2
        /// <summary>
        /// 29.2 HKGR 2 Startwert und Endwert der Hüllkurven
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKGR{0} {1},2", Order = 280, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_2", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.DataWithinGate)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.2 HKGR 2 Startwert und Endwert der Hüllkurven")]
        public virtual float[] HKGR_2
        {
            // Same copy-on-read as HKGR_1: a fresh array {HKGR_2_Xstart, HKGR_2_Xend} on each
            // call, independent of earlier results.
            get
            {
                return new float[] { HKGR_2_Xstart, HKGR_2_Xend };
            }

            // Same two-element contract as the HKGR_1 setter. A shorter array fails at value[1]
            // after Xstart has already changed, and null fails at once.
            set
            {
                // Goes through the virtual property, so derived overrides take part.
                HKGR_2_Xstart = value[0];
                // Assigned last; with {2, 8} the result is Xstart 2 and Xend 8.
                HKGR_2_Xend = value[1];
            }
        }

        #region HKGR_2_Xstart
        /// <summary>
        /// Hüllkurve 2 Xstart
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 2 Xstart")]
        public virtual float HKGR_2_Xstart
        {
            // Start value of envelope 2, reached on its own or as element 0 of HKGR_2.
            get
            {
                return _HKGR_2_Xstart;
            }

            // Plain store; HKGR_2 reflects it on its next read.
            set
            {
                _HKGR_2_Xstart = value;
            }
        }
        #endregion

        #region HKGR_2_Xend
        /// <summary>
        /// Hüllkurve 2 Xende
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 2 Xende")]
        public virtual float HKGR_2_Xend
        {
            // End value of envelope 2, element 1 of HKGR_2.
            get
            {
                return _HKGR_2_Xend;
            }

            // Stored without comparing it to HKGR_2_Xstart.
            set
            {
                _HKGR_2_Xend = value;
            }
        }
        #endregion
        #endregion
        #endregion

        #region HKDE
        #region HKDE_1
        /// <summary>
        /// 29.3 HKDE 1 Delta Min- und Maxwert der Hüllkurven
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDE{0} {1},1", Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_1", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.DataWithinGate)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.3 HKDE 1 Delta Min- und Maxwert der Hüllkurven")]
        public virtual float[] HKDE_1
        {
            // Packs the two delta values into a new array per call. It uses the same index
            // convention as HKGR_1: element 0 is min and element 1 is max.
            get
            {
                return new float[] { HKDE_1_DeltaYmin, HKDE_1_DeltaYmax };
            }

            // Unpacks value[0] into DeltaYmin and value[1] into DeltaYmax. Null throws; a
            // one-element array throws after DeltaYmin is already written; elements past index 1
            // are ignored.
            set
            {
                // Uses the virtual property, so overrides of HKDE_1_DeltaYmin see array writes
                // too.
                HKDE_1_DeltaYmin = value[0];
                // Written second; for {-0.5, 0.5}, min becomes -0.5 and max 0.5.
                HKDE_1_DeltaYmax = value[1];
            }
        }

        #region HKDE_1_DeltaYmin
        /// <summary>
        /// Hüllkurve 1 Delta Y min
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 1 Delta Y min")]
        public virtual float HKDE_1_DeltaYmin
        {
            // Read by HKDE_1 as element 0. This property has no communication attributes of its
            // own.
            get
            {
                return _HKDE_1_DeltaYmin;
            }

            // Stores the min delta; nothing enforces that it stays below DeltaYmax.
            set
            {
                _HKDE_1_DeltaYmin = value;
            }
        }
        #endregion

        #region HKDE_1_DeltaYmax
        /// <summary>
        /// Hüllkurve 1 Delta Y max
        /// </summary>
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("Hüllkurve 1 Delta Y max")]
        public virtual float HKDE_1_DeltaYmax
        {
            // Element 1 of HKDE_1, returned from its field.
            get
            {
                return _HKDE_1_DeltaYmax;
            }

            // Plain store; the next HKDE_1 read includes it.
            set
            {
                _HKDE_1_DeltaYmax = value;
            }
        }
        #endregion
        #endregion

        #region HKDE_2
        /// <summary>
        /// 29.3 HKDE 2 Delta Min- und Maxwert der Hüllkurven
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKDE{0} {1},2", Order = 280, RuleRead = "PB:HKST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_2", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.DataWithinGate)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.PIbasedX, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [System.ComponentModel.Category("ENVELOPE"),
           System.ComponentModel.Description("29.3 HKDE 2 Delta Min- und Maxwert der Hüllkurven")]
        public virtual float[] HKDE_2
        {
            // New array on each call from HKDE_2_DeltaYmin and HKDE_2_DeltaYmax, in min-then-max
            // order.
            get
            {
                return new float[] { HKDE_2_DeltaYmin, HKDE_2_DeltaYmax };
            }

            // Same two-element contract as HKDE_1: null or a one-element array throws, and the
            // one-element case throws only after the min value has been stored.
            set
            {
                // Assigns through the property HKDE_2_DeltaYmin, not a field, so its getter and
                // setter decide what is kept.
                HKDE_2_DeltaYmin = value[0];
                // Second assignment; extra array elements beyond index 1 are never read.
                HKDE_2_DeltaYmax = value[1];
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
