using System.ComponentModel;
using MeldaTra.Communication;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using PostSharp.Aspects;
using PostSharp.ImplementationDetails_c7d704ea;
namespace GALSAZA.Device.DC9307.Meas {
public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel {
#region 26 This channel

/// <summary>
/// 26.11 SALF 4 Lokales Maximum bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SALF{0} {1},4",Order = 290,RuleRead = "PB:SwitchEnabled4 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SALF_4","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)","PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
[Category("THRESHOLD")][Description("26.11 SALF 4 Lokales Maximum bei einer Schwelle bestimmen ein / aus")]public virtual bool SALF_4 { get { return _SALF_4; } set { var args = new MethodExecutionArgs(this, null); _SALF_4 = value; BehaviorCache.NotifyBehavior526.OnSuccess(args); } }
/// <summary>
/// 26.12 SILF 1 Lokales Minimum bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SILF{0} {1},1",Order = 290,RuleRead = "PB:SwitchEnabled1 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SILF_1","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)","PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
[Category("THRESHOLD")][Description("26.12 SILF 1 Lokales Minimum bei einer Schwelle bestimmen ein / aus")]public virtual bool SILF_1 { get { return _SILF_1; } set { var args = new MethodExecutionArgs(this, null); _SILF_1 = value; BehaviorCache.NotifyBehavior527.OnSuccess(args); } }
/// <summary>
/// 26.12 SILF 2 Lokales Minimum bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SILF{0} {1},2",Order = 290,RuleRead = "PB:SwitchEnabled2 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SILF_2","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)","PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
[Category("THRESHOLD")][Description("26.12 SILF 2 Lokales Minimum bei einer Schwelle bestimmen ein / aus")]public virtual bool SILF_2 { get { return _SILF_2; } set { var args = new MethodExecutionArgs(this, null); _SILF_2 = value; BehaviorCache.NotifyBehavior528.OnSuccess(args); } }
/// <summary>
/// 26.12 SILF 3 Lokales Minimum bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SILF{0} {1},3",Order = 290,RuleRead = "PB:SwitchEnabled3 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SILF_3","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)","PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
[Category("THRESHOLD")][Description("26.12 SILF 3 Lokales Minimum bei einer Schwelle bestimmen ein / aus")]public virtual bool SILF_3 { get { return _SILF_3; } set { var args = new MethodExecutionArgs(this, null); _SILF_3 = value; BehaviorCache.NotifyBehavior529.OnSuccess(args); } }
/// <summary>
/// 26.12 SILF 4 Lokales Minimum bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SILF{0} {1},4",Order = 290,RuleRead = "PB:SwitchEnabled4 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SILF_4","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)","PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
[Category("THRESHOLD")][Description("26.12 SILF 4 Lokales Minimum bei einer Schwelle bestimmen ein / aus")]public virtual bool SILF_4 { get { return _SILF_4; } set { var args = new MethodExecutionArgs(this, null); _SILF_4 = value; BehaviorCache.NotifyBehavior530.OnSuccess(args); } }
/// <summary>
/// 26.13 SKNF 1 Knickpunkt bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SKNF{0} {1},1",Order = 288,RuleRead = "PB:SwitchEnabled1 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SKNF_1","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)","PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
[Category("THRESHOLD")][Description("26.13 SKNF 1 Knickpunkt bei einer Schwelle bestimmen ein / aus")]public virtual bool KinkEnabled1 { get { return _KinkEnabled1; } set { var args = new MethodExecutionArgs(this, null); _KinkEnabled1 = value; BehaviorCache.NotifyBehavior531.OnSuccess(args); } }
/// <summary>
/// 26.13 SKNF 2 Knickpunkt bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SKNF{0} {1},2",Order = 288,RuleRead = "PB:SwitchEnabled2 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SKNF_2","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)","PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
[Category("THRESHOLD")][Description("26.13 SKNF 2 Knickpunkt bei einer Schwelle bestimmen ein / aus")]public virtual bool KinkEnabled2 { get { return _KinkEnabled2; } set { var args = new MethodExecutionArgs(this, null); _KinkEnabled2 = value; BehaviorCache.NotifyBehavior532.OnSuccess(args); } }
/// <summary>
/// 26.13 SKNF 3 Knickpunkt bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SKNF{0} {1},3",Order = 288,RuleRead = "PB:SwitchEnabled3 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SKNF_3","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)","PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
[Category("THRESHOLD")][Description("26.13 SKNF 3 Knickpunkt bei einer Schwelle bestimmen ein / aus")]public virtual bool KinkEnabled3 { get { return _KinkEnabled3; } set { var args = new MethodExecutionArgs(this, null); _KinkEnabled3 = value; BehaviorCache.NotifyBehavior533.OnSuccess(args); } }
/// <summary>
/// 26.13 SKNF 4 Knickpunkt bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SKNF{0} {1},4",Order = 288,RuleRead = "PB:SwitchEnabled4 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SKNF_4","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)","PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
[Category("THRESHOLD")][Description("26.13 SKNF 4 Knickpunkt bei einer Schwelle bestimmen ein / aus")]public virtual bool KinkEnabled4 { get { return _KinkEnabled4; } set { var args = new MethodExecutionArgs(this, null); _KinkEnabled4 = value; BehaviorCache.NotifyBehavior534.OnSuccess(args); } }
/// <summary>
/// 26.14 SGRF 1 Gradient bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SGRF{0} {1},1",Order = 288,RuleRead = "PB:SwitchEnabled1 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SGRF_1","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)","PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
[Category("THRESHOLD")][Description("26.14 SGRF 1 Gradient bei einer Schwelle bestimmen ein / aus")]public virtual bool SGRF_1 { get { return _SGRF_1; } set { var args = new MethodExecutionArgs(this, null); _SGRF_1 = value; BehaviorCache.NotifyBehavior535.OnSuccess(args); } }
/// <summary>
/// 26.14 SGRF 2 Gradient bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SGRF{0} {1},2",Order = 288,RuleRead = "PB:SwitchEnabled2 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SGRF_2","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)","PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
[Category("THRESHOLD")][Description("26.14 SGRF 2 Gradient bei einer Schwelle bestimmen ein / aus")]public virtual bool SGRF_2 { get { return _SGRF_2; } set { var args = new MethodExecutionArgs(this, null); _SGRF_2 = value; BehaviorCache.NotifyBehavior536.OnSuccess(args); } }
/// <summary>
/// 26.14 SGRF 3 Gradient bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SGRF{0} {1},3",Order = 288,RuleRead = "PB:SwitchEnabled3 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SGRF_3","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)","PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
[Category("THRESHOLD")][Description("26.14 SGRF 3 Gradient bei einer Schwelle bestimmen ein / aus")]public virtual bool SGRF_3 { get { return _SGRF_3; } set { var args = new MethodExecutionArgs(this, null); _SGRF_3 = value; BehaviorCache.NotifyBehavior537.OnSuccess(args); } }
/// <summary>
/// 26.14 SGRF 4 Gradient bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SGRF{0} {1},4",Order = 288,RuleRead = "PB:SwitchEnabled4 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SGRF_4","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)","PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
[Category("THRESHOLD")][Description("26.14 SGRF 4 Gradient bei einer Schwelle bestimmen ein / aus")]public virtual bool SGRF_4 { get { return _SGRF_4; } set { var args = new MethodExecutionArgs(this, null); _SGRF_4 = value; BehaviorCache.NotifyBehavior538.OnSuccess(args); } }
/// <summary>
/// 26.15 SMIF 1 Mittelwert bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SMIF{0} {1},1",Order = 288,RuleRead = "PB:SwitchEnabled1 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SMIF_1","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)","PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
[Category("THRESHOLD")][Description("26.15 SMIF 1 Mittelwert bei einer Schwelle bestimmen ein / aus")]public virtual bool MeanEnabled1 { get { return _MeanEnabled1; } set { var args = new MethodExecutionArgs(this, null); _MeanEnabled1 = value; BehaviorCache.NotifyBehavior539.OnSuccess(args); } }
/// <summary>
/// 26.15 SMIF 2 Mittelwert bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SMIF{0} {1},2",Order = 288,RuleRead = "PB:SwitchEnabled2 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SMIF_2","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)","PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
[Category("THRESHOLD")][Description("26.15 SMIF 2 Mittelwert bei einer Schwelle bestimmen ein / aus")]public virtual bool MeanEnabled2 { get { return _MeanEnabled2; } set { var args = new MethodExecutionArgs(this, null); _MeanEnabled2 = value; BehaviorCache.NotifyBehavior540.OnSuccess(args); } }
/// <summary>
/// 26.15 SMIF 3 Mittelwert bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SMIF{0} {1},3",Order = 288,RuleRead = "PB:SwitchEnabled3 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SMIF_3","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (1)","PB:SwitchEnabled3 IN (TRUE)|PI:YChannel3 IN (2)")]
[Category("THRESHOLD")][Description("26.15 SMIF 3 Mittelwert bei einer Schwelle bestimmen ein / aus")]public virtual bool MeanEnabled3 { get { return _MeanEnabled3; } set { var args = new MethodExecutionArgs(this, null); _MeanEnabled3 = value; BehaviorCache.NotifyBehavior541.OnSuccess(args); } }
/// <summary>
/// 26.15 SMIF 4 Mittelwert bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SMIF{0} {1},4",Order = 288,RuleRead = "PB:SwitchEnabled4 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SMIF_4","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (1)","PB:SwitchEnabled4 IN (TRUE)|PI:YChannel4 IN (2)")]
[Category("THRESHOLD")][Description("26.15 SMIF 4 Mittelwert bei einer Schwelle bestimmen ein / aus")]public virtual bool MeanEnabled4 { get { return _MeanEnabled4; } set { var args = new MethodExecutionArgs(this, null); _MeanEnabled4 = value; BehaviorCache.NotifyBehavior542.OnSuccess(args); } }
/// <summary>
/// 26.16 SFLF 1 Fläche bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SFLF{0} {1},1",Order = 288,RuleRead = "PB:SwitchEnabled1 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SFLF_1","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (1)","PB:SwitchEnabled1 IN (TRUE)|PI:YChannel1 IN (2)")]
[Category("THRESHOLD")][Description("26.16 SFLF 1 Fläche bei einer Schwelle bestimmen ein / aus")]public virtual bool SFLF_1 { get { return _SFLF_1; } set { var args = new MethodExecutionArgs(this, null); _SFLF_1 = value; BehaviorCache.NotifyBehavior543.OnSuccess(args); } }
/// <summary>
/// 26.16 SFLF 2 Fläche bei einer Schwelle bestimmen ein / aus
/// </summary>
[ABCRPropertyAttributeCommunication("SFLF{0} {1},2",Order = 288,RuleRead = "PB:SwitchEnabled2 IN (True)")]
[ABCRPropertyAttributeSerialize("THRESHOLD","SFLF_2","False")] 
[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.CurrentAndDecompressedAndFallbackLogic)]
[ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Direct,"PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (1)","PB:SwitchEnabled2 IN (TRUE)|PI:YChannel2 IN (2)")]
[Category("THRESHOLD")][Description("26.16 SFLF 2 Fläche bei einer Schwelle bestimmen ein / aus")]public virtual bool SFLF_2 { get { return _SFLF_2; } set { var args = new MethodExecutionArgs(this, null); _SFLF_2 = value; BehaviorCache.NotifyBehavior544.OnSuccess(args); } }
#endregion
}}
