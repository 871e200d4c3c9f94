/*
 * Declares, as part of the partial DC9311MeasParameter class, the rectangular-window properties
 * for windows 01 to 03: one writable level setting (FOLV_03) and read-only results for maximum,
 * minimum, curve entry, curve exit and evaluation. Each property is a plain virtual accessor over
 * a backing field of the class, with no logic of its own. Everything else is carried by
 * attributes: a command template whose last argument is the window number, a read rule naming
 * other window properties, a serialization key in the WINDOW section with a default string, an
 * acquisition depth, and a Y-channel condition. Within each window, the command number, the FEST
 * and FKAN names, the key and the field must all agree.
 */
using Core = MeldaTra;
namespace GALSAZA.Device.DC9311.Meas
{
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Reflection.Attribute.Propertys;
    using GALSAZA.Device.DC9311.Parameter;
    using GALSAZA.Device.DC9311.Parameter.Program;
    using GALSAZA.Device.DC9311.Parameter.DataTyps;
    using System;
    using System.ComponentModel;

    public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
    {
        #region // 25.08 FOLV 03 Online Signal Pegel für ein Rechteckfenster einstellen

        /// <summary>
        /// FOLV_03 is the only property in this group whose communication attribute sets neither
        /// IsReadOnly nor IsMeasResult, so it is the one value here not marked as a read-only
        /// measurement result. Its read rule has two pipe-separated conditions, FOBE_03 not being 0
        /// and FEST_03 being True, while each result property tests FEST alone. The command fills
        /// {0} and {1} and appends the fixed window number 3, and the serialized default is a
        /// single 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},3", Order = 240, RuleRead = "PI:FOBE_03 NOT IN (0)|PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.08 FOLV 03 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_03 { get { return folvLevel03; } set { folvLevel03 = value; } }

        #endregion

        #region  25.21 FMAA 01 Das absolute Maximum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// FMAA_01 returns the stored float array itself, not a copy, so a caller that changes its
        /// elements changes the held result, and a stored null comes back as null. The serialized
        /// default "0|0" is two zeros separated by a pipe, unlike the three comma-separated zeros
        /// used by the entry and exit properties. Reading depends on FEST_01 being True, and the
        /// Y-channel condition tests FKAN_01 against 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAA_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_01 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.21 FMAA 01 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAA_01 { get { return fmaaMax01; } set { fmaaMax01 = value; } }
        
        #endregion

        #region  25.21 FMAA 02 Das absolute Maximum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// FMAA_02 matches FMAA_01 except that every window reference moves together: the trailing
        /// ",2" in the command, FEST_02 in the read rule, FKAN_02 in the channel condition, the
        /// serialization key and the fmaaMax02 field. A window copied from another must change all
        /// five, or its reads would be gated by one window while being stored under another.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAA_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_02 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.21 FMAA 02 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAA_02 { get { return fmaaMax02; } set { fmaaMax02 = value; } }
        #endregion

        #region  25.21 FMAA 03 Das absolute Maximum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// Window 3 of the absolute maximum, with Order 240 like windows 1 and 2, so the Order
        /// value does not separate the three windows from each other.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAA{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAA_03", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.21 FMAA 03 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAA_03 { get { return fmaaMax03; } set { fmaaMax03 = value; } }
        #endregion

        #region  25.22 FMIA 01 Das absolute Minimum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// FMIA_01 is the minimum counterpart of FMAA_01, with the same default shape, read rule,
        /// channel condition and order. It differs only in the FMIA command prefix and the
        /// fmiaMin01 field, and its getter hands out the stored array reference in the same way.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_01 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.22 FMIA 01 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_01 { get { return fmiaMin01; } set { fmiaMin01 = value; } }
        
        #endregion

        #region  25.22 FMIA 02 Das absolute Minimum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// Window 2 of the minimum, gated by FEST_02 and stored in fmiaMin02, separate from the
        /// maximum array of the same window.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_02 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.22 FMIA 02 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_02 { get { return fmiaMin02; } set { fmiaMin02 = value; } }
        
        #endregion

        #region  25.22 FMIA 03 Das absolute Minimum innerhalb eines Rechteckfensters abfragen 

        /// <summary>
        /// Window 3 of the minimum, paired by number with FEST_03 and FKAN_03. Its default string
        /// "0|0" has the same two-part form as every FMAA and FMIA property.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_03", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.22 FMIA 03 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_03 { get { return fmiaMin03; } set { fmiaMin03 = value; } }
        
        #endregion

        #region //25.33 FEIN 03 Kurven Eintrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FEIN_03 holds a DC9311IndexXYValues object whose serialized default is "0,0,0", three
        /// comma-separated zeros. The setter stores whatever reference it is given, null included,
        /// and the getter returns that same object. The entry groups are declared in the order 03,
        /// 02, 01, but all share Order 240.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_03", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.33 FEIN 03 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FEIN_03 { get { return fein03Entries; } set { fein03Entries = value; } }


        /// <summary>
        /// FEIN_03_Index has only category and description attributes, with no communication or
        /// serialization attribute. It is backed by fein03Index, a separate field from
        /// fein03Entries, and neither accessor here reads or writes the other. A value assigned to
        /// FEIN_03 therefore does not appear here unless this property is assigned as well.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 03 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_03_Index { get { return fein03Index; } set { fein03Index = value; } }

        /// <summary>
        /// FEIN_03_X also stands apart from FEIN_03. Changing an X coordinate inside the FEIN_03
        /// object leaves fein03X as it was, and the reverse holds too.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 03 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_03_X { get { return fein03X; } set { fein03X = value; } }

        /// <summary>
        /// FEIN_03_Y has its own setter, like the other two companions, so updating index, X and Y
        /// one at a time can briefly leave them out of step with each other and with FEIN_03.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 03 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_03_Y { get { return fein03Y; } set { fein03Y = value; } }
        
        #endregion

        #region //25.33 FEIN 02 Kurven Eintrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FEIN_02 keeps the same attribute set as FEIN_03, with the command number, FEST_02,
        /// FKAN_02, the key and the fein02Entries field all switched to window 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_02", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_02 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.33 FEIN 02 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FEIN_02 { get { return fein02Entries; } set { fein02Entries = value; } }


        /// <summary>
        /// FEIN_02_Index is stored in fein02Index, independent of the FEIN_02 object. It has no
        /// communication attribute, so it carries no read rule or command of its own.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 02 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_02_Index { get { return fein02Index; } set { fein02Index = value; } }

        /// <summary>
        /// FEIN_02_X is a plain float field accessor. Nothing in these accessors derives it from
        /// FEIN_02.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 02 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_02_X { get { return fein02X; } set { fein02X = value; } }

        /// <summary>
        /// FEIN_02_Y completes the window 2 companions. It has the same independence from FEIN_02
        /// as the index and X values.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 02 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_02_Y { get { return fein02Y; } set { fein02Y = value; } }
        
        #endregion

        #region //25.33 FEIN 01 Kurven Eintrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FEIN_01 is the window 1 entry result, gated by FEST_01 and related to FKAN_01, with the
        /// same "0,0,0" default as the other entry and exit results.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_01", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_01 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.33 FEIN 01 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FEIN_01 { get { return fein01Entries; } set { fein01Entries = value; } }


        /// <summary>
        /// FEIN_01_Index is backed by fein01Index. Assigning FEIN_01 leaves it unchanged, as with
        /// the other windows.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 01 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_01_Index { get { return fein01Index; } set { fein01Index = value; } }

        /// <summary>
        /// FEIN_01_X is an independent float field, with no serialization key, so it has no
        /// WINDOW-section default of its own.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 01 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_01_X { get { return fein01X; } set { fein01X = value; } }

        /// <summary>
        /// FEIN_01_Y is the last window 1 companion and shares the independence rules of
        /// FEIN_01_Index and FEIN_01_X.
        /// </summary>
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("FEIN 01 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_01_Y { get { return fein01Y; } set { fein01Y = value; } }
        
        #endregion

        #region //25.34 FAUS 01 Kurven Austrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FAUS_01 exit values use the same type, default string, order and depth as the entry
        /// results. Unlike the entry properties, no FAUS window in this group has separate Index, X
        /// or Y properties, so exit coordinates are reachable only through the DC9311IndexXYValues
        /// object.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_01", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_01 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.34 FAUS 01 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FAUS_01 { get { return faus01Exits; } set { faus01Exits = value; } }
        #endregion

        #region //25.34 FAUS 03 Kurven Austrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FAUS_03 is declared before window 2 here, but its attributes differ from the others only
        /// in the window number, FEST_03, FKAN_03, the key and the faus03Exits field.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_03", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.34 FAUS 03 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FAUS_03 { get { return faus03Exits; } set { faus03Exits = value; } }
        #endregion

        #region //25.34 FAUS 02 Kurven Austrittswerte eines Rechteckfensters abfragen

        /// <summary>
        /// FAUS_02 is the window 2 exit result, stored in faus02Exits. The getter returns the
        /// stored object itself, so changes made through it affect the held value.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FAUS{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAUS_02", "0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthFine)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_02 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.34 FAUS 02 Kurven Austrittswerte eines Rechteckfensters abfragen")]
        public virtual DC9311IndexXYValues FAUS_02 { get { return faus02Exits; } set { faus02Exits = value; } }
        #endregion

        #region //25.11 FBEF 03 Bewertungsergebnis eines Rechteckfensters abfragen


        /// <summary>
        /// Window 3 stores into fbef03. The result queries use Order 237 and Rough acquisition depth, while the other
        /// window queries here use Order 240 and Fine depth.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBEF{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 237, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEF_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthRough)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_03 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.11 FBEF 03 Bewertungsergebnis eines Rechteckfensters abfragen")]
        public virtual int FBEF_03 { get { return fbef03; } set { fbef03 = value; } }
        #endregion

        #region //25.11 FBEF 02 Bewertungsergebnis eines Rechteckfensters abfragen


        /// <summary>
        /// Window two stores into fbef02.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBEF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 237, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEF_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthRough)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_02 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.11 FBEF 02 Bewertungsergebnis eines Rechteckfensters abfragen")]
        public virtual int FBEF_02 { get { return fbef02; } set { fbef02 = value; } }
        #endregion

        #region //25.11 FBEF 01 Bewertungsergebnis eines Rechteckfensters abfragen


        /// <summary>
        /// Window one stores into fbef01.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FBEF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 237, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FBEF_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.ABCRMeasDataAcquisitionDepthRough)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.ABCRMeasDataYChannelRelationNone, "", "PI:FKAN_01 IN (2)")]
        [Category(nameof(ParameterCategories.WINDOW))]
        [Description("25.11 FBEF 01 Bewertungsergebnis eines Rechteckfensters abfragen")]
        public virtual int FBEF_01 { get { return fbef01; } set { fbef01 = value; } }
        #endregion
        
    }
}
