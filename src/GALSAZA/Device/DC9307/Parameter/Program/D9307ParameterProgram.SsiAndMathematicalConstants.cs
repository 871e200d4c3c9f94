/*
 * Holds SSI input settings for channels suffixed X, Y1 and Y2, ten mathematical constants and two
 * three-part formulas as properties of this partial class. Each scalar getter and setter reads or
 * writes one private field. Each property's attributes carry a command template, a serialization
 * group, key and default text, and a category and description. The template's number after the
 * comma selects the channel or slot: 0, 1 and 2 for X, Y1 and Y2, and 1 to 10 for the constants.
 * The MAFO arrays are not stored themselves; they are assembled from, and split into, three int
 * properties each, which hold the real state.
 */
using MeldaTra.Parameters;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using System.ComponentModel;
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        /// <summary>
        /// Sensor type for channel X, selected by the trailing ",0" in the template and serialized
        /// under key SSEN_X with default "0". This entry and its Y1 and Y2 siblings carry Order 72,
        /// while every other SSI entry in this file carries 73. The SFOR_X rule strings name this
        /// property as SSEN_X, so renaming it also means editing that rule text.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SSEN{0} {1},0", IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SSEN_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.1	SSEN  SSI Sensortyp einstellen bzw. abfragen")]
        public virtual int SSEN_X
        {
            get { return this.ssenXValue; }
            // No range or validity check is applied, so any int, including a negative one, is
            // stored as given; the same holds for every scalar setter in this file.
            set { this.ssenXValue = value; }
        }

        /// <summary>
        /// Channel Y1 variant of the sensor type, selected by the trailing ",1". The SFOR_Y1 rules
        /// refer to it by the name SSEN_Y1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SSEN{0} {1},1", IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SSEN_Y1", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.1	SSEN  SSI Sensortyp einstellen bzw. abfragen")]
        public virtual int SSEN_Y1
        {
            get { return this.ssenY1Value; }
            set { this.ssenY1Value = value; }
        }

        /// <summary>
        /// Channel Y2 variant with index ",2". The SAUF_Y2 rules test this value for 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SSEN{0} {1},2", IsTeachInRelevant = true, Order = 72, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SSEN_Y2", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.1	SSEN  SSI Sensortyp einstellen bzw. abfragen")]
        public virtual int SSEN_Y2
        {
            get { return this.ssenY2Value; }
            set { this.ssenY2Value = value; }
        }

        /// <summary>
        /// Coding setting per channel, using the same 0, 1 and 2 index scheme as SSEN. Unlike SFOR
        /// and SAUF, it has no rule string attached.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKOD{0} {1},0", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SKOD_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.2	SKOD  SSI Kodierung einstellen bzw. abfragen")]
        public virtual int SKOD_X
        {
            get { return this.skodXValue; }
            set { this.skodXValue = value; }
        }

        [ABCRPropertyAttributeCommunication("SKOD{0} {1},1", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SKOD_Y1", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.2	SKOD  SSI Kodierung einstellen bzw. abfragen")]
        public virtual int SKOD_Y1
        {
            get { return this.skodY1Value; }
            set { this.skodY1Value = value; }
        }

        [ABCRPropertyAttributeCommunication("SKOD{0} {1},2", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SKOD_Y2", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.2	SKOD  SSI Kodierung einstellen bzw. abfragen")]
        public virtual int SKOD_Y2
        {
            get { return this.skodY2Value; }
            set { this.skodY2Value = value; }
        }

        /// <summary>
        /// Parity for channel X at index 0; SPAR_Y1 and SPAR_Y2 below use indices 1 and 2 with
        /// otherwise identical attributes.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SPAR{0} {1},0", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SPAR_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.4	SPAR  SSI Parität einstellen bzw. abfragen")]
        public virtual int SPAR_X
        {
            get { return this.sparXValue; }
            set { this.sparXValue = value; }
        }

        [ABCRPropertyAttributeCommunication("SPAR{0} {1},1", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SPAR_Y1", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.4	SPAR  SSI Parität einstellen bzw. abfragen")]
        public virtual int SPAR_Y1
        {
            get { return this.sparY1Value; }
            set { this.sparY1Value = value; }
        }

        [ABCRPropertyAttributeCommunication("SPAR{0} {1},2", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SPAR_Y2", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.4	SPAR  SSI Parität einstellen bzw. abfragen")]
        public virtual int SPAR_Y2
        {
            get { return this.sparY2Value; }
            set { this.sparY2Value = value; }
        }

        /// <summary>
        /// SABG appears only for channel X in this file, with template index 0 and default "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("SABG{0} {1},0", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABG_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.7	SABG  SSI Anzahl Bits Gesamt  einstellen bzw. abfragen")]
        public virtual int SABG_X
        {
            get { return this.sabgXValue; }
            set { this.sabgXValue = value; }
        }

        /// <summary>
        /// Format for channel X. RuleRead and RuleWrite carry identical text referring to KANA
        /// element 0 and to SSEN_X. The KANA index 0 matches this channel's template index 0, so a
        /// copy for another channel must change both numbers, as SFOR_Y1 does with KANA[1] and
        /// SSEN_Y1. Both rules must also be edited together to stay in step.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SFOR{0} {1},0", IsTeachInRelevant = true, Order = 73, RuleRead = @"PI:KANA[0] IN (17)|PI:SSEN_X IN (2)", RuleWrite = @"PI:KANA[0] IN (17)|PI:SSEN_X IN (2)", FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SFOR_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.3	SFOR  SSI Format einstellen bzw. abfragen")]
        public virtual int SFOR_X
        {
            get { return this.sforXValue; }
            set { this.sforXValue = value; }
        }

        /// <summary>
        /// Format for channel Y1, where the template index and the KANA index are both 1. No Y2
        /// format entry appears in this file.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SFOR{0} {1},1", IsTeachInRelevant = true, Order = 73, RuleRead = "PI:KANA[1] IN (17)|PI:SSEN_Y1 IN (2)", RuleWrite = "PI:KANA[1] IN (17)|PI:SSEN_Y1 IN (2)", FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SFOR_Y1", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.3	SFOR  SSI Format einstellen bzw. abfragen")]
        public virtual int SFOR_Y1
        {
            get { return this.sforY1Value; }
            set { this.sforY1Value = value; }
        }

        /// <summary>
        /// Resolution for channel Y2, the only float in the SSI block, at template index 2. Both
        /// rule strings test SSEN_Y2 for the value 0, whereas the SFOR rules test their SSEN value
        /// for 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SAUF{0} {1},2", IsTeachInRelevant = true, Order = 73, RuleRead = "PI:SSEN_Y2 IN (0)", RuleWrite = "PI:SSEN_Y2 IN (0)", FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SAUF_Y2", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.6	SAUF  SSI Auflösung  einstellen bzw. abfragen")]
        public virtual float SAUF_Y2
        {
            get { return this.saufY2Value; }
            set { this.saufY2Value = value; }
        }

        /// <summary>
        /// Clock frequency per channel, stored as an int; X, Y1 and Y2 use template indices 0, 1
        /// and 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAK{0} {1},0", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "STAK_X", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.5	STAK  SSI Taktfrequenz einstellen bzw. abfragen")]
        public virtual int STAK_X
        {
            get { return this.stakXValue; }
            set { this.stakXValue = value; }
        }

        [ABCRPropertyAttributeCommunication("STAK{0} {1},1", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "STAK_Y1", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.5	STAK  SSI Taktfrequenz einstellen bzw. abfragen")]
        public virtual int STAK_Y1
        {
            get { return this.stakY1Value; }
            set { this.stakY1Value = value; }
        }

        /// <summary>
        /// Last SSI entry; after it the category switches from INPUT_SSI to MATHEMATICAL.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAK{0} {1},2", IsTeachInRelevant = true, Order = 73, FirmwareSupportFrom = 201106)]
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "STAK_Y2", "0")]
        [Category("INPUT_SSI")]
        [Description(@"25.5	STAK  SSI Taktfrequenz einstellen bzw. abfragen")]
        public virtual int STAK_Y2
        {
            get { return this.stakY2Value; }
            set { this.stakY2Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},1", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_01", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 01 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_01
        {
            // Slot 1 of the constants, at template index 1 under key MAKO_01. Constant slots are
            // numbered from 1 to 10, whereas the SSI channels start at 0.
            get { return this.mako01Value; }
            // The value is a float, so it keeps only single precision; for example, 0.1f is held
            // as the nearest float value rather than exactly 0.1.
            set { this.mako01Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},2", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_02", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 02 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_02
        {
            get { return this.mako02Value; }
            set { this.mako02Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},3", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_03", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 03 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_03
        {
            // Each constant slot reads and writes its own field, so setting one slot never changes
            // another.
            get { return this.mako03Value; }
            set { this.mako03Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},4", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_04", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 04 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_04
        {
            get { return this.mako04Value; }
            set { this.mako04Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},5", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_05", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 05 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_05
        {
            get { return this.mako05Value; }
            set { this.mako05Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},6", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_06", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 06 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_06
        {
            get { return this.mako06Value; }
            set { this.mako06Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},7", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_07", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 07 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_07
        {
            get { return this.mako07Value; }
            set { this.mako07Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},8", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_08", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 08 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_08
        {
            get { return this.mako08Value; }
            set { this.mako08Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},9", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_09", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 09 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_09
        {
            get { return this.mako09Value; }
            set { this.mako09Value = value; }
        }

        /// <summary>
        /// Die Konstanten für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAKO{0} {1},10", Order = 320)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAKO_10", "0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.1 MAKO 10 Die Konstanten für die mathematischen Funktionen")]
        public virtual float MAKO_10
        {
            // For slot 10 the template index is "10". For lower slots the serialized key is
            // zero-padded (MAKO_01) but the template index is not (",1"), so both spellings must
            // change together when a slot is added.
            get { return this.mako10Value; }
            set { this.mako10Value = value; }
        }

        /// <summary>
        /// Die Formeln für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},1", Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_01", "0|0|0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.2 MAFO 01 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_01
        {
            // Builds a new three-element array in the order OperandA, Operator, OperandB on every
            // read. Changing an element of the returned array therefore leaves the stored values
            // untouched; the whole array has to be assigned back through the setter.
            get
            {
                return new int[] { this.MAFO_01_OperandA, this.MAFO_01_Operator, this.MAFO_01_OperandB };
            }
            // Splits the array by position into the three int properties, writing through those
            // virtual properties so that any override of them runs. A null array throws
            // NullReferenceException. An array shorter than three throws IndexOutOfRangeException
            // after the earlier positions are written: a two-element array sets OperandA and
            // Operator, then fails at index 2. Elements beyond index 2 are ignored. The serialized
            // default "0|0|0" has three parts, matching the three positions.
            set
            {
                this.MAFO_01_OperandA = value[0];
                this.MAFO_01_Operator = value[1];
                this.MAFO_01_OperandB = value[2];
            }
        }

        /// <summary>
        /// Gets or sets the maf o_1_ operand a
        /// </summary>
        [Category("MATHEMATICAL")]
        [Description(@"MAFO 1")]
        public virtual int MAFO_01_OperandA
        {
            // Position 0 of MAFO_01; it carries only Category and Description attributes, so its
            // value appears under the communication and serialize attributes only inside the
            // MAFO_01 array.
            get { return this.mafo01OperandAValue; }
            set { this.mafo01OperandAValue = value; }
        }

        /// <summary>
        /// Gets or sets the maf o_01_ operator
        /// </summary>
        [Category("MATHEMATICAL")]
        [Description(@"MAFO 1")]
        public virtual int MAFO_01_Operator
        {
            // Position 1 of MAFO_01, between the two operands. The int stored here is not checked
            // or interpreted in this class.
            get { return this.mafo01OperatorValue; }
            set { this.mafo01OperatorValue = value; }
        }

        /// <summary>
        /// Gets or sets the maf o_1_ operand b
        /// </summary>
        [Category("MATHEMATICAL")]
        [Description(@"MAFO 1")]
        public virtual int MAFO_01_OperandB
        {
            // Position 2 of MAFO_01, the last element the array setter reads.
            get { return this.mafo01OperandBValue; }
            set { this.mafo01OperandBValue = value; }
        }

        /// <summary>
        /// Die Formeln für die mathematischen Funktionen
        /// </summary>
        [ABCRPropertyAttributeCommunication("MAFO{0} {1},2", Order = 300)]
        [ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAFO_02", "0|0|0")]
        [Category("MATHEMATICAL")]
        [Description(@"30.2 MAFO 02 Die Formeln für die mathematischen Funktionen")]
        public virtual int[] MAFO_02
        {
            get
            {
                // Assembled in the same way as MAFO_01 but from the MAFO_02 parts, with template
                // index 2 and Order 300, which is below the 320 used by the constants.
                return new int[] { this.MAFO_02_OperandA, this.MAFO_02_Operator, this.MAFO_02_OperandB };
            }
            set
            {
                // Same positional split and failure cases as the MAFO_01 setter: null throws, and
                // a short array writes its leading parts before throwing IndexOutOfRangeException.
                this.MAFO_02_OperandA = value[0];
                this.MAFO_02_Operator = value[1];
                this.MAFO_02_OperandB = value[2];
            }
        }
    }
}
