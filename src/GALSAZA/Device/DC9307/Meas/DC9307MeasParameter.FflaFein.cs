/*
 * Declares the read-only window measurement results of the DC9307 parameter set: an area float
 * FFLA for windows 1 to 10, and a combined entry-point value FEIN for windows 1, 3, 4 and 5. Each
 * result is kept in a plain backing field. Its attributes give the command template with the
 * window number appended, the PB and PI read rules on SlotEnabled, FFLF and ChannelNumber, the
 * WINDOW serialize key and default, and the tie to Y channel 1 or 2. Each FEIN also has separate
 * Index, X and Y properties that only store what is assigned to them.
 */
using System;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region K51

        /// <summary>
        /// The template leaves {0} and {1} open and fixes the window with the trailing ",7". The
        /// rule prefixes match the property types: PB for the bools FFLF_07 and SlotEnabled07, and
        /// PI for the int ChannelNumber07. The two channel rules pair with ChannelNumber07 values 1
        /// and 2, so a value such as 3 matches neither.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 07 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_07 IN (True)|PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_07", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_07
        {
            // Get and set go straight to _FFLA_07 with no conversion, so the float from the last
            // set is returned as is. The C# setter stays public even though the attribute marks
            // the value IsReadOnly.
            get { return _FFLA_07; }
            set { _FFLA_07 = value; }
        }

        /// <summary>
        /// Window 1 keeps the same pattern: area result, read only under FFLF_01 and SlotEnabled01,
        /// channel from ChannelNumber01.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 01 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_01 IN (True)|PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_01", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_01
        {
            get { return _FFLA_01; }
            set { _FFLA_01 = value; }
        }

        /// <summary>
        /// Window 10 needs a two-digit suffix in every rule string (FFLF_10, SlotEnabled10,
        /// ChannelNumber10) to match the property names those rules refer to.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 10 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_10 IN (True)|PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_10", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_10
        {
            get { return _FFLA_10; }
            set { _FFLA_10 = value; }
        }

        /// <summary>
        /// Window 09 uses the same two-digit rule names as window 10. Every FFLA here has Order =
        /// 240, so Order gives no ordering among the windows, and the source order 07, 01, 10, 09
        /// and so on is not numeric either.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 09 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_09 IN (True)|PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_09", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_09
        {
            // The setter accepts any float, including negative values and NaN. Nothing here checks
            // a result against the window's settings.
            get { return _FFLA_09; }
            set { _FFLA_09 = value; }
        }

        /// <summary>
        /// The key FFLA_08 and the rule strings are plain text, so renaming the property or a
        /// referenced property does not change them along with it.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 08 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_08 IN (True)|PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_08", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_08
        {
            get { return _FFLA_08; }
            set { _FFLA_08 = value; }
        }

        /// <summary>
        /// FourParts is the acquisition depth for every FFLA and FEIN value, window 05 included.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 05 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_05 IN (True)|PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_05", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_05
        {
            // The channel relation uses ChannelNumber05. Changing the window's channel through
            // FKAN_05 or ChannelNumber05 therefore shifts which of the two channel rules matches
            // FFLA_05.
            get { return _FFLA_05; }
            set { _FFLA_05 = value; }
        }

        /// <summary>
        /// The two-digit 04 in FFLF_04, SlotEnabled04 and ChannelNumber04 must match those property
        /// names exactly, while the command template ends in ",4" with no leading zero.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 04 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_04 IN (True)|PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_04", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_04
        {
            get { return _FFLA_04; }
            set { _FFLA_04 = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 02 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_02 IN (True)|PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_02", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_02
        {
            // Each FFLA getter and setter touches only the field of its own window, so setting
            // FFLA_02 leaves FFLA_03 and the rest unchanged.
            get { return _FFLA_02; }
            set { _FFLA_02 = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 03 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_03 IN (True)|PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_03", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_03
        {
            get { return _FFLA_03; }
            set { _FFLA_03 = value; }
        }

        /// <summary>
        /// FFLA_06 closes the area block. Window 6 is also the one window with a FOBE alias, which
        /// forwards to OnlineEvaluation06.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.28 FFLA 06 Fläche unterhalb der Kurve innerhalb eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FFLA{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:FFLF_06 IN (True)|PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLA_06", "0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual float FFLA_06
        {
            get { return _FFLA_06; }
            set { _FFLA_06 = value; }
        }

        /// <summary>
        /// Unlike FFLA, the entry-point read depends only on the slot enable and not on an FFLF
        /// flag. An enabled slot is queried even when its area flag is off.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.33 FEIN 04 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_04", "0,0,0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual DC9307IndexXYValues FEIN_04
        {
            // This is the combined value the device fills. The Index, X and Y properties below
            // have their own separate backing fields.
            get { return _FEIN_04; }
            set { _FEIN_04 = value; }
        }

        /// <summary>
        /// This has no communication or serialize attribute, so those attributes neither read it
        /// from the device nor store it with the settings. Its setter does not update FEIN_04, and
        /// FEIN_04's setter does not update it.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 04 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_04_Index
        {
            get { return _FEIN_04_Index; }
            set { _FEIN_04_Index = value; }
        }

        /// <summary>
        /// This has its own float field and is not taken from FEIN_04, so the two can hold
        /// different values.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 04 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_04_X
        {
            get { return _FEIN_04_X; }
            set { _FEIN_04_X = value; }
        }

        /// <summary>
        /// FEIN_04_Y and the X part are floats, each in its own field, while the Index part is an
        /// int. The three agree with FEIN_04 only when code assigns them the same values.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 04 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_04_Y
        {
            get { return _FEIN_04_Y; }
            set { _FEIN_04_Y = value; }
        }

        /// <summary>
        /// Window 1 entry point is read whenever SlotEnabled01 is true, with the channel from
        /// ChannelNumber01.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.33 FEIN 01 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_01", "0,0,0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual DC9307IndexXYValues FEIN_01
        {
            get { return _FEIN_01; }
            set { _FEIN_01 = value; }
        }

        /// <summary>
        /// This is a plain stored value with the same separation from FEIN_01 as the window 4 split
        /// values.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 01 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_01_Index
        {
            get { return _FEIN_01_Index; }
            set { _FEIN_01_Index = value; }
        }

        /// <summary>
        /// Nothing here copies FEIN_01 into FEIN_01_X. The X coordinate from the latest device read
        /// is found in FEIN_01 itself.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 01 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_01_X
        {
            get { return _FEIN_01_X; }
            set { _FEIN_01_X = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 01 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_01_Y
        {
            get { return _FEIN_01_Y; }
            set { _FEIN_01_Y = value; }
        }

        /// <summary>
        /// The serialize default "0,0,0" has three comma-separated fields, against the single "0"
        /// of the FFLA results, because FEIN holds a combined DC9307IndexXYValues. The read rule
        /// names SlotEnabled03 only.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.33 FEIN 03 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_03", "0,0,0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual DC9307IndexXYValues FEIN_03
        {
            get { return _FEIN_03; }
            set { _FEIN_03 = value; }
        }

        /// <summary>
        /// FEIN_03_Index, _X and _Y carry the WINDOW category and a Description, but nothing ties
        /// them to the command or channel rules of window 3. Their values come only from direct
        /// assignment.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 03 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_03_Index
        {
            get { return _FEIN_03_Index; }
            set { _FEIN_03_Index = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 03 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_03_X
        {
            get { return _FEIN_03_X; }
            set { _FEIN_03_X = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 03 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_03_Y
        {
            get { return _FEIN_03_Y; }
            set { _FEIN_03_Y = value; }
        }

        /// <summary>
        /// The key FEIN_05 and the ",5" at the end of the template are separate texts, and both
        /// must agree with the 05 in SlotEnabled05 and ChannelNumber05.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("25.33 FEIN 05 Kurven Eintrittswerte eines Rechteckfensters abfragen")]
        [ABCRPropertyAttributeCommunication("FEIN{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240,
            RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEIN_05", "0,0,0")]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.InChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.FourParts)]
        public virtual DC9307IndexXYValues FEIN_05
        {
            // The getter returns _FEIN_05 as stored and does not rebuild it from FEIN_05_Index,
            // FEIN_05_X or FEIN_05_Y. Setting those three leaves this value as it was.
            get { return _FEIN_05; }
            set { _FEIN_05 = value; }
        }

        /// <summary>
        /// FEIN_05_Index is an int, while FEIN_05_X and FEIN_05_Y are floats. Each holds whatever
        /// was last assigned to it, in a field of its own.
        /// </summary>
        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 05 Index des Kurveneintritts in Rechteckfenster")]
        public virtual int FEIN_05_Index
        {
            get { return _FEIN_05_Index; }
            set { _FEIN_05_Index = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 05 X-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_05_X
        {
            get { return _FEIN_05_X; }
            set { _FEIN_05_X = value; }
        }

        [System.ComponentModel.Category("WINDOW"), System.ComponentModel.Description("FEIN 05 Y-Koordinate des Kurveneintritts in Rechteckfenster")]
        public virtual float FEIN_05_Y
        {
            get { return _FEIN_05_Y; }
            set { _FEIN_05_Y = value; }
        }
        #endregion
    }
}
