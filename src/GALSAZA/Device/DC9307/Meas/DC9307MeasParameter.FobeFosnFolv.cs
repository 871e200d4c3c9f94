using MeldaTra.DeviceManager;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// DC9307-Messparameter-Klasse.
    /// </summary>
    /// <seealso cref="MeldaTra.Parameters.Contracts.CBCPMeasParameterBase" />
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region FOBE

        /// <summary>
        /// Rechteckfenster Online FOBE_07- Default [0] 
        /// <para>Gibt an welches Signal zur Bewertung für das Rechteckfenster 1 (R7) benutzt werden soll.</para> 
        /// <para>0 -&gt; es wird kein Signal zur Bewertung benutzt,</para> 
        /// <para>1 -&gt; als Signal wird der Abstand aus der K3-Block benutzt.</para> 
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben.</para> 
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},7", Order = 238, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_07", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.06 FOBE 07 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_07 { get; set; }

        /// <summary>
        /// Rechteckfenster Online FOBE_08- Default [0] 
        /// <para>Gibt an welches Signal zur Bewertung für das Rechteckfenster 1 (R8) benutzt werden soll.</para> 
        /// <para>0 -> es wird kein Signal zur Bewertung benutzt,</para> 
        /// <para>1 -> als Signal wird der Abstand aus der K3-Block benutzt.</para> 
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},8", Order = 238, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_08", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.06 FOBE 08 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_08 { get; set; }

        /// <summary>
        /// Rechteckfenster Online FOBE_09- Default [0] Gibt an welches Signal zur Bewertung für das Rechteckfenster 1 (R9) 
        /// <para>benutzt werden soll. 0 -> es wird kein Signal zur Bewertung benutzt, 1 -> als Signal wird der Abstand aus der K3
        /// </para>
        /// <para>-Block benutzt.Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},9", Order = 238, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_09", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.06 FOBE 09 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_09 { get; set; }

        /// <summary>
        /// Rechteckfenster Online FOBE_10- Default [0] 
        /// <para>Gibt an welches Signal zur Bewertung für das Rechteckfenster 1 (R10) benutzt werden soll.</para> 
        /// <para>0 -> es wird kein Signal zur Bewertung benutzt,</para> 
        /// <para>1 -> als Signal wird der Abstand aus der K3-Block benutzt.</para> 
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOBE{0} {1},10", Order = 238, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOBE_10", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.06 FOBE 10 Onlinebewertung für ein Rechteckfenster einstellen")]
        public virtual int FOBE_10 { get; set; }

        #endregion



        #region FOSN

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster1- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},1", Order = 240, RuleRead = "PI:OnlineEvaluation01 NOT IN (0)|PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_01", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 01 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_01 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster2- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},2", Order = 240, RuleRead = "PI:OnlineEvaluation02 NOT IN (0)|PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_02", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 02 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_02 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster3- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},3", Order = 240, RuleRead = "PI:OnlineEvaluation03 NOT IN (0)|PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_03", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 03 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_03 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster4- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},4", Order = 240, RuleRead = "PI:OnlineEvaluation04 NOT IN (0)|PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_04", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 04 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_04 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster5- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},5", Order = 240, RuleRead = "PI:OnlineEvaluation05 NOT IN (0)|PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_05", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 05 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_05 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster6- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},6", Order = 240, RuleRead = "PI:OnlineEvaluation06 NOT IN (0)|PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_06", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 06 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_06 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster7- Default [1]
        /// <para>Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},7", Order = 240, RuleRead = "PI:FOBE_07 NOT IN (0)|PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_07", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 07 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_07 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster8- Default [1]
        /// <para> Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},8", Order = 240, RuleRead = "PI:FOBE_08 NOT IN (0)|PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_08", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 08 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_08 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster9- Default [1]
        /// <para> Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},9", Order = 240, RuleRead = "PI:FOBE_09 NOT IN (0)|PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_09", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 09 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_09 { get; set; }

        /// <summary>
        /// Online Signal Nummer des Rechteckfenster 10- Default [1]
        /// <para> Gibt an welche Signal aus den K3-Block ausgewertet wird.</para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOSN{0} {1},10", Order = 240, RuleRead = "PI:FOBE_10 NOT IN (0)|PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOSN_10", "1", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
        [Category("WINDOW")]
        [Description("25.07 FOSN 10 Online Signal Nummer für ein Rechteckfenster einstellen")]
        public virtual int FOSN_10 { get; set; }

        #endregion



        #region FOLV

        /// <summary>
        /// Online Pegelwert des Rechteckfensters1- Default [0]
        /// <para>Gibt der Pegelwert bzw. den Triggerwert des Rechteckfensters an. 
        /// <para>FOBE01 = 1 : Pegelwert bei Bewertung der Referenz durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung der Referenzfläche nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>FOBE01 = 2 : Pegelwert bei Bewertung der Bestätigung durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung des auf das letzte Test-Messwert folgende Zeitbereich nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben. </para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},1", Order = 240, RuleRead = "PI:OnlineEvaluation01 NOT IN (0)|PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_01", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 01 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_01 { get; set; }

        /// <summary>
        /// Online Pegelwert des Rechteckfensters2- Default [0]
        /// <para>Gibt der Pegelwert bzw. den Triggerwert des Rechteckfensters an. 
        /// <para>FOBE01 = 1 : Pegelwert bei Bewertung der Referenz durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung der Referenzfläche nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>FOBE01 = 2 : Pegelwert bei Bewertung der Bestätigung durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung des auf das letzte Test-Messwert folgende Zeitbereich nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben. </para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},2", Order = 240, RuleRead = "PI:OnlineEvaluation02 NOT IN (0)|PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_02", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 02 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_02 { get; set; }

        /// <summary>
        /// Online Pegelwert des Rechteckfensters3- Default [0]
        /// <para>Gibt der Pegelwert bzw. den Triggerwert des Rechteckfensters an. 
        /// <para>FOBE01 = 1 : Pegelwert bei Bewertung der Referenz durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung der Referenzfläche nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>FOBE01 = 2 : Pegelwert bei Bewertung der Bestätigung durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung des auf das letzte Test-Messwert folgende Zeitbereich nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben. </para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},3", Order = 240, RuleRead = "PI:OnlineEvaluation03 NOT IN (0)|PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_03", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 03 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_03 { get; set; }

        /// <summary>
        /// Online Pegelwert des Rechteckfensters4- Default [0]
        /// <para>Gibt der Pegelwert bzw. den Triggerwert des Rechteckfensters an. 
        /// <para>FOBE01 = 1 : Pegelwert bei Bewertung der Referenz durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung der Referenzfläche nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>FOBE01 = 2 : Pegelwert bei Bewertung der Bestätigung durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung des auf das letzte Test-Messwert folgende Zeitbereich nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben. </para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},4", Order = 240, RuleRead = "PI:OnlineEvaluation04 NOT IN (0)|PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_04", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 04 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_04 { get; set; }

        /// <summary>
        /// Online Pegelwert des Rechteckfensters5- Default [0]
        /// <para>Gibt der Pegelwert bzw. den Triggerwert des Rechteckfensters an. 
        /// <para>FOBE01 = 1 : Pegelwert bei Bewertung der Referenz durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung der Referenzfläche nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>FOBE01 = 2 : Pegelwert bei Bewertung der Bestätigung durch das Signal aus dem K3-Block. Wird dieser Pegelwert 
        /// durch die Bewertung des auf das letzte Test-Messwert folgende Zeitbereich nicht erreicht, so gibt das Rechteck einen Triggersignal aus. 
        /// </para>
        /// <para>Es kann bis zu 20 Rechteckfenster(R1 bis R20) geben. </para>
        /// </summary>
        [ABCRPropertyAttributeCommunication("FOLV{0} {1},5", Order = 240, RuleRead = "PI:OnlineEvaluation05 NOT IN (0)|PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FOLV_05", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Client)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.EachIdxEachChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
        [Category("WINDOW")]
        [Description("25.08 FOLV 05 Online Signal Pegel für ein Rechteckfenster einstellen")]
        public virtual int FOLV_05 { get; set; }
        #endregion
    }
}
