using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using GALSAZA.Device.DC9311.Parameter.Program;
using System.ComponentModel;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Messparameter der DC9311
    /// </summary>
    public partial class DC9311MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9311UnitModel
    {
        #region SWST
        /// <summary>
        /// 26.01 SWST 1 Schwellen ein- / ausschalten
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.01 SWST 1 Schwellen ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication(@"SWST{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SWST_1", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.UnitSWST)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual bool SWST_1
        {
            // The on/off state is kept in swst1. Every other threshold-1 property names
            // PB:SWST_1 IN (True) as its RuleRead condition, and the Y-channel relations also
            // require this flag to be TRUE. Its Order of 285 is the lowest in this group.
            get { return this.swst1; }
            set
            {
                this.swst1 = value;
            }
        }

        /// <summary>
        /// 26.01 SWST 2 Schwellen ein- / ausschalten
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.01 SWST 2 Schwellen ein- / ausschalten")]
        [ABCRPropertyAttributeCommunication(@"SWST{0} {1},2", Order = 285)]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SWST_2", @"False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.UnitSWST)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual bool SWST_2
        {
            // Counterpart for threshold 2, kept in swst2 and named in the RuleRead of the
            // other threshold-2 properties. Both switches share Order 285, and their commands
            // differ only by the trailing ",2".
            get { return this.swst2; }
            set
            {
                this.swst2 = value;
            }
        }

        /// <summary>
        /// 26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)")]
        [ABCRPropertyAttributeCommunication(@"STYP{0} {1},1", Order = 287, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"STYP_1", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual int STYP_1
        {
            // Order 287 puts the type after the switch (285) and the result SBEF (286). The
            // limits, directions, section and counter all use 290.
            get { return this.styp1Type; }
            set
            {
                this.styp1Type = value;
            }
        }

        /// <summary>
        /// 26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)")]
        [ABCRPropertyAttributeCommunication(@"STYP{0} {1},2", Order = 287, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"STYP_2", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual int STYP_2
        {
            get { return this.styp2Type; }
            set
            {
                this.styp2Type = value;
            }
        }

        /// <summary>
        /// 26.03 SGRZ 1 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.03 SGRZ 1 Schwellengrenzen")]
        [ABCRPropertyAttributeCommunication(@"SGRZ{0} {1},1", Order = 290, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SGRZ_1", @"0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual float[] SGRZ_1
        {
            // Each read builds a new array from the three single properties. Writing into the
            // returned array, as in SGRZ_1[1] = 4, therefore changes nothing here, so assign a
            // whole array instead. Example: after setting {5, 2, 8} this returns {5, 2, 8} again.
            get { return new float[3] { this.SGRZ_1_Value, this.SGRZ_1_Min, this.SGRZ_1_Max }; }
            // The array needs at least three elements in the order value, min, max, matching the
            // serialized default "0|0|0". A null array throws a NullReferenceException. A shorter
            // array throws IndexOutOfRangeException after the earlier elements are already
            // written, so {5, 2} sets SGRZ_1_Value to 5 and SGRZ_1_Min to 2 and then fails on
            // index 2. Elements beyond index 2 are ignored.
            set
            {
                this.SGRZ_1_Value = value[0];
                this.SGRZ_1_Min = value[1];
                this.SGRZ_1_Max = value[2];
            }
        }
        /// <summary>
        /// SGRZ 1 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Value
        {
            // Index 0 of SGRZ_1, stored in sgrz1Value. Setting it alone leaves Min and Max unchanged.
            get { return this.sgrz1Value; }
            set
            {
                this.sgrz1Value = value;
            }
        }
        /// <summary>
        /// SGRZ 1 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Min
        {
            // Index 1 of SGRZ_1, stored in sgrz1Min.
            get { return this.sgrz1Min; }
            set
            {
                this.sgrz1Min = value;
            }
        }
        /// <summary>
        /// SGRZ 1 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Max
        {
            // Index 2 of SGRZ_1, stored in sgrz1Max.
            get { return this.sgrz1Max; }
            set
            {
                this.sgrz1Max = value;
            }
        }

        /// <summary>
        /// 26.03 SGRZ 2 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.03 SGRZ 2 Schwellengrenzen")]
        [ABCRPropertyAttributeCommunication(@"SGRZ{0} {1},2", Order = 290, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SGRZ_2", @"0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual float[] SGRZ_2
        {
            // Returns a fresh copy on every read, so changes to its elements are lost.
            get { return new float[3] { this.SGRZ_2_Value, this.SGRZ_2_Min, this.SGRZ_2_Max }; }
            // Same layout and failure rules as SGRZ_1: index 0 goes to SGRZ_2_Value, 1 to
            // SGRZ_2_Min and 2 to SGRZ_2_Max. A short array leaves the leading limits already
            // changed.
            set
            {
                this.SGRZ_2_Value = value[0];
                this.SGRZ_2_Min = value[1];
                this.SGRZ_2_Max = value[2];
            }
        }
        /// <summary>
        /// SGRZ 2 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Value
        {
            // Index 0 of SGRZ_2, stored in sgrz2Value. Setting it alone leaves Min and Max unchanged.
            get { return this.sgrz2Value; }
            set
            {
                this.sgrz2Value = value;
            }
        }
        /// <summary>
        /// SGRZ 2 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Min
        {
            // Index 1 of SGRZ_2, stored in sgrz2Min.
            get { return this.sgrz2Min; }
            set
            {
                this.sgrz2Min = value;
            }
        }
        /// <summary>
        /// SGRZ 2 Schwellengrenzen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Max
        {
            // Index 2 of SGRZ_2, stored in sgrz2Max.
            get { return this.sgrz2Max; }
            set
            {
                this.sgrz2Max = value;
            }
        }

        /// <summary>
        /// 26.04 SDUR 1 Schwellendurchlauf
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.04 SDUR 1 Schwellendurchlauf")]
        [ABCRPropertyAttributeCommunication(@"SDUR{0} {1},1", Order = 290, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SDUR_1", @"False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual bool[] SDUR_1
        {
            // A new array is built on every read, so changing an element of the result does not
            // change either direction flag.
            get { return new bool[2] { this.SDUR_1_LrUo, this.SDUR_1_RlOu }; }
            // Expects two elements, matching the default "False|False": index 0 for left-to-right
            // / bottom-to-top and index 1 for right-to-left / top-to-bottom. A null array throws.
            // A one-element array also throws, but only after SDUR_1_LrUo has already been set.
            set
            {
                this.SDUR_1_LrUo = value[0];
                this.SDUR_1_RlOu = value[1];
            }
        }
        /// <summary>
        /// SDUR 1 Schwellendurchlauf Links - Rechts, Unten - Oben
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SDUR 1 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_1_LrUo
        {
            // Index 0 of SDUR_1, stored in sdur1LrUo.
            get { return this.sdur1LrUo; }
            set
            {
                this.sdur1LrUo = value;
            }
        }
        /// <summary>
        /// SDUR 1 Schwellendurchlauf Rechts - Links, Oben - Unten
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SDUR 1 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_1_RlOu
        {
            // Index 1 of SDUR_1, stored in sdur1RlOu.
            get { return this.sdur1RlOu; }
            set
            {
                this.sdur1RlOu = value;
            }
        }

        /// <summary>
        /// 26.04 SDUR 2 Schwellendurchlauf
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.04 SDUR 2 Schwellendurchlauf")]
        [ABCRPropertyAttributeCommunication(@"SDUR{0} {1},2", Order = 290, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SDUR_2", @"False|False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual bool[] SDUR_2
        {
            // Fresh copy on every read, so element changes on it are lost.
            get { return new bool[2] { this.SDUR_2_LrUo, this.SDUR_2_RlOu }; }
            // Same two-element layout as SDUR_1. For example, {true, false} enables only the
            // left-to-right / bottom-to-top passage for threshold 2.
            set
            {
                this.SDUR_2_LrUo = value[0];
                this.SDUR_2_RlOu = value[1];
            }
        }
        /// <summary>
        /// SDUR 2 Schwellendurchlauf Links - Rechts, Unten - Oben
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SDUR 2 Schwellendurchlauf Links - Rechts, Unten - Oben")]
        public virtual bool SDUR_2_LrUo
        {
            // Index 0 of SDUR_2, stored in sdur2LrUo.
            get { return this.sdur2LrUo; }
            set
            {
                this.sdur2LrUo = value;
            }
        }
        /// <summary>
        /// SDUR 2 Schwellendurchlauf Rechts - Links, Oben - Unten
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"SDUR 2 Schwellendurchlauf Rechts - Links, Oben - Unten")]
        public virtual bool SDUR_2_RlOu
        {
            // Index 1 of SDUR_2, stored in sdur2RlOu.
            get { return this.sdur2RlOu; }
            set
            {
                this.sdur2RlOu = value;
            }
        }

        /// <summary>
        /// 26.06 SKAB 1 Kurvenabschnitt über den eine Schwelle bewertet wird
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.06 SKAB 1 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        [ABCRPropertyAttributeCommunication(@"SKAB{0} {1},1", Order = 290, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SKAB_1", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual int SKAB_1
        {
            // Section selector kept in skab1Value, with a serialized default of 0. Its read rule
            // requires SWST_1 to be on.
            get { return this.skab1Value; }
            set
            {
                this.skab1Value = value;
            }
        }

        /// <summary>
        /// 26.06 SKAB 2 Kurvenabschnitt über den eine Schwelle bewertet wird
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.06 SKAB 2 Kurvenabschnitt über den eine Schwelle bewertet wird")]
        [ABCRPropertyAttributeCommunication(@"SKAB{0} {1},2", Order = 290, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SKAB_2", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual int SKAB_2
        {
            // Threshold-2 section selector kept in skab2Value, read only under the SWST_2 rule.
            get { return this.skab2Value; }
            set
            {
                this.skab2Value = value;
            }
        }

        /// <summary>
        /// 26.21 SBEF 01 Bewertungsergebnis einer Schwelle abfragen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.21 SBEF 01 Bewertungsergebnis einer Schwelle abfragen")]
        [ABCRPropertyAttributeCommunication(@"SBEF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 286, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SBEF_1", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.UnitSWST)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual int SBEF_1
        {
            // Marked as a read-only measurement result. Its acquisition depth is UnitSWST, the
            // same as the switch, while type, limits, directions, section and counter use
            // Measurement.
            get { return this.sbef1Result; }
            set
            {
                this.sbef1Result = value;
            }
        }

        /// <summary>
        /// 26.21 SBEF 02 Bewertungsergebnis einer Schwelle abfragen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.21 SBEF 02 Bewertungsergebnis einer Schwelle abfragen")]
        [ABCRPropertyAttributeCommunication(@"SBEF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 286, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SBEF_2", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.UnitSWST)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual int SBEF_2
        {
            // Same flags as SBEF_1 for threshold 2, with the shared Order of 286.
            get { return this.sbef2Result; }
            set
            {
                this.sbef2Result = value;
            }
        }

        /// <summary>
        /// 26.22 SNIO 01 NIO-Zähler einer Schwelle abfragen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.22 SNIO 01 NIO-Zähler einer Schwelle abfragen")]
        [ABCRPropertyAttributeCommunication(@"SNIO{0} {1},1", IsReadOnly = true, Order = 290, RuleRead = @"PB:SWST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SNIO_1", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)",
            @"PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        public virtual uint SNIO_1
        {
            // The reject counter is read-only, but unlike SBEF it is not flagged IsMeasResult. It
            // is kept as a uint in snio1, with a serialized default of 0.
            get { return this.snio1; }
            set
            {
                this.snio1 = value;
            }
        }

        /// <summary>
        /// 26.22 SNIO 02 NIO-Zähler einer Schwelle abfragen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.22 SNIO 02 NIO-Zähler einer Schwelle abfragen")]
        [ABCRPropertyAttributeCommunication(@"SNIO{0} {1},2", IsReadOnly = true, Order = 290, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SNIO_2", @"0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual uint SNIO_2
        {
            // Threshold-2 reject counter, kept in snio2, with the same flags as SNIO_1.
            get { return this.snio2; }
            set
            {
                this.snio2 = value;
            }
        }

        /// <summary>
        /// 26.23 SDKO 02 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen
        /// </summary>
        [Category(@"THRESHOLD")]
        [Description(@"26.23 SDKO 02 Durchtrittskoordinaten der Kurve durch eine Schwelle abfragen")]
        [ABCRPropertyAttributeCommunication(@"SDKO{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 290, RuleRead = @"PB:SWST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize(@"THRESHOLD", @"SDKO_2", @"0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Measurement)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Relation,
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)",
            @"PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        public virtual DC9311IndexXYValues SDKO_2
        {
            // Read-only measurement result kept in sdko2. Its serialized default "0,0,0" is
            // comma separated, unlike the "|" used by SGRZ and SDUR.
            get { return this.sdko2; }
            set
            {
                this.sdko2 = value;
            }
        }
        #endregion
    }
}
