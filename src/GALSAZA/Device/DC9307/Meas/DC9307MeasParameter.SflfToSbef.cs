using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Mess-/Kommunikationsparameter 

        #region Schwellen

        /// <summary>
        /// 26.16 SFLF 3 Fläche bei einer Schwelle bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_3", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeCommunication("SFLF{0} {1},3", RuleRead = "PB:SWST_3 IN (True)", Order = 288)]
        [Category("THRESHOLD")]
        [Description("26.16 SFLF 3 Fläche bei einer Schwelle bestimmen ein / aus")]
        public virtual bool AreaEnabled3 { set; get; }
        /// <summary>
        /// 26.16 SFLF 4 Fläche bei einer Schwelle bestimmen ein / aus
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_4", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SFLF{0} {1},4", RuleRead = "PB:SWST_4 IN (True)", Order = 288)]
        [Category("THRESHOLD")]
        [Description("26.16 SFLF 4 Fläche bei einer Schwelle bestimmen ein / aus")]
        public virtual bool SFLF_4 { set; get; }
        
        /// <summary>
        /// 26.17 SDMA 1 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMA{0} {1},1", RuleRead = "PB:SWST_1 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.17 SDMA 1 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
        public virtual float SDMA_1 { set; get; }
        /// <summary>
        /// 26.17 SDMA 2 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMA{0} {1},2", RuleRead = "PB:SWST_2 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.17 SDMA 2 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
        public virtual float SDMA_2 { set; get; }
        /// <summary>
        /// 26.17 SDMA 3 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMA{0} {1},3", RuleRead = "PB:SWST_3 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.17 SDMA 3 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
        public virtual float SDMA_3 { set; get; }
        /// <summary>
        /// 26.17 SDMA 4 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMA_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMA{0} {1},4", RuleRead = "PB:SWST_4 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.17 SDMA 4 Deltawert zur Bestimmung des lokalen Maximums innerhalb einer Schwelle")]
        public virtual float SDMA_4 { set; get; }

        /// <summary>
        /// 26.18 SDMI 1 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMI{0} {1},1", RuleRead = "PB:SWST_1 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.18 SDMI 1 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
        public virtual float SDMI_1 { set; get; }
        /// <summary>
        /// 26.18 SDMI 2 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMI{0} {1},2", RuleRead = "PB:SWST_2 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.18 SDMI 2 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
        public virtual float SDMI_2 { set; get; }
        /// <summary>
        /// 26.18 SDMI 3 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMI{0} {1},3", RuleRead = "PB:SWST_3 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.18 SDMI 3 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
        public virtual float SDMI_3 { set; get; }
        /// <summary>
        /// 26.18 SDMI 4 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDMI_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDMI{0} {1},4", RuleRead = "PB:SWST_4 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.18 SDMI 4 Deltawert zur Bestimmung des lokalen Minimums innerhalb einer Schwelle")]
        public virtual float SDMI_4 { set; get; }
        
        /// <summary>
        /// 26.19 SDYK 1 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDYK{0} {1},1", RuleRead = "PB:SWST_1 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.19 SDYK 1 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDYK_1 { set; get; }
        /// <summary>
        /// 26.19 SDYK 2 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDYK{0} {1},2", RuleRead = "PB:SWST_2 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.19 SDYK 2 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDYK_2 { set; get; }
        /// <summary>
        /// 26.19 SDYK 3 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDYK{0} {1},3", RuleRead = "PB:SWST_3 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.19 SDYK 3 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDYK_3 { set; get; }
        /// <summary>
        /// 26.19 SDYK 4 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDYK_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDYK{0} {1},4", RuleRead = "PB:SWST_4 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.19 SDYK 4 Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDYK_4 { set; get; }

        /// <summary>
        /// 26.20 SDSK 1 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (1)", "PB:SWST_1 IN (TRUE)|PI:SKAN_1 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDSK{0} {1},1", RuleRead = "PB:SWST_1 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.20 SDSK 1 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDSK_1 { set; get; }
        /// <summary>
        /// 26.20 SDSK 2 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (1)", "PB:SWST_2 IN (TRUE)|PI:SKAN_2 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDSK{0} {1},2", RuleRead = "PB:SWST_2 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.20 SDSK 2 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDSK_2 { set; get; }
        /// <summary>
        /// 26.20 SDSK 3 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_3", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (1)", "PB:SWST_3 IN (TRUE)|PI:SKAN_3 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDSK{0} {1},3", RuleRead = "PB:SWST_3 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.20 SDSK 3 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDSK_3 { set; get; }
        /// <summary>
        /// 26.20 SDSK 4 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SDSK_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Min)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SDSK{0} {1},4", RuleRead = "PB:SWST_4 IN (True)", Order = 290)]
        [Category("THRESHOLD")]
        [Description("26.20 SDSK 4 Steigung Deltawert zur Bestimmung des Knickpunktes innerhalb einer Schwelle")]
        public virtual float SDSK_4 { set; get; }


        /// <summary>
        /// 26.21 SBEF 04 Bewertungsergebnis einer Schwelle abfragen
        /// </summary>
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SBEF_4", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.All, "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (1)", "PB:SWST_4 IN (TRUE)|PI:SKAN_4 IN (2)")]
        [ABCRPropertyAttributeCommunication("SBEF{0} {1},4", IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SWST_4 IN (True)", Order = 286)]
        [Category("THRESHOLD")]
        [Description("26.21 SBEF 04 Bewertungsergebnis einer Schwelle abfragen")]
        public virtual int SBEF_4 { set; get; }
        #endregion
        #endregion
    }
}
