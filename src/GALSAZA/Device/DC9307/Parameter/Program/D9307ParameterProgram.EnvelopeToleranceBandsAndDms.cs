/*
 * Holds one slice of a device parameter set as public virtual properties, each a pass-through to a
 * single backing field: the getter returns it and the setter overwrites it, with no validation,
 * conversion or change notification. Everything beyond storage is declared in attributes: a
 * command template with a fixed trailing channel or curve index, an Order value, optional
 * read/write rules, and a serialize section, key and default string. The groups are envelope
 * settings for curves 1 and 2, the tolerance band, strain-gauge input settings for channels X, Y1
 * and Y2, and clock settings for Y1 and Y2. The TOBA array property is the one member with logic,
 * bundling three separate float properties into a single value.
 */
using MeldaTra.Aop.Aop;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection;
using MeldaTra.Reflection.Attribute.Propertys;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        /// <summary>
        /// HKBE 2 Bewertung Hüllkurven ein- / ausschalten, HKBE{0} {1},2
        /// </summary>
        [Category("ENVELOPE"), Description("29.4 HKBE 2 Bewertung Hüllkurven ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication(@"HKBE{0} {1},2", Order = 276)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBE_2", @"False")]
        [OnSuccessHookExcute]
        public virtual bool HKBE_2
        {
            // Returns the stored flag unchanged; its serialize default is the string "False", and
            // the ",2" at the end of the command template ties it to curve 2.
            get { return hkbe2Enabled; }
            // Any bool is accepted and stored directly; nothing here reacts to the change.
            set { hkbe2Enabled = value; }
        }

        /// <summary>
        /// HRAW  2 Index des letzten Punktes der Hüllkurven-Referenzkurve, HRAW{0} {1},2
        /// </summary>
        [Category("ENVELOPE"), Description("29.12 HRAW  2 Index des letzten Punktes der Hüllkurven-Referenzkurve")]
        [ABCRPropertyAttributeCommunication(@"HRAW{0} {1},2", Order = 281)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_2", @"0")]
        [OnSuccessHookExcute]
        public virtual int HRAW_2
        {
            // HRAW_2 and HRAW_1 carry the same Order value, 281, so Order alone does not tell them
            // apart; only the trailing ",2" or ",1" in their templates differs.
            get { return hraw2Index; }
            // The index is stored as given, with no range check; zero, negative and large values
            // are all kept.
            set { hraw2Index = value; }
        }

        /// <summary>
        /// HRAW 1 Index des letzten Punktes der Hüllkurven-Referenzkurve, HRAW{0} {1},1
        /// </summary>
        [Category("ENVELOPE"), Description("29.12 HRAW 1 Index des letzten Punktes der Hüllkurven-Referenzkurve")]
        [ABCRPropertyAttributeCommunication(@"HRAW{0} {1},1", Order = 281)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_1", @"0")]
        [OnSuccessHookExcute]
        public virtual int HRAW_1
        {
            // Curve 1 counterpart of HRAW_2, with the same default "0" and the same Order.
            get { return hraw1Index; }
            // Plain assignment, like every other setter in this class.
            set { hraw1Index = value; }
        }

        /// <summary>
        /// HKES 1 Eintrittseite der Hüllkurven, HKES{0} {1},1
        /// </summary>
        [Category("ENVELOPE"), Description("29.5 HKES 1 Eintrittseite der Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKES{0} {1},1", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_1", @"0")]
        [OnSuccessHookExcute]
        public virtual int HKES_1
        {
            // The setter is written before the getter here; C# does not care about accessor order,
            // so this has no effect on behaviour.
            set {  hkes1Entry = value;}
            // Returns whatever was last assigned, or the field's default if nothing was.
            get { return hkes1Entry; }
        }

        /// <summary>
        /// HKES 2 Eintrittseite der Hüllkurven, HKES{0} {1},2
        /// </summary>
        [Category("ENVELOPE"), Description("29.5 HKES 2 Eintrittseite der Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKES{0} {1},2", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_2", @"0")]
        [OnSuccessHookExcute]
        public virtual int HKES_2
        {
            // Stores any int; the HKES, HKKA and HKKN properties all share Order 279.
            set { hkes2Entry = value;}
            get { return hkes2Entry; }
        }

        /// <summary>
        /// HKKA 1 Kurvenabschnitt der Hüllkurven, HKKA{0} {1},1
        /// </summary>
        [Category("ENVELOPE"), Description("29.6 HKKA 1 Kurvenabschnitt der Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKKA{0} {1},1", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_1", @"0")]
        [OnSuccessHookExcute]
        public virtual int HKKA_1
        {
            // HKKA_1 and HKKA_2 differ only in the trailing curve index of the template and in
            // which field they use.
            get { return hkka1Section; }
            set { hkka1Section = value; }
        }

        /// <summary>
        /// HKKA 2 Kurvenabschnitt der Hüllkurven, HKKA{0} {1},2
        /// </summary>
        [Category("ENVELOPE"), Description("29.6 HKKA 2 Kurvenabschnitt der Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKKA{0} {1},2", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_2", @"0")]
        [OnSuccessHookExcute]
        public virtual int HKKA_2
        {
            // Reads the curve 2 section value; its serialize default is "0".
            get { return hkka2Section; }
            set { hkka2Section = value; }
        }

        /// <summary>
        /// HKKN 1 Y Kanal für Hüllkurven, HKKN{0} {1},1
        /// </summary>
        [Category("ENVELOPE"), Description("29.7 HKKN 1 Y Kanal für Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKKN{0} {1},1", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKN_1", @"1", DefValueNotReadFromDevice = "0")]
        [OnSuccessHookExcute]
        public virtual int HKKN_1
        {
            // The serialize attribute has two defaults here: "1" as the normal default and "0" for
            // DefValueNotReadFromDevice, so the two default strings differ for this property and
            // for HKKN_2.
            set {  hkkn1Channel = value;}
            // Returns the stored channel number without mapping it to any other value.
            get { return hkkn1Channel; }
        }

        /// <summary>
        /// HKKN 2 Y Kanal für Hüllkurven, HKKN{0} {1},2
        /// </summary>
        [Category("ENVELOPE"), Description("29.7 HKKN 2 Y Kanal für Hüllkurven")]
        [ABCRPropertyAttributeCommunication(@"HKKN{0} {1},2", Order = 279)]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKN_2", @"1", DefValueNotReadFromDevice = "0")]
        [OnSuccessHookExcute]
        public virtual int HKKN_2
        {
            // Curve 2 counterpart of HKKN_1, with the same pair of defaults, "1" and "0".
            set {  hkkn2Channel = value;}
            get { return hkkn2Channel; }
        }

        /// <summary>
        /// TOBA Toleranzbänder, TOBA{0} {1}
        /// </summary>
        [Category("GRAD"), Description("31.1 TOBA Toleranzbänder")]
        [ABCRPropertyAttributeCommunication(@"TOBA{0} {1}", Order = 452)]
        [ABCRPropertyAttributeSerialize("GRAD", "TOBA", "0|0|0")]
        [OnSuccessHookExcute]
        public virtual float[] TOBA
        {
            // Builds a new three-element array on every read, in the order X, Y1, Y2, which
            // matches the three parts of the serialize default "0|0|0". Because floats are value
            // types and the array is new, writing into the returned array does not change the
            // stored values; only assigning to TOBA does.
            get { return new[] { TOBA_X, TOBA_Y1, TOBA_Y2 }; }
            // Assigns through the virtual TOBA_X, TOBA_Y1 and TOBA_Y2 properties, not the fields,
            // so any override of those three is used here as well.
            set
            {
                // Example: assigning { 1.5f, 2f, 3f } sets TOBA_X = 1.5, TOBA_Y1 = 2 and TOBA_Y2 =
                // 3. A null value throws NullReferenceException before anything is stored.
                TOBA_X = value[0];
                // A one-element array throws IndexOutOfRangeException here after TOBA_X has
                // already been assigned; elements are written one at a time, in index order.
                TOBA_Y1 = value[1];
                // Elements past index 2 are ignored, so a four-element array sets the same three
                // values as its first three elements.
                TOBA_Y2 = value[2];
            }
        }

        /// <summary>
        /// TOBA Toleranzband, X-Wert
        /// </summary>
        [Category("GRAD"), Description(@"TOBA Toleranzband, X-Wert")]
        [OnSuccessHookExcute]
        public virtual float TOBA_X
        {
            // Carries no communication or serialize attribute of its own; the TOBA array property
            // reads and writes it as element 0.
            get { return tobaXValue; }
            // Setting TOBA_X directly changes element 0 of the next array returned by TOBA.
            set { tobaXValue = value; }
        }

        /// <summary>
        /// TOBA Toleranzband, Y1-Wert
        /// </summary>
        [Category("GRAD"), Description(@"TOBA Toleranzband, Y1-Wert")]
        [OnSuccessHookExcute]
        public virtual float TOBA_Y1
        {
            // Element 1 of the TOBA array.
            get { return tobaY1Value; }
            set { tobaY1Value = value; }
        }

        /// <summary>
        /// TOBA Toleranzband, Y2-Wert
        /// </summary>
        [Category("GRAD"), Description(@"TOBA Toleranzband, Y2-Wert")]
        [OnSuccessHookExcute]
        public virtual float TOBA_Y2
        {
            // Element 2 of the TOBA array; as with X and Y1, there is no check between the three
            // values.
            get { return tobaY2Value; }
            set { tobaY2Value = value; }
        }

        /// <summary>
        /// DMS Speisung einstellen bzw. abfragen, DMSP{0} {1},0
        /// </summary>
        [Category("INPUT_DMS"), Description("21.1 DMSP Kanal X DMS Speisung einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMSP{0} {1},0", IsTeachInRelevant = true, Order = 60, RuleRead = @"PI:KANA[0] IN (0,3,9)", RuleWrite = @"PI:KANA[0] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSP_X", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMSP_X
        {
            // RuleRead and RuleWrite test KANA[0], and the index in brackets follows the channel
            // suffix: 0 for X, 1 for Y1 and 2 for Y2. Every strain-gauge property in this class
            // uses the same "IN (0,3,9)" set with its own index.
            get { return dmspXSupply; }
            // The setter stores any value whatever the rule says; the rule lives only in the
            // attribute.
            set { dmspXSupply = value; }
        }

        /// <summary>
        /// DMS Speisung einstellen bzw. abfragen, DMSP{0} {1},1
        /// </summary>
        [Category("INPUT_DMS"), Description("21.1 DMSP Kanal Y1 DMS Speisung einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMSP{0} {1},1", IsTeachInRelevant = true, Order = 61, RuleRead = @"PI:KANA[1] IN (0,3,9)", RuleWrite = @"PI:KANA[1] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSP_Y1", @"1")]
        [OnSuccessHookExcute]
        public virtual int DMSP_Y1
        {
            // The Y1 channel has serialize default "1", while X and Y2 default to "0"; the same
            // split appears in DMEI.
            get { return dmspY1Supply; }
            set { dmspY1Supply = value; }
        }

        /// <summary>
        /// DMS Speisung einstellen bzw. abfragen, DMSP{0} {1},2
        /// </summary>
        [Category("INPUT_DMS"), Description("21.1 DMSP Kanal Y2 DMS Speisung einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMSP{0} {1},2", IsTeachInRelevant = true, Order = 62, RuleRead = @"PI:KANA[2] IN (0,3,9)", RuleWrite = @"PI:KANA[2] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSP_Y2", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMSP_Y2
        {
            // The strain-gauge properties run in consecutive Order values, 60 to 74, with X, Y1,
            // Y2 for each command in turn.
            get { return dmspY2Supply; }
            set { dmspY2Supply = value; }
        }

        /// <summary>
        /// DMS Eingangsbereich einstellen bzw. abfragen, DMEI{0} {1},0
        /// </summary>
        [Category("INPUT_DMS"), Description("21.2 DMEI Kanal X DMS Eingangsbereich einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMEI{0} {1},0", IsTeachInRelevant = true, Order = 63, RuleRead = @"PI:KANA[0] IN (0,3,9)", RuleWrite = @"PI:KANA[0] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_X", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMEI_X
        {
            // Stores the range selector as a raw int; no mapping to a physical range is done here.
            get { return dmeiXRange; }
            set { dmeiXRange = value; }
        }

        /// <summary>
        /// DMS Eingangsbereich einstellen bzw. abfragen, DMEI{0} {1},1
        /// </summary>
        [Category("INPUT_DMS"), Description("21.2 DMEI Kanal Y1 DMS Eingangsbereich einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMEI{0} {1},1", IsTeachInRelevant = true, Order = 64, RuleRead = @"PI:KANA[1] IN (0,3,9)", RuleWrite = @"PI:KANA[1] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_Y1", @"1")]
        [OnSuccessHookExcute]
        public virtual int DMEI_Y1
        {
            // Y1 again defaults to "1", unlike X and Y2.
            get { return dmeiY1Range; }
            set { dmeiY1Range = value; }
        }

        /// <summary>
        /// DMS Eingangsbereich einstellen bzw. abfragen, DMEI{0} {1},2
        /// </summary>
        [Category("INPUT_DMS"), Description("21.2 DMEI Kanal Y2 DMS Eingangsbereich einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMEI{0} {1},2", IsTeachInRelevant = true, Order = 65, RuleRead = @"PI:KANA[2] IN (0,3,9)", RuleWrite = @"PI:KANA[2] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_Y2", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMEI_Y2
        {
            // Order 65 closes the DMEI group; DMNK continues at 66.
            get { return dmeiY2Range; }
            set { dmeiY2Range = value; }
        }

        /// <summary>
        /// DMS Nennkennwert einstellen bzw. abfragen, DMNK{0} {1},0
        /// </summary>
        [Category("INPUT_DMS"), Description("21.3 DMNK Kanal X DMS Nennkennwert einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMNK{0} {1},0", IsTeachInRelevant = true, Order = 66, RuleRead = @"PI:KANA[0] IN (0,3,9)", RuleWrite = @"PI:KANA[0] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_X", @"1.5")]
        [OnSuccessHookExcute]
        public virtual float DMNK_X
        {
            // Unlike the int settings around it, this value is a float, and all three channels
            // default to "1.5".
            get { return dmnkXRating; }
            // Any float is stored, including zero, negative or NaN.
            set { dmnkXRating = value; }
        }

        /// <summary>
        /// DMS Nennkennwert einstellen bzw. abfragen, DMNK{0} {1},1
        /// </summary>
        [Category("INPUT_DMS"), Description("21.3 DMNK Kanal Y1 DMS Nennkennwert einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMNK{0} {1},1", IsTeachInRelevant = true, Order = 67, RuleRead = @"PI:KANA[1] IN (0,3,9)", RuleWrite = @"PI:KANA[1] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_Y1", @"1.5")]
        [OnSuccessHookExcute]
        public virtual float DMNK_Y1
        {
            // Channel Y1 counterpart of DMNK_X, at Order 67.
            get { return dmnkY1Rating; }
            set { dmnkY1Rating = value; }
        }

        /// <summary>
        /// DMS Nennkennwert einstellen bzw. abfragen, DMNK{0} {1},2
        /// </summary>
        [Category("INPUT_DMS"), Description("21.3 DMNK Kanal Y2 DMS Nennkennwert einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMNK{0} {1},2", IsTeachInRelevant = true, Order = 68, RuleRead = @"PI:KANA[2] IN (0,3,9)", RuleWrite = @"PI:KANA[2] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_Y2", @"1.5")]
        [OnSuccessHookExcute]
        public virtual float DMNK_Y2
        {
            // Channel Y2 counterpart of DMNK_X, at Order 68.
            get { return dmnkY2Rating; }
            set { dmnkY2Rating = value; }
        }

        /// <summary>
        /// DMS Aussteuerung abfragen, DMAS{0} {1},0
        /// </summary>
        [Category("INPUT_DMS"), Description("21.4 DMAS Kanal X DMS Aussteuerung abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMAS{0} {1},0", IsReadOnly = true, IsTeachInRelevant = true, Order = 69, RuleRead = @"PI:KANA[0] IN (0,3,9)", RuleWrite = @"PI:KANA[0] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_X", @"0")]
        [OnSuccessHookExcute]
        public virtual float DMAS_X
        {
            // The communication attribute marks DMAS as IsReadOnly, yet it still lists a
            // RuleWrite, and the C# setter is public and stores any value. The read-only marking
            // exists only in the attribute.
            get { return dmasXLevel; }
            // Assigning here overwrites the stored level like any other property.
            set { dmasXLevel = value; }
        }

        /// <summary>
        /// DMS Aussteuerung abfragen, DMAS{0} {1},1
        /// </summary>
        [Category("INPUT_DMS"), Description("21.4 DMAS Kanal Y1 DMS Aussteuerung abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMAS{0} {1},1", IsReadOnly = true, IsTeachInRelevant = true, Order = 70, RuleRead = @"PI:KANA[1] IN (0,3,9)", RuleWrite = @"PI:KANA[1] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_Y1", @"75.0")]
        [OnSuccessHookExcute]
        public virtual float DMAS_Y1
        {
            // The Y1 channel has serialize default "75.0", while the X and Y2 level defaults are
            // "0".
            get { return dmasY1Level; }
            set { dmasY1Level = value; }
        }

        /// <summary>
        /// DMS Aussteuerung abfragen, DMAS{0} {1},2
        /// </summary>
        [Category("INPUT_DMS"), Description("21.4 DMAS Kanal Y2 DMS Aussteuerung abfragen")]
        [ABCRPropertyAttributeCommunication(@"DMAS{0} {1},2", IsReadOnly = true, IsTeachInRelevant = true, Order = 71, RuleRead = @"PI:KANA[2] IN (0,3,9)", RuleWrite = @"PI:KANA[2] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_Y2", @"0")]
        [OnSuccessHookExcute]
        public virtual float DMAS_Y2
        {
            // Channel Y2 counterpart of DMAS_X, at Order 71.
            get { return dmasY2Level; }
            set { dmasY2Level = value; }
        }

        /// <summary>
        /// DMS Shunt, DMSH{0} {1},0
        /// </summary>
        [Category("INPUT_DMS"), Description("21.5 DMSH Kanal X DMS Shunt")]
        [ABCRPropertyAttributeCommunication(@"DMSH{0} {1},0", IsTeachInRelevant = true, Order = 72, RuleRead = @"PI:KANA[0] IN (0,3,9)", RuleWrite = @"PI:KANA[0] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSH_X", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMSH_X
        {
            // Order 72 is also used by ETAK_Y2 and ETAK_Y1, so three properties share this Order
            // value.
            get { return dmshXShunt; }
            // Stores the shunt setting as an int with no range check.
            set { dmshXShunt = value; }
        }

        /// <summary>
        /// DMS Shunt, DMSH{0} {1},1
        /// </summary>
        [Category("INPUT_DMS"), Description("21.5 DMSH Kanal Y1 DMS Shunt")]
        [ABCRPropertyAttributeCommunication(@"DMSH{0} {1},1", IsTeachInRelevant = true, Order = 73, RuleRead = @"PI:KANA[1] IN (0,3,9)", RuleWrite = @"PI:KANA[1] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSH_Y1", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMSH_Y1
        {
            // Channel Y1 counterpart of DMSH_X, at Order 73.
            get { return dmshY1Shunt; }
            set { dmshY1Shunt = value; }
        }

        /// <summary>
        /// DMS Shunt, DMSH{0} {1},2
        /// </summary>
        [Category("INPUT_DMS"), Description("21.5 DMSH Kanal Y2 DMS Shunt")]
        [ABCRPropertyAttributeCommunication(@"DMSH{0} {1},2", IsTeachInRelevant = true, Order = 74, RuleRead = @"PI:KANA[2] IN (0,3,9)", RuleWrite = @"PI:KANA[2] IN (0,3,9)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMSH_Y2", @"0")]
        [OnSuccessHookExcute]
        public virtual int DMSH_Y2
        {
            // Order 74 is the highest Order value in this strain-gauge group.
            get { return dmshY2Shunt; }
            set { dmshY2Shunt = value; }
        }

        /// <summary>
        /// EnDat Taktfrequenz einstellen bzw. abfragen, ETAK{0} {1},2
        /// </summary>
        [Category("INPUT_ENDAT"), Description(@"26.1	ETAK  EnDat Taktfrequenz einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"ETAK{0} {1},2", FirmwareSupportFrom = 201106, IsTeachInRelevant = true, Order = 72)]
        [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "ETAK_Y2", @"0")]
        [OnSuccessHookExcute]
        public virtual int ETAK_Y2
        {
            // Unlike the strain-gauge properties, ETAK has no RuleRead or RuleWrite; its attribute
            // sets FirmwareSupportFrom instead. The Y2 property is declared before Y1, and both
            // share the same Description text.
            get { return etakY2Clock; }
            // Stores the clock setting as an int; the serialize default is "0".
            set { etakY2Clock = value; }
        }

        /// <summary>
        /// EnDat Taktfrequenz einstellen bzw. abfragen, ETAK{0} {1},1
        /// </summary>
        [Category("INPUT_ENDAT"), Description(@"26.1	ETAK  EnDat Taktfrequenz einstellen bzw. abfragen")]
        [ABCRPropertyAttributeCommunication(@"ETAK{0} {1},1", FirmwareSupportFrom = 201106, IsTeachInRelevant = true, Order = 72)]
        [ABCRPropertyAttributeSerialize("INPUT_ENDAT", "ETAK_Y1", @"0")]
        [OnSuccessHookExcute]
        public virtual int ETAK_Y1
        {
            // Y1 counterpart of ETAK_Y2, with the same Order, FirmwareSupportFrom value and
            // default; only the trailing ",1" and the backing field differ.
            get { return etakY1Clock; }
            // Plain assignment with no validation, matching every other single-value setter here.
            set { etakY1Clock = value; }
        }
    }
}
