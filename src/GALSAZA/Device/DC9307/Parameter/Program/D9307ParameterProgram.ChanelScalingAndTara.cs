/*
 * Declares the per-channel unit, scaling and tare settings of a D9307 measurement program as
 * attributed properties, plus the program name. Each property only passes its value through to a
 * backing field. The attributes hold a command format, an Order value, read and write rules, and a
 * serialization section, key and default for other code to interpret. Channels X, Y1 and Y2 use
 * the suffixes 0, 1 and 2 in the command format, and the KANA rules test the same index. Each
 * four-value SKAL array is a view over four scalar properties, so the array form and the scalar
 * form read and write the same fields. No setter here validates or range-checks its value.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    using System.ComponentModel;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Reflection.Contracts;

    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// Sets the unit for channel Y2. The trailing ",2" in the command format selects channel
        /// index 2, and the read and write rules both test KANA[2], so the rule is checked against
        /// the channel this property addresses. The serialized default is "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},2",
            Order = 35,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[2] NOT IN (13,15,16)",
            RuleWrite = "PI:KANA[2] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y2", "0")]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal Y2 Einheit")]
        public virtual int EINH_Y2
        {
            get { return this.einhY2; }
            set { this.einhY2 = value; }
        }

        /// <summary>
        /// Exchanges channel X scaling as one four-element array. The four scalar properties below
        /// carry no communication or serialize attribute of their own. The default "0|10|0|10" has
        /// four parts in array order: lower scale 0, upper scale 10, lower calibration 0 and upper
        /// calibration 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAL{0} {1},0",
            Order = 39,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[0] NOT IN (6,7,8,12,13,15,16)",
            RuleWrite = "PI:KANA[0] NOT IN (6,7,8,12,13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "SKAL_X", "0|10|0|10")]
        [Category("CHANEL")]
        [Description("18.06 SKAL Kanal X Skalierung;")]
        public virtual float[] SKAL_X
        {
            // Builds a new array on every read, in the fixed order Skal_U, Skal_O, Kal_U, Kal_O.
            // Writing into the returned array changes no field, so a caller must assign a whole
            // array back through the setter.
            get { return new[] { this.SKAL_X_Skal_U, this.SKAL_X_Skal_O, this.SKAL_X_Kal_U, this.SKAL_X_Kal_O }; }
            // Copies slots 0 to 3 in the same order the getter uses, so a get followed by a set
            // leaves the values unchanged. A null array throws NullReferenceException. An array
            // shorter than four stores its leading slots and then throws IndexOutOfRangeException,
            // and slots past index 3 are ignored.
            set
            {
                this.SKAL_X_Skal_U = value[0];
                this.SKAL_X_Skal_O = value[1];
                this.SKAL_X_Kal_U = value[2];
                this.SKAL_X_Kal_O = value[3];
            }
        }

        /// <summary>
        ///     18.06 SKAL X P3 Skalierung; Unterer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL X P3 Skalierung; Unterer Skalierwert")]
        public virtual float SKAL_X_Skal_U
        {
            // Backs slot 0 of SKAL_X, so setting it directly changes what the next SKAL_X read
            // returns.
            get { return this.skalXSkalU; }
            set { this.skalXSkalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL X P4 Skalierung; Oberer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL X P4 Skalierung; Oberer Skalierwert")]
        public virtual float SKAL_X_Skal_O
        {
            // Backs slot 1 of SKAL_X.
            get { return this.skalXSkalO; }
            set { this.skalXSkalO = value; }
        }

        /// <summary>
        ///     18.06 SKAL X P5 Skalierung; Unterer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL X P5 Skalierung; Unterer Kalwert")]
        public virtual float SKAL_X_Kal_U
        {
            // Backs slot 2 of SKAL_X.
            get { return this.skalXKalU; }
            set { this.skalXKalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL X P6 Skalierung; Oberer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL X P6 Skalierung; Oberer Kalwert")]
        public virtual float SKAL_X_Kal_O
        {
            // Backs slot 3 of SKAL_X, the last slot the array setter reads.
            get { return this.skalXKalO; }
            set { this.skalXKalO = value; }
        }

        /// <summary>
        /// Channel Y1 uses the same layout as SKAL_X: the suffix is ",1", the rules test KANA[1]
        /// with the same exclusion list, and the default again gives scale 0 to 10 and calibration
        /// 0 to 10.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAL{0} {1},1",
            Order = 40,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[1] NOT IN (6,7,8,12,13,15,16)",
            RuleWrite = "PI:KANA[1] NOT IN (6,7,8,12,13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "SKAL_Y1", "0|10|0|10")]
        [Category("CHANEL")]
        [Description("18.06 SKAL Kanal Y1 Skalierung;")]
        public virtual float[] SKAL_Y1
        {
            // Returns a new array on each read, with the same slot order as SKAL_X; changing that
            // array does not reach the fields.
            get { return new[] { this.SKAL_Y1_Skal_U, this.SKAL_Y1_Skal_O, this.SKAL_Y1_Kal_U, this.SKAL_Y1_Kal_O }; }
            set
            {
                // Behaves like the SKAL_X setter: a short array stores its leading slots before it
                // throws.
                this.SKAL_Y1_Skal_U = value[0];
                this.SKAL_Y1_Skal_O = value[1];
                this.SKAL_Y1_Kal_U = value[2];
                this.SKAL_Y1_Kal_O = value[3];
            }
        }

        /// <summary>
        ///     18.06 SKAL Y1 P3 Skalierung; Unterer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y1 P3 Skalierung; Unterer Skalierwert")]
        public virtual float SKAL_Y1_Skal_U
        {
            // Backs slot 0 of SKAL_Y1.
            get { return this.skalY1SkalU; }
            set { this.skalY1SkalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y1 P4 Skalierung; Oberer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y1 P4 Skalierung; Oberer Skalierwert")]
        public virtual float SKAL_Y1_Skal_O
        {
            get { return this.skalY1SkalO; }
            set { this.skalY1SkalO = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y1 P5 Skalierung; Unterer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y1 P5 Skalierung; Unterer Kalwert")]
        public virtual float SKAL_Y1_Kal_U
        {
            get { return this.skalY1KalU; }
            set { this.skalY1KalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y1 P6 Skalierung; Oberer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y1 P6 Skalierung; Oberer Kalwert")]
        public virtual float SKAL_Y1_Kal_O
        {
            // Backs slot 3 of SKAL_Y1.
            get { return this.skalY1KalO; }
            set { this.skalY1KalO = value; }
        }

        /// <summary>
        /// Channel Y2 uses the suffix ",2" and tests KANA[2]. Its Order 41 follows 40 for Y1 and 39
        /// for X.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAL{0} {1},2",
            Order = 41,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[2] NOT IN (6,7,8,12,13,15,16)",
            RuleWrite = "PI:KANA[2] NOT IN (6,7,8,12,13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "SKAL_Y2", "0|10|0|10")]
        [Category("CHANEL")]
        [Description("18.06 SKAL Kanal Y2 Skalierung;")]
        public virtual float[] SKAL_Y2
        {
            // Builds a fresh array on each read, in the same slot order as SKAL_X.
            get { return new[] { this.SKAL_Y2_Skal_U, this.SKAL_Y2_Skal_O, this.SKAL_Y2_Kal_U, this.SKAL_Y2_Kal_O }; }
            set
            {
                // Assigns the slots in index order, so a short or null array fails as it does in
                // the SKAL_X setter.
                this.SKAL_Y2_Skal_U = value[0];
                this.SKAL_Y2_Skal_O = value[1];
                this.SKAL_Y2_Kal_U = value[2];
                this.SKAL_Y2_Kal_O = value[3];
            }
        }

        /// <summary>
        ///     18.06 SKAL Y2 P3 Skalierung; Unterer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y2 P3 Skalierung; Unterer Skalierwert")]
        public virtual float SKAL_Y2_Skal_U
        {
            // Backs slot 0 of SKAL_Y2.
            get { return this.skalY2SkalU; }
            set { this.skalY2SkalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y2 P4 Skalierung; Oberer Skalierwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y2 P4 Skalierung; Oberer Skalierwert")]
        public virtual float SKAL_Y2_Skal_O
        {
            get { return this.skalY2SkalO; }
            set { this.skalY2SkalO = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y2 P5 Skalierung; Unterer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y2 P5 Skalierung; Unterer Kalwert")]
        public virtual float SKAL_Y2_Kal_U
        {
            get { return this.skalY2KalU; }
            set { this.skalY2KalU = value; }
        }

        /// <summary>
        ///     18.06 SKAL Y2 P6 Skalierung; Oberer Kalwert
        /// </summary>
        [Category("CHANEL")]
        [Description("SKAL Y2 P6 Skalierung; Oberer Kalwert")]
        public virtual float SKAL_Y2_Kal_O
        {
            // Backs slot 3 of SKAL_Y2.
            get { return this.skalY2KalO; }
            set { this.skalY2KalO = value; }
        }

        /// <summary>
        ///     18.08 TABM Kanal X Tara bei Messstart
        /// </summary>
        [ABCRPropertyAttributeCommunication("TABM{0} {1},0",
            Order = 42,
            RuleRead = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TABM_X", "False")]
        [Category("CHANEL")]
        [Description("18.08 TABM Kanal X Tara bei Messstart")]
        public virtual bool TABM_X
        {
            // Sets tare at measurement start for channel X. Its KANA exclusion list adds the value
            // 14 to the SKAL list, so a KANA value that still allows scaling can refuse this
            // setting. Unlike SKAL it is not marked IsTeachInRelevant, and its serialized default
            // is "False".
            get { return this.tabmX; }
            set { this.tabmX = value; }
        }

        /// <summary>
        ///     18.08 TABM Kanal Y1 Tara bei Messstart
        /// </summary>
        [ABCRPropertyAttributeCommunication("TABM{0} {1},1",
            Order = 43,
            RuleRead = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TABM_Y1", "False")]
        [Category("CHANEL")]
        [Description("18.08 TABM Kanal Y1 Tara bei Messstart")]
        public virtual bool TABM_Y1
        {
            // Channel Y1 uses the same rule shape as TABM_X, but tests KANA[1].
            get { return this.tabmY1; }
            set { this.tabmY1 = value; }
        }

        /// <summary>
        /// 18.08 TABM Kanal Y2 Tara bei Messstart
        /// </summary>
        [ABCRPropertyAttributeCommunication("TABM{0} {1},2",
            Order = 44,
            RuleRead = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TABM_Y2", "False")]
        [Category("CHANEL")]
        [Description("18.08 TABM Kanal Y2 Tara bei Messstart")]
        public virtual bool TABM_Y2
        {
            // Channel Y2 tests KANA[2]. Its Order 44 follows 43 for Y1 and 42 for X.
            get { return this.tabmY2; }
            set { this.tabmY2 = value; }
        }

        /// <summary>
        ///     18.13 TAWE Kanal X Tara Wert setzen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWE{0} {1},0",
            Order = 45,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)",
            FirmwareSupportFrom = 201104)]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWE_X", "0")]
        [Category("CHANEL")]
        [Description("18.13 TAWE  Tara Wert setzen bzw. abfragen")]
        public virtual float TAWE_X
        {
            // Sets the tare value for channel X. The three TAWE properties are the only ones here
            // that carry a FirmwareSupportFrom value. Like EINH and SKAL, and unlike TABM, TAVO,
            // TAWA and TAWG, they are marked IsTeachInRelevant.
            get { return this.tareValueX; }
            set { this.tareValueX = value; }
        }

        /// <summary>
        ///     18.13 TAWE Kanal Y1 Tara Wert setzen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWE{0} {1},1",
            Order = 45,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)",
            FirmwareSupportFrom = 201104)]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWE_Y1", "0")]
        [Category("CHANEL")]
        [Description("18.13 TAWE  Tara Wert setzen bzw. abfragen")]
        public virtual float TAWE_Y1
        {
            // Tare value for Y1, with the same Order 45 as TAWE_X and the same exclusion list,
            // tested against KANA[1].
            get { return this.tareValueY1; }
            set { this.tareValueY1 = value; }
        }

        /// <summary>
        ///     18.13 TAWE Kanal Y2 Tara Wert setzen bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWE{0} {1},2",
            Order = 45,
            IsTeachInRelevant = true,
            RuleRead = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)",
            FirmwareSupportFrom = 201104)]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWE_Y2", "0")]
        [Category("CHANEL")]
        [Description("18.13 TAWE  Tara Wert setzen bzw. abfragen")]
        public virtual float TAWE_Y2
        {
            // Tare value for Y2, which also uses Order 45, so the three TAWE properties and TAVO_X
            // share one Order value.
            get { return this.tareValueY2; }
            set { this.tareValueY2 = value; }
        }

        /// <summary>
        ///     18.09 TAVO Kanal X Tara Vorgabewert
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAVO{0} {1},0",
            Order = 45,
            RuleRead = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[0] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAVO_X", "0")]
        [Category("CHANEL")]
        [Description("18.09 TAVO Kanal X Tara Vorgabewert")]
        public virtual float TAVO_X
        {
            // Sets the preset tare value for channel X, with default "0". Its Order 45 equals that
            // of the TAWE properties, while TAVO_Y1 and TAVO_Y2 continue at 46 and 47.
            get { return this.tareDefaultX; }
            set { this.tareDefaultX = value; }
        }

        /// <summary>
        ///     18.09 TAVO Kanal Y1 Tara Vorgabewert
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAVO{0} {1},1",
            Order = 46,
            RuleRead = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[1] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAVO_Y1", "0")]
        [Category("CHANEL")]
        [Description("18.09 TAVO Kanal Y1 Tara Vorgabewert")]
        public virtual float TAVO_Y1
        {
            // Tests KANA[1] with the same exclusion list as TABM.
            get { return this.tareDefaultY1; }
            set { this.tareDefaultY1 = value; }
        }

        /// <summary>
        ///     18.09 TAVO Kanal Y2 Tara Vorgabewert
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAVO{0} {1},2",
            Order = 47,
            RuleRead = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)",
            RuleWrite = "PI:KANA[2] NOT IN (6,7,8,12,13,14,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAVO_Y2", "0")]
        [Category("CHANEL")]
        [Description("18.09 TAVO Kanal Y2 Tara Vorgabewert")]
        public virtual float TAVO_Y2
        {
            // Tests KANA[2], with the same exclusion list as TABM.
            get { return this.tareDefaultY2; }
            set { this.tareDefaultY2 = value; }
        }

        /// <summary>
        ///     18.10 TAWA Kanal X Tara Warnung
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWA{0} {1},0",
            Order = 48,
            RuleRead = "PF:ComRuleCheckTawaTawgX",
            RuleWrite = "PF:ComRuleCheckTawaTawgX")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWA_X", "False")]
        [Category("CHANEL")]
        [Description("18.10 TAWA Kanal X Tara Warnung")]
        public virtual bool TAWA_X
        {
            // Enables the tare warning for channel X. Its rules name a check function instead of a
            // KANA list. TAWG_X names the same ComRuleCheckTawaTawgX, so the warning flag and its
            // limit are allowed or refused together for this channel. The default is "False".
            get { return this.tareWarningX; }
            set { this.tareWarningX = value; }
        }

        /// <summary>
        ///     18.10 TAWA Kanal Y1 Tara Warnung
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWA{0} {1},1",
            Order = 49,
            RuleRead = "PF:ComRuleCheckTawaTawgY1",
            RuleWrite = "PF:ComRuleCheckTawaTawgY1")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWA_Y1", "False")]
        [Category("CHANEL")]
        [Description("18.10 TAWA Kanal Y1 Tara Warnung")]
        public virtual bool TAWA_Y1
        {
            // Gated by ComRuleCheckTawaTawgY1, which TAWG_Y1 shares.
            get { return this.tareWarningY1; }
            set { this.tareWarningY1 = value; }
        }

        /// <summary>
        ///     18.10 TAWA Kanal Y2 Tara Warnung
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWA{0} {1},2",
            Order = 50,
            RuleRead = "PF:ComRuleCheckTawaTawgY2",
            RuleWrite = "PF:ComRuleCheckTawaTawgY2")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWA_Y2", "False")]
        [Category("CHANEL")]
        [Description("18.10 TAWA Kanal Y2 Tara Warnung")]
        public virtual bool TAWA_Y2
        {
            // Gated by ComRuleCheckTawaTawgY2, which TAWG_Y2 shares.
            get { return this.tareWarningY2; }
            set { this.tareWarningY2 = value; }
        }

        /// <summary>
        ///     18.11 TAWG Kanal X Tara Warngrenze
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWG{0} {1},0",
            Order = 51,
            RuleRead = "PF:ComRuleCheckTawaTawgX",
            RuleWrite = "PF:ComRuleCheckTawaTawgX")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWG_X", "1")]
        [Category("CHANEL")]
        [Description("18.11 TAWG Kanal X Tara Warngrenze")]
        public virtual float TAWG_X
        {
            // Sets the tare warning limit for channel X, under the same rule as TAWA_X. Its
            // default "1" differs from the "0" default of the tare value settings.
            get { return this.tareLimitX; }
            set { this.tareLimitX = value; }
        }

        /// <summary>
        ///     18.11 TAWG Kanal Y1 Tara Warngrenze
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWG{0} {1},1",
            Order = 52,
            RuleRead = "PF:ComRuleCheckTawaTawgY1",
            RuleWrite = "PF:ComRuleCheckTawaTawgY1")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWG_Y1", "1")]
        [Category("CHANEL")]
        [Description("18.11 TAWG Kanal Y1 Tara Warngrenze")]
        public virtual float TAWG_Y1
        {
            // Channel Y1 limit, paired with TAWA_Y1 through the shared rule name.
            get { return this.tareLimitY1; }
            set { this.tareLimitY1 = value; }
        }

        /// <summary>
        ///     18.11 TAWG Kanal Y2 Tara Warngrenze
        /// </summary>
        [ABCRPropertyAttributeCommunication("TAWG{0} {1},2",
            Order = 53,
            RuleRead = "PF:ComRuleCheckTawaTawgY2",
            RuleWrite = "PF:ComRuleCheckTawaTawgY2")]
        [ABCRPropertyAttributeSerialize("CHANEL", "TAWG_Y2", "1")]
        [Category("CHANEL")]
        [Description("18.11 TAWG Kanal Y2 Tara Warngrenze")]
        public virtual float TAWG_Y2
        {
            // Channel Y2 limit, paired with TAWA_Y2. Its Order 53 ends the channel sequence.
            get { return this.tareLimitY2; }
            set { this.tareLimitY2 = value; }
        }

        /// <summary>
        ///     05.2 PNAM Name des Messprogramms eingeben bzw. abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("PNAM{0} {1}")]
        [ABCRPropertyAttributeSerialize("COMMON", "PNAM", "ProgName")]
        [Category("COMMON")]
        [Description("05.2 PNAM Name des Messprogramms eingeben bzw. abfragen")]
        public virtual string PNAM
        {
            // Holds the program name. Unlike the channel settings, its command format has no
            // channel suffix, and its attribute sets no Order or rules. It serializes under COMMON
            // with the default "ProgName". The setter accepts any string, including null, without
            // a check.
            get { return this.programName; }
            set { this.programName = value; }
        }
    }
}
