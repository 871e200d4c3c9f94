/*
 * Declares one part of D9307ParameterProgram: Endat sensor fields, plus incremental-input settings
 * for channels X, Y1 and Y2, each as a virtual property over its own backing field. Each
 * incremental property has a communication attribute and a serialize attribute. The communication
 * attribute holds a command format string ending in the channel index (0 for X, 1 for Y1, 2 for
 * Y2), an Order value and read and write rule strings that test the same index of KANA. The
 * serialize attribute gives the group INPUT_INCREMENTAL, a key equal to the property name and a
 * default written as text. Several rules link settings of one channel together: INZR, IRFF and
 * INST test that channel's INRF value, and INST's write rule also tests its IRFF value.
 */
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        #region EPAR Endat Sensor

        /// <summary>
        /// The four EPAR members have only Category and Description attributes, with no
        /// communication or serialize attribute, unlike every incremental setting below. Each
        /// accessor just reads or writes its field, with no checks.
        /// </summary>
        [Category("INPUT_ENDAT")]
        [Description("EPAR - Endat Sensor Seriennummer")]
        public virtual string EPAR_X_Serial { get => eparXSerial; set => eparXSerial = value; }

        /// <summary>
        /// A plain pass-through like the serial number, so whatever string the caller passes, null
        /// included, is stored as given.
        /// </summary>
        [Category("INPUT_ENDAT")]
        [Description("EPAR - Endat Bezeichnung")]
        public virtual string EPAR_X_Caption { get => eparXCaption; set => eparXCaption = value; }

        /// <summary>
        /// Kept as an int with no range check, so the setter accepts any integer.
        /// </summary>
        [Category("INPUT_ENDAT")]
        [Description("EPAR - Endat Typ")]
        public virtual int EPAR_X_EnDat { get => eparXEnDat; set => eparXEnDat = value; }

        /// <summary>
        /// Same pass-through int as EPAR_X_EnDat: the stored value is never validated or converted.
        /// </summary>
        [Category("INPUT_ENDAT")]
        [Description("EPAR - Endat Status")]
        public virtual int EPAR_X_Status { get => eparXStatus; set => eparXStatus = value; }

        #endregion

        #region INZR

        /// <summary>
        /// In "INZR{0} {1},0" the trailing 0 picks channel X, matching KANA[0] in the rules. Each
        /// rule has two conditions joined by "|": KANA[0] must be 6, 7, 8 or 12, and INRF_X must
        /// not be 2. The read and write rules are identical, and the serialized default is "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("INZR{0} {1},0", Order = 20, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X NOT IN (2)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X NOT IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INZR_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("Zählrichtung für Inkrementalsensor Kanal X")]
        public virtual int INZR_X { get => inzrX; set => inzrX = value; }

        /// <summary>
        /// This entry comes before INZR_Y1 in the file, but the suffix 2, KANA[2] and INRF_Y2 in
        /// its attribute tie it to channel Y2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INZR{0} {1},2", Order = 20, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 NOT IN (2)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 NOT IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INZR_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("Zählrichtung für Inkrementalsensor Kanal Y2")]
        public virtual int INZR_Y2 { get => inzrY2; set => inzrY2 = value; }

        /// <summary>
        /// The channel Y1 form, using suffix 1, KANA[1] and INRF_Y1. All three INZR entries share
        /// Order 20.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INZR{0} {1},1", Order = 20, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 NOT IN (2)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 NOT IN (2)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INZR_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("Zählrichtung für Inkrementalsensor Kanal Y1")]
        public virtual int INZR_Y1 { get => inzrY1; set => inzrY1 = value; }

        #endregion

        #region INTP Inkremental Teilungsperiode

        /// <summary>
        /// INTP rules test only KANA[0], with no INRF condition. The three channels take the
        /// consecutive Order values 81, 82 and 83. The property is a float, but its serialized
        /// default is the text "0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("INTP{0} {1},0", Order = 81, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INTP_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.1 INTP Kanal X Inkremental Teilungsperiode")]
        public virtual float INTP_X { get => intpX; set => intpX = value; }

        /// <summary>
        /// The suffix 1 and KANA[1] must stay equal when an entry is copied for another channel.
        /// Otherwise the rules would test a different channel's KANA element from the one the
        /// command addresses.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INTP{0} {1},1", Order = 82, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INTP_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.1 INTP Kanal Y1 Inkremental Teilungsperiode")]
        public virtual float INTP_Y1 { get => intpY1; set => intpY1 = value; }

        /// <summary>
        /// Channel Y2 form of INTP, with index 2 in both the suffix and KANA and Order 83.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INTP{0} {1},2", Order = 83, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INTP_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.1 INTP Kanal Y2 Inkremental Teilungsperiode")]
        public virtual float INTP_Y2 { get => intpY2; set => intpY2 = value; }

        #endregion

        #region INGA Inkremental Grundabstand

        /// <summary>
        /// INGA follows the INTP pattern, as a float gated only on KANA, and takes Order 84 to 86
        /// for X, Y1 and Y2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INGA{0} {1},0", Order = 84, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INGA_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.2 INGA Kanal X Inkremental Grundabstand")]
        public virtual float INGA_X { get => ingaX; set => ingaX = value; }

        [ABCRPropertyAttributeCommunication("INGA{0} {1},1", Order = 85, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INGA_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.2 INGA Kanal Y1 Inkremental Grundabstand")]
        public virtual float INGA_Y1 { get => ingaY1; set => ingaY1 = value; }

        /// <summary>
        /// Channel Y2 form of INGA, with index 2 and Order 86.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INGA{0} {1},2", Order = 86, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INGA_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.2 INGA Kanal Y2 Inkremental Grundabstand")]
        public virtual float INGA_Y2 { get => ingaY2; set => ingaY2 = value; }

        #endregion

        #region INIP Inkremental Interpolation

        /// <summary>
        /// INIP is an int, unlike the float INTP and INGA values, and takes Order 87 to 89. Its
        /// rules test only KANA.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INIP{0} {1},0", Order = 87, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INIP_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.3 INIP Kanal X Inkremental Interpolation")]
        public virtual int INIP_X { get => inipX; set => inipX = value; }

        [ABCRPropertyAttributeCommunication("INIP{0} {1},1", Order = 88, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INIP_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.3 INIP Kanal Y1 Inkremental Interpolation")]
        public virtual int INIP_Y1 { get => inipY1; set => inipY1 = value; }

        [ABCRPropertyAttributeCommunication("INIP{0} {1},2", Order = 89, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INIP_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.3 INIP Kanal Y2 Inkremental Interpolation")]
        public virtual int INIP_Y2 { get => inipY2; set => inipY2 = value; }

        #endregion

        #region INRF Inkremental Referenzmarke

        /// <summary>
        /// INRF entries share Order 19, the lowest in this part and below INZR's 20. The rules of
        /// INZR, IRFF and INST read the same channel's INRF value: IRFF requires exactly 1, while
        /// INZR and INST require anything but 2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INRF{0} {1},0", Order = 19, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRF_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.4 INRF KANAL X Inkremental Referenzmarke")]
        public virtual int INRF_X { get => inrfX; set => inrfX = value; }

        /// <summary>
        /// Read by the rules of INZR_Y1, IRFF_Y1 and INST_Y1 through the name INRF_Y1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INRF{0} {1},1", Order = 19, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRF_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.4 INRF KANAL Y1 Inkremental Referenzmarke")]
        public virtual int INRF_Y1 { get => inrfY1; set => inrfY1 = value; }

        /// <summary>
        /// Read by the rules of INZR_Y2, IRFF_Y2 and INST_Y2 through the name INRF_Y2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INRF{0} {1},2", Order = 19, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRF_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.4 INRF KANAL Y2 Inkremental Referenzmarke")]
        public virtual int INRF_Y2 { get => inrfY2; set => inrfY2 = value; }

        #endregion

        #region INRW Inkremental Setzwert bei Referenzmarke

        /// <summary>
        /// INRW is a float gated only on KANA, with Order 93 to 95.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INRW{0} {1},0", Order = 93, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRW_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.5 INRW Kanal X Setzwert bei Referenzmarke")]
        public virtual float INRW_X { get => inrwX; set => inrwX = value; }

        [ABCRPropertyAttributeCommunication("INRW{0} {1},1", Order = 94, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRW_Y1", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.5 INRW Kanal Y1 Setzwert bei Referenzmarke")]
        public virtual float INRW_Y1 { get => inrwY1; set => inrwY1 = value; }

        [ABCRPropertyAttributeCommunication("INRW{0} {1},2", Order = 95, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INRW_Y2", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.5 INRW Kanal Y2 Setzwert bei Referenzmarke")]
        public virtual float INRW_Y2 { get => inrwY2; set => inrwY2 = value; }

        #endregion

        #region IRFF Inkremental Referenzfahrt

        /// <summary>
        /// Besides the KANA check, both rules require INRF_X to be exactly 1, so any other INRF_X
        /// value fails them. The bool default is written as the text "False".
        /// </summary>
        [ABCRPropertyAttributeCommunication("IRFF{0} {1},0", Order = 96, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X IN (1)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X IN (1)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "IRFF_X", "False")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.6 IRFF Kanal X Referenzfahrt")]
        public virtual bool IRFF_X { get => irffX; set => irffX = value; }

        /// <summary>
        /// Channel Y1 form, gated on KANA[1] and INRF_Y1 being 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("IRFF{0} {1},1", Order = 97, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 IN (1)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 IN (1)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "IRFF_Y1", "False")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.6 IRFF Kanal Y1 Referenzfahrt")]
        public virtual bool IRFF_Y1 { get => irffY1; set => irffY1 = value; }

        [ABCRPropertyAttributeCommunication("IRFF{0} {1},2", Order = 98, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 IN (1)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 IN (1)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "IRFF_Y2", "False")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.6 IRFF Kanal Y2 Referenzfahrt")]
        public virtual bool IRFF_Y2 { get => irffY2; set => irffY2 = value; }

        #endregion  

        #region INST Setzwert bei Start

        /// <summary>
        /// The write rule adds a third condition, PB:IRFF_X IN (False), that the read rule lacks,
        /// so writing needs more to hold than reading. The rule refers to the bool IRFF_X with a PB
        /// prefix, while the int values use PI. The default is "True", the opposite of IRFF's
        /// "False".
        /// </summary>
        [ABCRPropertyAttributeCommunication("INST{0} {1},0", Order = 99, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X NOT IN (2)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)|PI:INRF_X NOT IN (2)|PB:IRFF_X IN (False)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INST_X", "True")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.7 INST Kanal X Bei Start auf Wert setzen")]
        public virtual bool INST_X { get => instX; set => instX = value; }

        /// <summary>
        /// Channel Y1 form, whose write rule also requires IRFF_Y1 to be False.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INST{0} {1},1", Order = 100, IsTeachInRelevant = true, RuleRead = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 NOT IN (2)", RuleWrite = "PI:KANA[1] IN (6,7,8,12)|PI:INRF_Y1 NOT IN (2)|PB:IRFF_Y1 IN (False)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INST_Y1", "True")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.7 INST Kanal Y1 Bei Start auf Wert setzen")]
        public virtual bool INST_Y1 { get => instY1; set => instY1 = value; }

        /// <summary>
        /// Channel Y2 form, whose write rule also requires IRFF_Y2 to be False.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INST{0} {1},2", Order = 101, IsTeachInRelevant = true, RuleRead = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 NOT IN (2)", RuleWrite = "PI:KANA[2] IN (6,7,8,12)|PI:INRF_Y2 NOT IN (2)|PB:IRFF_Y2 IN (False)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INST_Y2", "True")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.7 INST Kanal Y2 Bei Start auf Wert setzen")]
        public virtual bool INST_Y2 { get => instY2; set => instY2 = value; }

        #endregion

        #region INSW Setzwert bei Start
        /// <summary>
        /// INSW has Order 102, the highest in this part. It is a float gated only on KANA[0], with
        /// the serialized default "0", and it is declared here for channel X alone.
        /// </summary>
        [ABCRPropertyAttributeCommunication("INSW{0} {1},0", Order = 102, IsTeachInRelevant = true, RuleRead = "PI:KANA[0] IN (6,7,8,12)", RuleWrite = "PI:KANA[0] IN (6,7,8,12)")]
        [ABCRPropertyAttributeSerialize("INPUT_INCREMENTAL", "INSW_X", "0")]
        [Category("INPUT_INCREMENTAL")]
        [Description("24.8 INSW Kanal X Setzwert bei Start")]
        public virtual float INSW_X { get => inswX; set => inswX = value; }
        #endregion
    }
}
