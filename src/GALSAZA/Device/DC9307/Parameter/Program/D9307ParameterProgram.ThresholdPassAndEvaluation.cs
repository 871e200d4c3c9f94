/*
 * Holds the threshold parameters of the 9307 parameter model as one part of the partial class
 * D9307ParameterProgram. Thresholds 3 and 4 keep their limits in three float properties each, and
 * thresholds 1 to 4 keep their pass direction in two bool properties each. The SGRZ_n and SDUR_n
 * array properties pack these scalars into a new array on read and unpack them on write, and they
 * alone carry the communication and serialize attributes. The other per-threshold settings (SBEW,
 * SKAB, SDUB and the YChannel properties) are plain auto-properties with their own attributes.
 * SBEW uses Order 285, while the rest use 290.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Data;
using MeldaTra.Aop;
using Aspects = MeldaTra.Aop.Aspects;
using MeldaTra.Logging;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    /// <summary>
    /// Gerät Parameter Model für 9307 Geräte!
    /// </summary>
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        #region Program 

        #region Ablaufparameter 

        
        /// <summary>
        /// 26.03
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Max { get; set; }


        /// <summary>
        /// 26.03
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},3", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_3", "0|0|0")]
        [Category("THRESHOLD")]
        [Description("26.03 SGRZ 3 Schwellengrenzen")]
        public virtual float[] SGRZ_3
        {
            // Each read builds a new array, so writing into the returned array, as in SGRZ_3[1] =
            // 5, changes nothing here; assign a whole array back through the setter instead.
            get
            {
                // Element order is value, min, max. The setter reads the same indices, so a get
                // followed by a set round-trips unchanged, and the three elements line up with the
                // three fields of the "0|0|0" serialize default.
                return new float[] {SGRZ_3_Value, SGRZ_3_Min, SGRZ_3_Max };
            }
            // Expects at least three elements: a null array fails on the first index read, and any
            // elements past index 2 are ignored. Writes happen one at a time, so a one-element
            // array sets SGRZ_3_Value and then throws on value[1], leaving Min and Max at their
            // old values.
            set
            {
                // Assigned through the virtual property rather than a field, so an override of
                // SGRZ_3_Value sees this write.
                SGRZ_3_Value = value[0];
                SGRZ_3_Min = value[1];
                SGRZ_3_Max = value[2];
            }
        }

        /// <summary>
        /// Backing scalar for element 0 of SGRZ_3; it carries no communication or serialize
        /// attribute of its own.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float  SGRZ_3_Value { get; set; }

        /// <summary>
        /// Element 1 of SGRZ_3, read and written through that array.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float SGRZ_3_Min { get; set; }

        /// <summary>
        /// Element 2 of SGRZ_3; nothing here checks it against SGRZ_3_Min, so max may be set below
        /// min.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 3 Schwellengrenzen")]
        public virtual float SGRZ_3_Max { get; set; }

        /// <summary>
        /// 26.03
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},4", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_4", "0|0|0")]
        [Category("THRESHOLD")]
        [Description("26.03 SGRZ 4 Schwellengrenzen")]
        public virtual float[] SGRZ_4
        {
            // Same pattern as SGRZ_3: each read returns a new array, so edits to the returned
            // array are lost unless it is assigned back.
            get
            {
                // Index 0 is the value, 1 the min and 2 the max, matching the setter and the three
                // fields of the "0|0|0" default.
                return new float[] { SGRZ_4_Value, SGRZ_4_Min, SGRZ_4_Max };
            }
            // Needs three or more elements; with two, SGRZ_4_Value and SGRZ_4_Min change before
            // value[2] throws.
            set
            {
                SGRZ_4_Value = value[0];
                SGRZ_4_Min = value[1];
                SGRZ_4_Max = value[2];
            }
        }

        /// <summary>
        /// Backing scalar for element 0 of SGRZ_4.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Value { get; set; }

        /// <summary>
        /// Element 1 of SGRZ_4.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Min { get; set; }

        /// <summary>
        /// Element 2 of SGRZ_4; no ordering against SGRZ_4_Min is enforced here.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 4 Schwellengrenzen")]
        public virtual float SGRZ_4_Max { get; set; }

        /// <summary>
        /// 26.04
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_1", "False|False")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 1 Schwellendurchlauf")]
        public virtual bool[] SDUR_1
       {
            // Packs the two direction flags of threshold 1. As with the SGRZ arrays the result is
            // a copy, so toggling one of its elements has no effect on this object.
            get
            {
                // Index 0 is the left-to-right / bottom-to-top flag and index 1 the right-to-left
                // / top-to-bottom flag, matching the two fields of the "False|False" default.
                return new bool[] { SDUR_1_LrUo, SDUR_1_RlOu };
            }
            // Requires at least two elements; a one-element array sets SDUR_1_LrUo and then throws
            // on value[1].
            set
            {
                SDUR_1_LrUo = value[0];
                SDUR_1_RlOu = value[1];
            }
        }

        /// <summary>
        /// Element 0 of SDUR_1; it is independent of SDUR_1_RlOu, so both directions may be on or
        /// off together.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 1 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_1_LrUo { get; set; }

        /// <summary>
        /// Element 1 of SDUR_1.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 1 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_1_RlOu { get; set; }

        /// <summary>
        /// 26.04
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_2", "False|False")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 2 Schwellendurchlauf")]
        public virtual bool[] SDUR_2
        {
            // Two-flag copy for threshold 2, built anew on every read.
            get
            {
                // Same index order as SDUR_1: left-to-right first, right-to-left second.
                return new bool[] { SDUR_2_LrUo, SDUR_2_RlOu };
            }
            // Needs two elements; the flags are assigned in index order.
            set
            {
                SDUR_2_LrUo = value[0];
                SDUR_2_RlOu = value[1];
            }
        }

        /// <summary>
        /// Element 0 of SDUR_2.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 2 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_2_LrUo { get; set; }

        /// <summary>
        /// Element 1 of SDUR_2.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 2 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_2_RlOu { get; set; }

        /// <summary>
        /// 26.04
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},3", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_3", "False|False")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 3 Schwellendurchlauf")]
        public virtual bool[] SDUR_3
        {
            // Two-flag copy for threshold 3; assign a full array to change it.
            get
            {
                // Index 0 is LrUo and index 1 is RlOu, as the setter expects.
                return new bool[] { SDUR_3_LrUo, SDUR_3_RlOu };
            }
            // A shorter array updates SDUR_3_LrUo before the read of value[1] throws.
            set
            {
                SDUR_3_LrUo = value[0];
                SDUR_3_RlOu = value[1];
            }
        }

        /// <summary>
        /// Element 0 of SDUR_3.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 3 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_3_LrUo { get; set; }

        /// <summary>
        /// Element 1 of SDUR_3.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 3 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_3_RlOu { get; set; }

        /// <summary>
        /// 26.04
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUR{0} {1},4", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUR_4", "False|False")]
        [Category("THRESHOLD")]
        [Description("26.04 SDUR 4 Schwellendurchlauf")]
        public virtual bool[] SDUR_4
        {
            // Two-flag copy for threshold 4, the last of the SDUR group.
            get
            {
                // Order matches the setter and the "False|False" default.
                return new bool[] { SDUR_4_LrUo, SDUR_4_RlOu };
            }
            // Needs at least two elements; extra ones are ignored.
            set
            {
                SDUR_4_LrUo = value[0];
                SDUR_4_RlOu = value[1];
            }
        }

        /// <summary>
        /// Element 0 of SDUR_4.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 4 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_4_LrUo { get; set; }

        /// <summary>
        /// Element 1 of SDUR_4.
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SDUR 4 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_4_RlOu { get; set; }

        /// <summary>
        /// 26.05
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_1", "False")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 1 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_1 { get; set; }

        /// <summary>
        /// 26.05
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},2", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_2", "False")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 2 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_2 { get; set; }

        /// <summary>
        /// 26.05
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},3", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_3", "False")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 3 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_3 { get; set; }

        /// <summary>
        /// 26.05
        /// </summary>
        [ABCRPropertyAttributeCommunication("SBEW{0} {1},4", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEW_4", "False")]
        [Category("THRESHOLD")]
        [Description("26.05 SBEW 4 Schwellenbewertung ein- / ausschalten")]
        public virtual bool SBEW_4 { get; set; }

        /// <summary>
        /// 26.06
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_1", "0")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 1 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_1 { get; set; }

        /// <summary>
        /// 26.06
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_2", "0")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 2 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_2 { get; set; }

        /// <summary>
        /// 26.06
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},3", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_3", "0")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 3 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_3 { get; set; }

        /// <summary>
        /// 26.06
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAB{0} {1},4", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAB_4", "0")]
        [Category("THRESHOLD")]
        [Description("26.06 SKAB 4 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        public virtual int SKAB_4 { get; set; }

        /// <summary>
        /// 26.07
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_1", "False")]
        [Category("THRESHOLD")]
        [Description("26.07 SDUB 1 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        public virtual bool SDUB_1 { get; set; }

        /// <summary>
        /// 26.07
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_2", "False")]
        [Category("THRESHOLD")]
        [Description("26.07 SDUB 2 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        public virtual bool SDUB_2 { get; set; }

        /// <summary>
        /// 26.07
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},3", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_3", "False")]
        [Category("THRESHOLD")]
        [Description("26.07 SDUB 3 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        public virtual bool SDUB_3 { get; set; }

        /// <summary>
        /// 26.07
        /// </summary>
        [ABCRPropertyAttributeCommunication("SDUB{0} {1},4", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDUB_4", "False")]
        [Category("THRESHOLD")]
        [Description("26.07 SDUB 4 Nur erster Durchlauf bewerten für eine Schwelle einstellen")]
        public virtual bool SDUB_4 { get; set; }

        /// <summary>
        /// 26.08
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},1", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_1", "1", DefValueNotReadFromDevice = "0")]
        [Category("THRESHOLD")]
        [Description("26.08 SKAN 1 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        [Aspects.DependentOn(nameof(D9307ParameterProgram.YChannel1), nameof(D9307ParameterProgram.YChannel2), nameof(D9307ParameterProgram.YChannel3), nameof(D9307ParameterProgram.SKAN_4))]
        public virtual int YChannel1 { get; set; }

        /// <summary>
        /// 26.08
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_2", "1", DefValueNotReadFromDevice = "0")]
        [Category("THRESHOLD")]
        [Description("26.08 SKAN 2 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        [Aspects.DependentOn(nameof(D9307ParameterProgram.YChannel1), nameof(D9307ParameterProgram.YChannel2), nameof(D9307ParameterProgram.YChannel3), nameof(D9307ParameterProgram.SKAN_4))]
        public virtual int YChannel2 { get; set; }

        /// <summary>
        /// 26.08
        /// </summary>
        [ABCRPropertyAttributeCommunication("SKAN{0} {1},3", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_3", "1", DefValueNotReadFromDevice = "0")]
        [Category("THRESHOLD")]
        [Description("26.08 SKAN 3 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird")]
        [Aspects.DependentOn(nameof(D9307ParameterProgram.YChannel1), nameof(D9307ParameterProgram.YChannel2), nameof(D9307ParameterProgram.YChannel3), nameof(D9307ParameterProgram.SKAN_4))]
        public virtual int YChannel3 { get; set; }
        #endregion

        #endregion
    }
}
