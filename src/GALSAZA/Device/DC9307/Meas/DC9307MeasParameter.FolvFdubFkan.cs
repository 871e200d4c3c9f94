using System.Xml.Serialization;
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Factory;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Utilities;
using GALSAZA.Device.DC9307.Parameter.Program;


namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {

         #region FOLV_06

        /// <summary>
        /// 25.08 FOLV 06 Online Signal Pegel für ein Rechteckfenster einstellen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},6",
        Order = 240,RuleRead="PI:FOBE_06 NOT IN (0)|PB:FEST_06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_06", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel, 
            "PI:FKAN_06 IN (1)", 
            "PI:FKAN_06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 06 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_06 { get; set; } 
        #endregion

        #region FOLV_07

        /// <summary>
        /// 25.08 FOLV 07 Online Signal Pegel für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FOLV{0} {1},7",
       Order = 240, RuleRead = "PI:FOBE_07 NOT IN (0)|PB:FEST_07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_07", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_07 IN (1)",
                                                    "PI:FKAN_07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 07 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_07 { get; set; } 
        #endregion

        #region FOLV_08

        /// <summary>
        /// 25.08 FOLV 08 Online Signal Pegel für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FOLV{0} {1},8",
        Order = 240, RuleRead = "PI:FOBE_08 NOT IN (0)|PB:FEST_08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_08", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_08 IN (1)",
                                                    "PI:FKAN_08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 08 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_08 { get; set; } 
        #endregion

        #region FOLV_09

        /// <summary>
        /// 25.08 FOLV 09 Online Signal Pegel für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FOLV{0} {1},9",
        Order = 240, RuleRead = "PI:FOBE_09 NOT IN (0)|PB:FEST_09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_09", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_09 IN (1)",
                                                    "PI:FKAN_09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 09 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_09 { get; set; } 
        #endregion

        #region FOLV_10

        /// <summary>
        /// 25.08 FOLV 10 Online Signal Pegel für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FOLV{0} {1},10",
       Order = 240,RuleRead="PI:FOBE_10 NOT IN (0)|PB:FEST_10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_10", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_10 IN (1)",
                                                    "PI:FKAN_10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 10 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_10 { get; set; } 
        #endregion

        #region FDUB_01

        /// <summary>
        /// 25.09 FDUB 01 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},1",
       Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_01", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_01 IN (1)",
                                                    "PI:FKAN_01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 01 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_01 { get; set; } 
        #endregion

        #region FDUB_02

        /// <summary>
        /// 25.09 FDUB 02 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},2",
       Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_02", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_02 IN (1)",
                                                    "PI:FKAN_02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 02 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_02 { get; set; } 
        #endregion

        #region FDUB_03

        /// <summary>
        /// 25.09 FDUB 03 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},3",
       Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_03", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_03 IN (1)",
                                                    "PI:FKAN_03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 03 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_03 { get; set; } 
        #endregion

        #region FDUB_04

        /// <summary>
        /// 25.09 FDUB 04 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},4",
       Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_04", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_04 IN (1)",
                                                    "PI:FKAN_04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 04 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_04 { get; set; } 
        #endregion

        #region FDUB_05

        /// <summary>
        /// 25.09 FDUB 05 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},5",
       Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_05", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_05 IN (1)",
                                                    "PI:FKAN_05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 05 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_05 { get; set; } 
        #endregion

        #region FDUB_06

        /// <summary>
        /// 25.09 FDUB 06 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},6",
       Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_06", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_06 IN (1)",
                                                    "PI:FKAN_06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 06 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_06 { get; set; } 
        #endregion

        #region FDUB_07

        /// <summary>
        /// 25.09 FDUB 07 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
      [ABCRPropertyAttributeCommunication("FDUB{0} {1},7",
      Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_07", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_07 IN (1)",
                                                    "PI:FKAN_07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 07 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_07 { get; set; } 
        #endregion

        #region FDUB_08

        /// <summary>
        /// 25.09 FDUB 08 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},8",
       Order = 240, RuleRead = "PB:FEST_08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_08", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_08 IN (1)",
                                                    "PI:FKAN_08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 08 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_08 { get; set; } 
        #endregion

        #region FDUB_09

        /// <summary>
        /// 25.09 FDUB 09 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},9",
       Order = 240, RuleRead = "PB:FEST_09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_09", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_09 IN (1)",
                                                    "PI:FKAN_09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 09 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_09 { get; set; } 
        #endregion

        #region FDUB_10

        /// <summary>
        /// 25.09 FDUB 10 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FDUB{0} {1},10",
       Order = 240, RuleRead = "PB:FEST_10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FDUB_10", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_10 IN (1)",
                                                    "PI:FKAN_10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.09 FDUB 10 Nur erster Durchlauf bewerten für ein Rechteckfenster einstellen")]
        public virtual bool FDUB_10 { get; set; } 
        #endregion

        #region ChannelNumber01

        /// <summary>
        /// 25.10 FKAN 01 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FKAN{0} {1},1",
       Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_01", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_01 IN (1)",
                                                    "PI:FKAN_01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 01 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber01 { get; set; } 
        #endregion

        #region ChannelNumber02

        /// <summary>
        /// 25.10 FKAN 02 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FKAN{0} {1},2",
       Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_02", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_02 IN (1)",
                                                    "PI:FKAN_02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 02 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber02 { get; set; } 
        #endregion

        #region ChannelNumber03

        /// <summary>
        /// 25.10 FKAN 03 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FKAN{0} {1},3",
       Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_03", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_03 IN (1)",
                                                    "PI:FKAN_03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 03 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber03 { get; set; } 
        #endregion

        #region ChannelNumber04

        /// <summary>
        /// 25.10 FKAN 04 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FKAN{0} {1},4",
       Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_04", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_04 IN (1)",
                                                    "PI:FKAN_04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 04 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber04 { get; set; } 
        #endregion

        #region ChannelNumber05

        /// <summary>
        /// 25.10 FKAN 05 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen
        /// </summary>
       [ABCRPropertyAttributeCommunication("FKAN{0} {1},5",
       Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKAN_05", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AllMeasDataSaved)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.YChannel,
                                                    "PI:FKAN_05 IN (1)",
                                                    "PI:FKAN_05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.10 FKAN 05 Welcher Y Kanal wird bewertet für ein Rechteckfenster einstellen")]
        public virtual int ChannelNumber05 { get; set; } 
        #endregion

    }
}
