#pragma warning disable 1591

namespace GALSAZA.Device.DC9307.Meas
{
	public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, GALSAZA.Device.DC9307.Parameter.Program.IDC9307UnitModel
	{
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 03 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_03", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 03 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_03 { get { return this._FMIL_03; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_03 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1043.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 04 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_04", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 04 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_04 { get { return this._FMIL_04; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_04 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1044.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 05 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_05", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 05 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_05 { get { return this._FMIL_05; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_05 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1045.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 06 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_06", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 06 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_06 { get { return this._FMIL_06; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_06 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1046.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 07 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_07 IN (1)", "PI:FKAN_07 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_07", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 07 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_07 { get { return this._FMIL_07; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_07 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1047.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 08 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_08 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_08", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 08 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_08 { get { return this._FMIL_08; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_08 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1048.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 09 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_09 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_09", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 09 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_09 { get { return this._FMIL_09; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_09 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1049.OnSuccess(args); } }
		///<summary>
		///JX/8F/8F/ 25.24 FMIL 10 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
		///</summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FMIL{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:FEST_10 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FMIL_10", "0|0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.24 FMIL 10 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIL_10 { get { return this._FMIL_10; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FMIL_10 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1050.OnSuccess(args); } }
		/// <summary>
		/// Delta threshold for window slot 1, which the instrument uses to find a local maximum.
		/// Unlike the FMIL results above, this property has no IsReadOnly or IsMeasResult flag, so
		/// it is a setting that can be written as well as read. The command template fills {0} and
		/// {1} at send time, and the trailing ",1" fixes the slot. RuleRead reads the value only
		/// while FEST_01 is True. The Y channel relation marks it dependent on FKAN_01 being 1 or
		/// 2. The serialized default is the single "0", not the "0|0" pair used by the float[]
		/// minimum results, because this is one scalar.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_01", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 01 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_01 { get { return this._FDMA_01; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_01 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1051.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 2. The setter builds the PostSharp MethodExecutionArgs first,
		/// assigns _FDMA_02, then raises NotifyBehavior1052. Each slot has its own backing
		/// field and its own behavior. If another property reused either of them, writing one would
		/// overwrite or misreport the other. Reading depends on FEST_02, and the channel relation
		/// depends on FKAN_02 being 1 or 2.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_02", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 02 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_02 { get { return this._FDMA_02; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_02 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1052.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 3. The template suffix ",3", RuleRead on FEST_03 and the channel
		/// rule on FKAN_03 must all name the same slot. A mismatch would send or gate the value by
		/// another window's settings. The value is stored in _FDMA_03 and reported through
		/// NotifyBehavior1053.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},3", Order = 240, RuleRead = "PB:FEST_03 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_03", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 03 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_03 { get { return this._FDMA_03; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_03 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1053.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 4. It shares Order 240 with every window property here, so their
		/// relative order comes from whatever the framework does with equal Order values. The slot
		/// number in the template, FEST_04 and FKAN_04 agree. The value is stored in
		/// _FDMA_04 and reported through NotifyBehavior1054.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},4", Order = 240, RuleRead = "PB:FEST_04 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_04", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 04 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_04 { get { return this._FDMA_04; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_04 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1054.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 5. Acquisition depth is NeedAllDataBeforeUpdayctValue, as for the
		/// results, so the value is not updated from partial data. It is gated by FEST_05 and
		/// channel-dependent on FKAN_05 being 1 or 2. The value is stored in _FDMA_05 and
		/// reported through NotifyBehavior1055.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},5", Order = 240, RuleRead = "PB:FEST_05 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_05", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 05 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_05 { get { return this._FDMA_05; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_05 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1055.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 6. It is read only while FEST_06 is True and is dependent on
		/// FKAN_06 being 1 or 2. Its serialize key FDMA_06 equals the property name, so renaming
		/// one without the other would break loading of saved WINDOW settings. The value is stored
		/// in _FDMA_06 and reported through NotifyBehavior1056.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},6", Order = 240, RuleRead = "PB:FEST_06 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_06", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 06 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_06 { get { return this._FDMA_06; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_06 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1056.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 7. It is gated by FEST_07, with channel relation on FKAN_07 being
		/// 1 or 2. The value is stored in _FDMA_07 and reported through NotifyBehavior1057.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},7", Order = 240, RuleRead = "PB:FEST_07 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_07 IN (1)", "PI:FKAN_07 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_07", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 07 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_07 { get { return this._FDMA_07; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_07 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1057.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 8. It is gated by FEST_08, with channel relation on FKAN_08 being
		/// 1 or 2. The value is stored in _FDMA_08 and reported through NotifyBehavior1058.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},8", Order = 240, RuleRead = "PB:FEST_08 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_08", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 08 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_08 { get { return this._FDMA_08; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_08 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1058.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for slot 9. It is gated by FEST_09, with channel relation on FKAN_09 being
		/// 1 or 2. The value is stored in _FDMA_09 and reported through NotifyBehavior1059.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},9", Order = 240, RuleRead = "PB:FEST_09 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_09", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 09 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_09 { get { return this._FDMA_09; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_09 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1059.OnSuccess(args); } }
		/// <summary>
		/// Maximum delta for the last slot, 10. Here the template suffix is two digits, ",10". It
		/// is gated by FEST_10, with channel relation on FKAN_10 being 1 or 2. The value is stored
		/// in _FDMA_10 and reported through NotifyBehavior1060.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMA{0} {1},10", Order = 240, RuleRead = "PB:FEST_10 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMA_10", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.29 FDMA 10 Deltawert zur Bestimmung des lokalen Maximums innerhalb eines Fensters")]
		public virtual float FDMA_10 { get { return this._FDMA_10; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMA_10 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1060.OnSuccess(args); } }
		/// <summary>
		/// Delta threshold for window slot 1, used to find a local minimum. It is the FDMI
		/// counterpart of FDMA_01 and follows the same rules: writable, read only while FEST_01 is
		/// True, and dependent on FKAN_01 being 1 or 2. The setter stores into _FDMI_01 and
		/// only then calls NotifyBehavior1061. Listeners therefore see the new value when notified,
		/// and swapping those two steps would report the old one.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMI{0} {1},1", Order = 240, RuleRead = "PB:FEST_01 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMI_01", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.30 FDMI 01 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
		public virtual float FDMI_01 { get { return this._FDMI_01; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMI_01 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1061.OnSuccess(args); } }
		/// <summary>
		/// Minimum delta for slot 2. It stores into _FDMI_02 and notifies through
		/// NotifyBehavior1062. It is read only while FEST_02 is True and is dependent on FKAN_02
		/// being 1 or 2. Its default serialized value is "0" under the WINDOW group.
		/// </summary>
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FDMI{0} {1},2", Order = 240, RuleRead = "PB:FEST_02 IN (True)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(global::MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Dependent, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = global::MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.NeedAllDataBeforeUpdayctValue)]
		[global::MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "FDMI_02", "0")]
		[global::System.ComponentModel.Category("WINDOW")]
		[global::System.ComponentModel.Description("25.30 FDMI 02 Deltawert zur Bestimmung des lokalen Minimums innerhalb eines Fensters einstellen bzw. abfragen")]
		public virtual float FDMI_02 { get { return this._FDMI_02; } set { var args = new global::PostSharp.Aspects.MethodExecutionArgs(this, null); this._FDMI_02 = value; global::PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1062.OnSuccess(args); } }
	}
}
