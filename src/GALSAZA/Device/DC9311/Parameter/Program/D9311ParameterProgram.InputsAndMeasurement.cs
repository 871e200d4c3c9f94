/*
 * Declares per-program device settings for input channels and measurement as plain
 * auto-properties. Attributes tie each setting to a command template, a serialization section and
 * key with a default string, and a property-grid category. In the input regions each setting
 * exists twice: an X variant whose template ends in ",0" and whose rule strings test KANA[0], and
 * a Y variant ending in ",1" that tests KANA[1]. The INPUT_DMS, INPUT_NORM and INPUT_PIEZO groups
 * each test a different value set of that entry. Measurement templates carry no channel suffix,
 * and STAM and STOM use PF: rule names instead of PI: expressions. The only code with logic is
 * MSKA, which maps four separate scale properties to and from one array.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using System.ComponentModel;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    /// <summary> DMAX Programm 0 </summary>
    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region INPUT DMS

        /// <summary> 21.2 DMEI Kanal Y DMS Eingangsbereich einstellen bzw. abfragen</summary>
        [ABCRPropertyAttributeCommunication("DMEI{0} {1},1", Order = 64, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMEI_Y", "1", IsKAGL = true)]
        [Category("INPUT_DMS"), Description(@"21.2 DMEI Kanal Y DMS Eingangsbereich einstellen bzw. abfragen")]
        public virtual int DMEI_Y { get; set; }

        /// <summary> 21.3 DMNK Kanal X DMS Nennkennwert einstellen bzw. abfragen</summary>
        [ABCRPropertyAttributeCommunication("DMNK{0} {1},0", Order = 66, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_X", "1.5", DefValueNotReadFromDevice = "1.5", IsKAGL = true)]
        [Category("INPUT_DMS"), Description(@"21.3 DMNK Kanal X DMS Nennkennwert einstellen bzw. abfragen")]
        public virtual float DMNK_X { get; set; }

        /// <summary> 21.3 DMNK Kanal Y DMS Nennkennwert einstellen bzw. abfragen</summary>
        [ABCRPropertyAttributeCommunication("DMNK{0} {1},1", Order = 67, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMNK_Y", "1.5", DefValueNotReadFromDevice = "1.5", IsKAGL = true)]
        [Category("INPUT_DMS"), Description(@"21.3 DMNK Kanal Y DMS Nennkennwert einstellen bzw. abfragen")]
        public virtual float DMNK_Y { get; set; }

        /// <summary> 21.4 DMAS Kanal X DMS Aussteuerung abfragen</summary>
        [ABCRPropertyAttributeCommunication("DMAS{0} {1},0", Order = 69, IsReadOnly = true, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (2)", RuleWrite = "PI:KANA[0] IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_X", "0", IsKAGL = true)]
        [Category("INPUT_DMS"), Description(@"21.4 DMAS Kanal X DMS Aussteuerung abfragen")]
        public virtual float DMAS_X { get; set; }

        /// <summary> 21.4 DMAS Kanal Y DMS Aussteuerung abfragen</summary>
        [ABCRPropertyAttributeCommunication("DMAS{0} {1},1", Order = 70, IsReadOnly = true, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (2)", RuleWrite = "PI:KANA[1] IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_DMS", "DMAS_Y", "75.0", IsKAGL = true)]
        [Category("INPUT_DMS"), Description(@"21.4 DMAS Kanal Y DMS Aussteuerung abfragen")]
        public virtual float DMAS_Y { get; set; }

        #endregion INPUT DMS

        #region INPUT NORM

        /// <summary> 20.1 NOEI Kanal X Normsignal Eingangsbereich </summary>
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},0", Order = 57, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (1,3)", RuleWrite = "PI:KANA[0] IN (1,3)")]
        [ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_X", "0", IsKAGL = true)]
        [Category("INPUT_NORM"), Description(@"20.1 NOEI Kanal X Normsignal Eingangsbereich")]
        public virtual int NOEI_X { get; set; }

        /// <summary> 20.1 NOEI Kanal Y1 Normsignal Eingangsbereich </summary>
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},1", Order = 58, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (1,3)", RuleWrite = "PI:KANA[1] IN (1,3)")]
        [ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_Y", "0", IsKAGL = true)]
        [Category("INPUT_NORM"), Description(@"20.1 NOEI Kanal Y1 Normsignal Eingangsbereich")]
        public virtual int NOEI_Y { get; set; }

        #endregion INPUT NORM

        #region INPUT PIEZO

        /// <summary> 23.1 PIEI Kanal X Piezo Eingangsbereich </summary>
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},0", Order = 78, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (4)", RuleWrite = "PI:KANA[0] IN (4)")]
        [ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_X", "0", IsKAGL = true)]
        [Category("INPUT_PIEZO"), Description(@"23.1 PIEI Kanal X Piezo Eingangsbereich")]
        public virtual int PIEI_X { get; set; }

        /// <summary> 23.1 PIEI Kanal Y Piezo Eingangsbereich </summary>
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},1", Order = 79, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (4)", RuleWrite = "PI:KANA[1] IN (4)")]
        [ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_Y", "0", IsKAGL = true)]
        [Category("INPUT_PIEZO"), Description(@"23.1 PIEI Kanal Y Piezo Eingangsbereich")]
        public virtual int PIEI_Y { get; set; }

        #endregion INPUT PIEZO

        #region MEASUREMENT
        /// <summary> 43.2 Manuelle Skalierung Display
        ///  MSKA (X-Min|X-Max|Y-Min|Y-Max) </summary>
        [ABCRPropertyAttributeCommunication("MSKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "MSKA", "0|10|0|10")]
        [Category("MEASUREMENT"), Description("43.2 Manuelle Skalierung Display")]
        public virtual float[] MSKA
        {
            // Builds a fresh four-element array on every read, in the fixed order Xmin, Xmax,
            // Ymin, Ymax, which matches the order of the four fields in the serialized default
            // "0|10|0|10". Because the array is new each time, writing into an element of the
            // returned array, such as MSKA[1] = 20, changes nothing on the object. Callers must
            // assign a whole array through the setter or set MSKA_Y1_Xmax directly. Reading twice
            // also yields two distinct array instances, so comparing them by reference is always
            // false.
            get { return new float[4] { MSKA_Y1_Xmin, MSKA_Y1_Xmax, MSKA_Y1_Ymin, MSKA_Y1_Ymax }; }
            // Copies indices 0 to 3 into the four scale properties from left to right, so { 0, 10,
            // 0, 10 } sets Xmin 0, Xmax 10, Ymin 0 and Ymax 10. Elements beyond index 3 are
            // ignored. A shorter array throws IndexOutOfRangeException part way through: with { 1,
            // 2 }, Xmin becomes 1 and Xmax becomes 2 before value[2] throws, leaving Ymin and Ymax
            // at their old values. A null array throws NullReferenceException before any property
            // changes. Nothing here checks that a minimum lies below its maximum, so { 10, 0, 10,
            // 0 } is stored as given.
            set { MSKA_Y1_Xmin = value[0]; MSKA_Y1_Xmax = value[1]; MSKA_Y1_Ymin = value[2]; MSKA_Y1_Ymax = value[3]; }
        }

        /// <summary> MSKA X-Min DMAX: Kanal Y1 </summary>
        [Category("MEASUREMENT"), Description("MSKA Xmin Koordinate")]
        public virtual float MSKA_Y1_Xmin { get; set; }

        /// <summary> MSKA X-Max DMAX: Kanal Y1 </summary>
        [Category("MEASUREMENT"), Description("MSKA Xmax Koordinate")]
        public virtual float MSKA_Y1_Xmax { get; set; }

        /// <summary> MSKA Y-Min DMAX: Kanal Y1 </summary>
        [Category("MEASUREMENT"), Description("MSKA Ymin Koordinate")]
        public virtual float MSKA_Y1_Ymin { get; set; }

        /// <summary> MSKA Y-Max DMAX: Kanal Y1 </summary>
        [Category("MEASUREMENT"), Description("MSKA Ymax Koordinate")]
        public virtual float MSKA_Y1_Ymax { get; set; }

        /// <summary> 43.1 Autoskalierung Display </summary>
        [ABCRPropertyAttributeCommunication("ASKA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ASKA", "0")]
        [Category("MEASUREMENT"), Description("43.1 Autoskalierung Display")]
        public virtual bool ASKA { get; set; }

        /// <summary>
        /// Unlike the device settings around it, this flag carries only a serialization attribute
        /// and no communication template, so it has no command string for the device and exists
        /// only in the program's MEASUREMENT data. The initializer false agrees with the serialized
        /// default "False", so a newly constructed object starts at the same value the
        /// serialization attribute names. The four MSKA_Y1_* properties above likewise have no
        /// communication or serialization attributes of their own and are covered only through the
        /// MSKA array property.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "IsRelevant", "False")]
        [Category("MEASUREMENT"), Description("")]
        public virtual bool IsRelevant { get; set; } = false;

        /// <summary> 17.01 ABTX X Abtastung ein / aus</summary>
        [ABCRPropertyAttributeCommunication("ABTX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTX", "True")]
        [Category("MEASUREMENT"), Description("17.01 ABTX X Abtastung ein / aus")]
        public virtual bool ABTX { get; set; }

        /// <summary> 17.01 ABTY Y Abtastung ein / aus</summary>
        [ABCRPropertyAttributeCommunication("ABTY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTY", "True")]
        [Category("MEASUREMENT"), Description("17.01 ABTY Y Abtastung ein / aus")]
        public virtual bool ABTY { get; set; }

        /// <summary> 17.04 ABTZ Zeit Abtastung ein / aus</summary>
        [ABCRPropertyAttributeCommunication("ABTZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABTZ", "False")]
        [Category("MEASUREMENT"), Description("17.04 ABTZ Zeit Abtastung ein / aus")]
        public virtual bool ABTZ { get; set; }

        /// <summary> 17.05 ABSX X Abtastschritt </summary>
        [ABCRPropertyAttributeCommunication("ABSX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSX", "0.1")]
        [Category("MEASUREMENT"), Description("17.05 ABSX X Abtastschritt")]
        public virtual float ABSX { get; set; }

        /// <summary> 17.08 ABSZ Zeit Abtastschritt</summary>
        [ABCRPropertyAttributeCommunication("ABSZ{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSZ", "0.1")]
        [Category("MEASUREMENT"), Description("17.08 ABSZ Zeit Abtastschritt")]
        public virtual float ABSZ { get; set; }

        /// <summary> 17.08 ABSY Y-Kanal Abtastschritt</summary>
        [ABCRPropertyAttributeCommunication("ABSY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "ABSY", "0.1")]
        [Category("MEASUREMENT"), Description("17.08 ABSY Y-Kanal Abtastschritt")]
        public virtual float ABSY { get; set; }

        /// <summary> 17.09 BZUG Bezug  Taster </summary>
        [ABCRPropertyAttributeCommunication("BZUG{0} {1}", Order = 120)]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BZUG", "0")]
        [Category("MEASUREMENT"), Description("17.09 BZUG Bezug")]
        public virtual int BZUG { get; set; }

        /// <summary> 17.12 TRIY Triggerlinie Y  </summary>
        [ABCRPropertyAttributeCommunication("TRIY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "TRIY", "0")]
        [Category("MEASUREMENT"), Description("17.12 TRIY Triggerlinie Y")]
        public virtual float TRIY { get; set; }

        /// <summary> 21.8 BEZY  Bezugslinie Y  </summary>
        [ABCRPropertyAttributeCommunication("BEZY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "BEZY", "0")]
        [Category("MEASUREMENT"), Description("21.8 BEZY  Bezugslinie Y")]
        public virtual float BEZY { get; set; }

        /// <summary> 17.15 UPKT Umkehrpunkt </summary>
        [ABCRPropertyAttributeCommunication("UPKT{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "UPKT", "0")]
        [Category("MEASUREMENT"), Description("17.15 UPKT Umkehrpunkt")]
        public virtual int UPKT { get; set; }

        /// <summary> KERF ‚Kurve erfassen bis’ 17.16 (normal/Meßanfang) </summary>
        [ABCRPropertyAttributeCommunication("KERF{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "KERF", "0")]
        [Category("MEASUREMENT"), Description("17.16 KERF ‚Kurve erfassen bis’")]
        public virtual int KERF { get; set; }

        /// <summary> 17.17 Startmode </summary>
        [ABCRPropertyAttributeCommunication("STAM{0} {1}", RuleWrite = "PF:ComRuleCheckSTAM", RuleRead = "PF:ComRuleCheckSTAM")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STAM", "0")]
        [Category("MEASUREMENT"), Description("17.17 STAM Startmode")]
        public virtual int STAM { get; set; }

        /// <summary> 17.18 Stoppmode  einstellen </summary>
        [ABCRPropertyAttributeCommunication("STOM{0} {1}", RuleWrite = "PF:ComRuleCheckSTOM", RuleRead = "PF:ComRuleCheckSTOM")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOM", "0")]
        [Category("MEASUREMENT"), Description("17.18 STOM Stoppmode einstellen")]
        public virtual int STOM { get; set; }

        /// <summary> 17.19 Startwert Y(0) </summary>
        [ABCRPropertyAttributeCommunication("STAY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STAY", "0")]
        [Category("MEASUREMENT"), Description("17.19 STAY Startwert Y")]
        public virtual float STAY { get; set; }

        /// <summary> 17.19 Startwert X(0) </summary>
        [ABCRPropertyAttributeCommunication("STAX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STAX", "0")]
        [Category("MEASUREMENT"), Description("17.19 STAX Startwert X")]
        public virtual float STAX { get; set; }

        /// <summary>
        /// Integer count that the description calls the stop value for the number of measured
        /// values, with serialized default 3000. Like most measurement settings, it has a template
        /// without a ",0" or ",1" channel suffix, and it has no Order value and no read or write
        /// rule. As a result, nothing in its attributes ties it to a KANA entry or to the STOM rule
        /// check. No range is enforced in this property, so zero or negative counts are stored
        /// exactly as assigned.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STOA{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOA", "3000")]
        [Category("MEASUREMENT"), Description("17.22 STOA Stoppwert Anzahl Messwerte")]
        public virtual int STOA { get; set; }

        #endregion MEASUREMENT

    }
}
