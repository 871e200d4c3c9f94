/*
 * Declares one part of the D9307ParameterProgram parameter model: a public virtual auto-property
 * for each input-module setting on channel X, Y1 or Y2. The properties only store values. Their
 * attributes carry everything else: a serialization section, key and textual default; a command
 * template whose trailing number is the channel index; an Order value; optional RuleRead/RuleWrite
 * conditions over other parameters such as PI:KANA[n] or PI:SSEN_*; and a UI category and
 * description. Every property in this part sets IsTeachInRelevant = true.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters;
using MeldaTra.Resources;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : MeldaTra.Parameters.Data.CBCPDataObject , IDC9307UnitModel, IBCPDeviceParameterPrograms, MeldaTra.Reflection.Contracts.IBCRReflectionSupported
    {
        #region Module Parameter Norm

        /// <summary>
        /// The "{0}" and "{1}" in each command template are composite-format placeholders, and the
        /// literal after the comma (here 1) is the channel index. The index always matches the
        /// property's suffix (X is 0, Y1 is 1, Y2 is 2) and the PI:KANA index used in the rules.
        /// Keep the three in step when adding a channel. Read and write use the same rule, so this
        /// value is accessible only while KANA[1] is 6, 7, 8 or 12.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INSW_Y1", "0")]
        [ABCRPropertyAttributeCommunication("INSW{0} {1},1",RuleRead = "PI:KANA[1] IN (6,7,8,12)",RuleWrite = "PI:KANA[1] IN (6,7,8,12)", Order = 103, IsTeachInRelevant = true)]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.8 INSW Kanal Y1 Setzwert bei Start")]
        public virtual float INSW_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 counterpart of INSW_Y1: index 2 appears in both the template and the KANA
        /// rule. Its serialized default "0" must parse as a float.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INSW_Y2", "0")]
        [ABCRPropertyAttributeCommunication("INSW{0} {1},2",RuleRead = "PI:KANA[2] IN (6,7,8,12)",RuleWrite = "PI:KANA[2] IN (6,7,8,12)", Order = 104, IsTeachInRelevant = true)]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.8 INSW Kanal Y2 Setzwert bei Start")]
        public virtual float INSW_Y2 { get; set; }

        /// <summary>
        /// The INAB flags use a narrower rule set than INSW (6, 7 or 12, without 8). A channel
        /// whose KANA value is 8 can therefore expose INSW but not INAB. The default "False" is the
        /// text form of the bool.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INAB_X", "False")]
        [ABCRPropertyAttributeCommunication("INAB{0} {1},0",RuleRead = "PI:KANA[0] IN (6,7,12)",RuleWrite = "PI:KANA[0] IN (6,7,12)", Order = 105, IsTeachInRelevant = true)]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.9 INAB Kanal X Inkremental Abschlusswiderstand")]
        public virtual bool INAB_X { get; set; }

        /// <summary>
        /// This flag gates on KANA[1], the same index as its Y1 suffix and its ",1" command
        /// argument.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INAB_Y1", "False")]
        [ABCRPropertyAttributeCommunication("INAB{0} {1},1",RuleRead = "PI:KANA[1] IN (6,7,12)",RuleWrite = "PI:KANA[1] IN (6,7,12)", Order = 106, IsTeachInRelevant = true)]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.9 INAB Kanal Y1 Inkremental Abschlusswiderstand")]
        public virtual bool INAB_Y1 { get; set; }

        /// <summary>
        /// This is the last incremental-input flag, and its Order value of 107 is the highest in
        /// this part. Order values do not follow declaration order: this incremental block comes
        /// first in the source but holds 103 to 107.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INAB_Y2", "False")]
        [ABCRPropertyAttributeCommunication("INAB{0} {1},2",RuleRead = "PI:KANA[2] IN (6,7,12)",RuleWrite = "PI:KANA[2] IN (6,7,12)", Order = 107, IsTeachInRelevant = true)]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.9 INAB Kanal Y2 Inkremental Abschlusswiderstand")]
        public virtual bool INAB_Y2 { get; set; }

        /// <summary>
        /// Lives in the INPUT_NORM section and category. It is accessible when KANA[0] is 2, 5 or
        /// 11. Its Order values (57 to 59) sit between the potentiometer block (54 to 56) and the
        /// resistor block (75 to 77).
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_X", "0")]
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},0",RuleRead = "PI:KANA[0] IN (2,5,11)",RuleWrite = "PI:KANA[0] IN (2,5,11)", Order = 57, IsTeachInRelevant = true)]
        [Category("INPUT_NORM")]
        [Description("20.1 NOEI Kanal X Normsignal Eingangsbereich")]
        public virtual int NOEI_X { get; set; }

        /// <summary>
        /// Has the same KANA set as NOEI_X, but checks index 1 for channel Y1.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_Y1", "0")]
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},1",RuleRead = "PI:KANA[1] IN (2,5,11)",RuleWrite = "PI:KANA[1] IN (2,5,11)", Order = 58, IsTeachInRelevant = true)]
        [Category("INPUT_NORM")]
        [Description("20.1 NOEI Kanal Y1 Normsignal Eingangsbereich")]
        public virtual int NOEI_Y1 { get; set; }

        /// <summary>
        /// Checks index 2 for channel Y2. The int default "0" is stored as text in the serialize
        /// attribute.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_NORM", "NOEI_Y2", "0")]
        [ABCRPropertyAttributeCommunication("NOEI{0} {1},2",RuleRead = "PI:KANA[2] IN (2,5,11)",RuleWrite = "PI:KANA[2] IN (2,5,11)", Order = 59, IsTeachInRelevant = true)]
        [Category("INPUT_NORM")]
        [Description("20.1 NOEI Kanal Y2 Normsignal Eingangsbereich")]
        public virtual int NOEI_Y2 { get; set; }
        #endregion Module Parameter Norm

        #region Module Parameter Piezo

        /// <summary>
        /// The piezo settings accept exactly one KANA value, 14, so each is reachable under a
        /// single channel configuration only.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_X", "0")]
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},0",RuleRead = "PI:KANA[0] IN (14)",RuleWrite = "PI:KANA[0] IN (14)", Order = 78, IsTeachInRelevant = true)]
        [Category("INPUT_PIEZO")]
        [Description("23.1 PIEI Kanal X Piezo Eingangsbereich")]
        public virtual int PIEI_X { get; set; }

        /// <summary>
        /// This is the Y1 variant with Order 79. It keeps the pattern of consecutive Order values
        /// across X, Y1 and Y2.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_Y1", "0")]
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},1",RuleRead = "PI:KANA[1] IN (14)",RuleWrite = "PI:KANA[1] IN (14)", Order = 79, IsTeachInRelevant = true)]
        [Category("INPUT_PIEZO")]
        [Description("23.1 PIEI Kanal Y1 Piezo Eingangsbereich")]
        public virtual int PIEI_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 variant with Order 80. It gates on KANA[2] IN (14).
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_PIEZO", "PIEI_Y2", "0")]
        [ABCRPropertyAttributeCommunication("PIEI{0} {1},2",RuleRead = "PI:KANA[2] IN (14)",RuleWrite = "PI:KANA[2] IN (14)", Order = 80, IsTeachInRelevant = true)]
        [Category("INPUT_PIEZO")]
        [Description("23.1 PIEI Kanal Y2 Piezo Eingangsbereich")]
        public virtual int PIEI_Y2 { get; set; }
        #endregion Module Parameter Piezo

        #region Module Parameter Potentiometer

        /// <summary>
        /// The potentiometer settings carry the lowest Order values in this part (54 to 56). They
        /// are accessible when KANA[0] is 1, 4 or 10.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_POTI", "POSP_X", "0")]
        [ABCRPropertyAttributeCommunication("POSP{0} {1},0",RuleRead = "PI:KANA[0] IN (1,4,10)",RuleWrite = "PI:KANA[0] IN (1,4,10)", Order = 54, IsTeachInRelevant = true)]
        [Category("INPUT_POTI")]
        [Description("19.1 POSP Kanal X Poti Speisung")]
        public virtual int POSP_X { get; set; }

        /// <summary>
        /// The Y1 supply setting checks KANA[1] against the same set of values: 1, 4 and 10.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_POTI", "POSP_Y1", "0")]
        [ABCRPropertyAttributeCommunication("POSP{0} {1},1",RuleRead = "PI:KANA[1] IN (1,4,10)",RuleWrite = "PI:KANA[1] IN (1,4,10)", Order = 55, IsTeachInRelevant = true)]
        [Category("INPUT_POTI")]
        [Description("19.1 POSP Kanal Y1 Poti Speisung")]
        public virtual int POSP_Y1 { get; set; }

        /// <summary>
        /// The Y2 supply setting uses ",2" in the template and KANA[2] in both rules.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_POTI", "POSP_Y2", "0")]
        [ABCRPropertyAttributeCommunication("POSP{0} {1},2",RuleRead = "PI:KANA[2] IN (1,4,10)",RuleWrite = "PI:KANA[2] IN (1,4,10)", Order = 56, IsTeachInRelevant = true)]
        [Category("INPUT_POTI")]
        [Description("19.1 POSP Kanal Y2 Poti Speisung")]
        public virtual int POSP_Y2 { get; set; }
        #endregion Module Parameter Potentiometer

        #region Module Parameter Widerstand


        /// <summary>
        /// The resistor range settings are gated on the single KANA value 13, in the INPUT_RESISTOR
        /// section and category.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_RESISTOR", "WIEI_X", "0")]
        [ABCRPropertyAttributeCommunication("WIEI{0} {1},0",RuleRead = "PI:KANA[0] IN (13)",RuleWrite = "PI:KANA[0] IN (13)", Order = 75, IsTeachInRelevant = true)]
        [Category("INPUT_RESISTOR")]
        [Description("22.1 WIEI Kanal X Widerstand Eingangsbereich")]
        public virtual int WIEI_X { get; set; }

        /// <summary>
        /// This is the Y1 resistor range setting, with Order 76.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_RESISTOR", "WIEI_Y1", "0")]
        [ABCRPropertyAttributeCommunication("WIEI{0} {1},1",RuleRead = "PI:KANA[1] IN (13)",RuleWrite = "PI:KANA[1] IN (13)", Order = 76, IsTeachInRelevant = true)]
        [Category("INPUT_RESISTOR")]
        [Description("22.1 WIEI Kanal Y1 Widerstand Eingangsbereich")]
        public virtual int WIEI_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 resistor range setting, with Order 77.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_RESISTOR", "WIEI_Y2", "0")]
        [ABCRPropertyAttributeCommunication("WIEI{0} {1},2",RuleRead = "PI:KANA[2] IN (13)",RuleWrite = "PI:KANA[2] IN (13)", Order = 77, IsTeachInRelevant = true)]
        [Category("INPUT_RESISTOR")]
        [Description("22.1 WIEI Kanal Y2 Widerstand Eingangsbereich")]
        public virtual int WIEI_Y2 { get; set; }

        #endregion Module Parameter Widerstand


        #region Module Parameter SSI

        /// <summary>
        /// The SSI settings add FirmwareSupportFrom = 201106 to the communication attribute, and
        /// all of them share Order 73, so Order does not separate them. This rule joins two
        /// conditions, one on KANA[2] and one on PI:SSEN_Y2, with the '|' operator of the rule
        /// string.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SFOR_Y2", "0")]
        [ABCRPropertyAttributeCommunication("SFOR{0} {1},2",RuleRead = "PI:KANA[2] IN (17)|PI:SSEN_Y2 IN (2)",RuleWrite = "PI:KANA[2] IN (17)|PI:SSEN_Y2 IN (2)",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.3\tSFOR  SSI Format einstellen bzw. abfragen")]
        public virtual int SFOR_Y2 { get; set; }

        /// <summary>
        /// This setting has no RuleRead or RuleWrite, so unlike the settings above it carries no
        /// condition on KANA or SSEN. Only the firmware threshold applies to it.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABG_Y1", "0")]
        [ABCRPropertyAttributeCommunication("SABG{0} {1},1",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.7\tSABG  SSI Anzahl Bits Gesamt  einstellen bzw. abfragen")]
        public virtual int SABG_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 total-bit-count setting. Like SABG_Y1 it has no rule condition.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABG_Y2", "0")]
        [ABCRPropertyAttributeCommunication("SABG{0} {1},2",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.7\tSABG  SSI Anzahl Bits Gesamt  einstellen bzw. abfragen")]
        public virtual int SABG_Y2 { get; set; }


        /// <summary>
        /// The single-turn bit-count settings cover X, Y1 and Y2 and have no rule conditions, only
        /// the firmware threshold.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABI_X", "0")]
        [ABCRPropertyAttributeCommunication("SABI{0} {1},0",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.8\tSABI SSI Anzahl Bits Winkel Singleturn bzw. Weg einstellen bzw. abfragen")]
        public virtual int SABI_X { get; set; }

        /// <summary>
        /// This is the Y1 single-turn bit-count setting, using index 1 in the command.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABI_Y1", "0")]
        [ABCRPropertyAttributeCommunication("SABI{0} {1},1",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.8\tSABI SSI Anzahl Bits Winkel Singleturn bzw. Weg einstellen bzw. abfragen")]
        public virtual int SABI_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 single-turn bit-count setting, using index 2 in the command.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABI_Y2", "0")]
        [ABCRPropertyAttributeCommunication("SABI{0} {1},2",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.8\tSABI SSI Anzahl Bits Winkel Singleturn bzw. Weg einstellen bzw. abfragen")]
        public virtual int SABI_Y2 { get; set; }
        


        /// <summary>
        /// The multiturn bit-count settings follow the same unconditioned pattern as SABG and SABI,
        /// with Order 73 and the firmware threshold.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABU_X", "0")]
        [ABCRPropertyAttributeCommunication("SABU{0} {1},0",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.9\tSABU SSI Anzahl Bits für Umdrehungen bei Winkel Multiturn Sensoren")]
        public virtual int SABU_X { get; set; }

        /// <summary>
        /// This is the Y1 multiturn bit-count setting.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABU_Y1", "0")]
        [ABCRPropertyAttributeCommunication("SABU{0} {1},1",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.9\tSABU SSI Anzahl Bits für Umdrehungen bei Winkel Multiturn Sensoren")]
        public virtual int SABU_Y1 { get; set; }

        /// <summary>
        /// This is the Y2 multiturn bit-count setting.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SABU_Y2", "0")]
        [ABCRPropertyAttributeCommunication("SABU{0} {1},2",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.9\tSABU SSI Anzahl Bits für Umdrehungen bei Winkel Multiturn Sensoren")]
        public virtual int SABU_Y2 { get; set; }


        /// <summary>
        /// This resolution setting is a float, and it is gated on the channel's own SSEN parameter
        /// being 0 rather than on KANA. Here that parameter is PI:SSEN_X, matching the X suffix and
        /// command index 0.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SAUF_X", "0")]
        [ABCRPropertyAttributeCommunication("SAUF{0} {1},0",RuleRead = "PI:SSEN_X IN (0)",RuleWrite = "PI:SSEN_X IN (0)",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.6\tSAUF  SSI Auflösung  einstellen bzw. abfragen")]
        public virtual float SAUF_X { get; set; }

        /// <summary>
        /// This is the Y1 resolution setting. Its rules check PI:SSEN_Y1 IN (0), which keeps the
        /// suffix, the SSEN name and the ",1" argument aligned.
        /// </summary>
        [ABCRPropertyAttributeSerialize("INPUT_SSI", "SAUF_Y1", "0")]
        [ABCRPropertyAttributeCommunication("SAUF{0} {1},1",RuleRead = "PI:SSEN_Y1 IN (0)",RuleWrite = "PI:SSEN_Y1 IN (0)",FirmwareSupportFrom = 201106,Order = 73, IsTeachInRelevant = true)]
        [Category("INPUT_SSI")]
        [Description("25.6\tSAUF  SSI Auflösung  einstellen bzw. abfragen")]
        public virtual float SAUF_Y1 { get; set; }

        #endregion Module Parameter SSI

    }
}
