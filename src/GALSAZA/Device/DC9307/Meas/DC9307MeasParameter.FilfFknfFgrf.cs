using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, GALSAZA.Device.DC9307.Parameter.Program.IDC9307UnitModel
    {
        #region [Measurement.FILF_]

        /// <summary><para type="description">25.16 FILF 06 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},6", Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber06 IN (1)",
            "PI:ChannelNumber06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 06 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_06 { get; set; }
        /// <summary><para type="description">25.16 FILF 07 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},7", Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber07 IN (1)",
            "PI:ChannelNumber07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 07 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_07 { get; set; }
        /// <summary><para type="description">25.16 FILF 08 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},8", Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber08 IN (1)",
            "PI:ChannelNumber08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 08 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_08 { get; set; }
        /// <summary><para type="description">25.16 FILF 09 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},9", Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber09 IN (1)",
            "PI:ChannelNumber09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 09 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_09 { get; set; }
        /// <summary><para type="description">25.16 FILF 10 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},10", Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber10 IN (1)",
            "PI:ChannelNumber10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 10 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_10 { get; set; }
        #endregion

        #region [Measurement.FKNF_]

        /// <summary><para type="description">25.17 FKNF 01 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},1", Order = 238, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber01 IN (1)",
            "PI:ChannelNumber01 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 01 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_01 { get; set; }
        /// <summary><para type="description">25.17 FKNF 02 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},2", Order = 238, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber02 IN (1)",
            "PI:ChannelNumber02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 02 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_02 { get; set; }
        /// <summary><para type="description">25.17 FKNF 03 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},3", Order = 238, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber03 IN (1)",
            "PI:ChannelNumber03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 03 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_03 { get; set; }
        /// <summary><para type="description">25.17 FKNF 04 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},4", Order = 238, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber04 IN (1)",
            "PI:ChannelNumber04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 04 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_04 { get; set; }
        /// <summary><para type="description">25.17 FKNF 05 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},5", Order = 238, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber05 IN (1)",
            "PI:ChannelNumber05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 05 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_05 { get; set; }
        /// <summary><para type="description">25.17 FKNF 06 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},6", Order = 238, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber06 IN (1)",
            "PI:ChannelNumber06 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 06 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_06 { get; set; }
        /// <summary><para type="description">25.17 FKNF 07 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},7", Order = 238, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber07 IN (1)",
            "PI:ChannelNumber07 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 07 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_07 { get; set; }
        /// <summary><para type="description">25.17 FKNF 08 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},8", Order = 238, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber08 IN (1)",
            "PI:ChannelNumber08 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 08 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_08 { get; set; }
        /// <summary><para type="description">25.17 FKNF 09 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},9", Order = 238, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber09 IN (1)",
            "PI:ChannelNumber09 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 09 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_09 { get; set; }
        /// <summary><para type="description">25.17 FKNF 10 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},10", Order = 238, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber10 IN (1)",
            "PI:ChannelNumber10 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.17 FKNF 10 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_10 { get; set; }
        #endregion

        #region [Measurement.FGRF_]

        /// <summary><para type="description">25.18 FGRF 01 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},1", Order = 238, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber01 IN (1)",
            "PI:ChannelNumber01 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.18 FGRF 01 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_01 { get; set; }
        /// <summary><para type="description">25.18 FGRF 02 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},2", Order = 238, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber02 IN (1)",
            "PI:ChannelNumber02 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.18 FGRF 02 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_02 { get; set; }
        /// <summary><para type="description">25.18 FGRF 03 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},3", Order = 238, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber03 IN (1)",
            "PI:ChannelNumber03 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.18 FGRF 03 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_03 { get; set; }
        /// <summary><para type="description">25.18 FGRF 04 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},4", Order = 238, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber04 IN (1)",
            "PI:ChannelNumber04 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.18 FGRF 04 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_04 { get; set; }
        /// <summary><para type="description">25.18 FGRF 05 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus</para></summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},5", Order = 238, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Precomputed)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(
            BCRMeasDataYChannelRelation.SeparateY,
            "PI:ChannelNumber05 IN (1)",
            "PI:ChannelNumber05 IN (2)")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.18 FGRF 05 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_05 { get; set; }
        #endregion
    }
}
