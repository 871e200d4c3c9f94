using System;
using System.ComponentModel;
using System.Linq;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Messung
    /// @category Parameter,Base
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Properties
        /// <summary>
        /// 31.5 MABF 01 Ergebnis einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MABF{0} {1},1", Order=410,IsReadOnly=true,
            RuleRead=@"PS:MABW_1[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MABF_1", "0|0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Unkown)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.5 MABF 01 Ergebnis einer mathematischen Bewertung abfragen")]
        public virtual float[] MABF_1 { get; set; }

        /// <summary>
        /// 31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MAZW{0} {1},2", Order=310,IsReadOnly=true,
            RuleRead=@"PI:MAFO_02[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MAZW_02", "0|0|0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Unkown)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.7 MAZW Abfragen der Werte von Operanten und Speicher der Formeln")]
        public virtual float[] MAZW_02 { get; set; }

        /// <summary>
        /// 31.6 MANI 05 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},5", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_5[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_5", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 05 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_5 { get; set; }

        /// <summary>
        /// 31.6 MANI 04 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},4", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_4[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_4", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 04 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_4 { get; set; }

        /// <summary>
        /// 31.6 MANI 03 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},3", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_3[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_3", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 03 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_3 { get; set; }

        /// <summary>
        /// 31.6 MANI 02 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},2", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_2[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_2", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 02 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_2 { get; set; }

        /// <summary>
        /// 31.6 MANI 01 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},1", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_1[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_1", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 01 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_1 { get; set; }

        /// <summary>
        /// 31.6 MANI 06 NIO-Zähler einer mathematischen Bewertung abfragen
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(@"MANI{0} {1},6", Order=420,IsReadOnly=true,
            RuleRead=@"PS:MABW_6[0] NOT IN (0)",IsMeasResult=true)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("MATHEMATICAL", "MANI_6", "0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MATHEMATICAL")]
        [System.ComponentModel.Description("31.6 MANI 06 NIO-Zähler einer mathematischen Bewertung abfragen")]
        public virtual uint MANI_6 { get; set; }

        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},6", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_06", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDRFE DRFE_06 { get; set; }
    
        /// <summary>
        /// 42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DHUE{0} {1},2", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DHUE_2", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDHUE DHUE_2 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},1", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_1", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_1 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},2", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_2", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_2 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},3", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_3", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_3 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},4", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_4", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_4 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},5", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_5", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_5 { get; set; }

        /// <summary>
        /// 42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMAT{0} {1},6", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DMAT_6", "0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.8 DMAT Daten von mathematischen Bewertungen vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDMAT DMAT_6 { get; set; }

        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},1", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_01", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDRFE DRFE_01 { get; set; }

        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},2", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_02", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDRFE DRFE_02 { get; set; }

        /// <summary>
        /// 42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DRFE{0} {1},3", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DRFE_03", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.3 DRFE Rechteckfenster Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDRFE DRFE_03 { get; set; }
        
        /// <summary>
        /// 42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("DHUE{0} {1},1", Order = 273, IsReadOnly = true, IsMeasloggerChannel = true, IsMeasResult=true)]
        [ABCRPropertyAttributeSerialize("MEASLOG", "DHUE_1", "0,0,0,0,0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Final)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Index)]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.6 DHUE Hüllkurven Daten eines Datensatzes vom Messdatenlogger abfragen")]
        public virtual DC9307LOGDataDHUE DHUE_1 { get; set; }
        #endregion

    }

}
