/*
 * Declares, in one part of the partial DC9307MeasParameter class, read-only measurement results
 * for rectangular windows, each tied to a numbered slot. There are three kinds: curve exit values
 * typed DC9307IndexXYValues, evaluation results typed int, and NIO counters typed uint. All
 * behaviour beyond plain storage is carried by the attributes: a device command template whose
 * trailing number is the slot, a read order, a read rule over PB: flags, a channel split over
 * PI:ChannelNumber values, a serialize default and an acquisition depth. Getters only return
 * backing fields. Each setter stores the value first and then hands a MethodExecutionArgs for this
 * instance to its own cached behavior's OnSuccess.
 */
using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.Meas
{
	using MeldaTra.Parameters.Contracts;
	using MeldaTra.Reflection.Attribute.Propertys;
	using GALSAZA.Device.DC9307.Parameter.DataTyps;
	using GALSAZA.Device.DC9307.Parameter.Program;
	using PostSharp.Aspects;
	using System.ComponentModel;

	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
	{
		#region 性质

		/// <summary>
		/// 25.34 FAUS 06 Kurven Austrittswerte eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.34 FAUS 06 Kurven Austrittswerte eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FAUS_06", "0,0,0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
		[ABCRPropertyAttributeCommunication("FAUS{0} {1},6", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled06 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual DC9307IndexXYValues FAUS_06
		{
			// The getter runs no check and no handler. It returns whatever was last stored, and
			// nothing here consults the PB:SlotEnabled06 rule, so any gating of reads happens in
			// the code that interprets these attributes.
			get
			{
				return this._FAUS_06;
			}
			// No comparison with the current value is made, so assigning an equal value still
			// reaches OnSuccess, just like a real change.
			set
			{
				// The args are built before the assignment, with this as the instance and null as
				// the arguments. They carry neither the old nor the new value, so a handler that
				// needs the value must read the property back.
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				// The store comes before OnSuccess, so a handler that reads FAUS_06 sees the new
				// value. Swapping the two lines would expose the old one.
				this._FAUS_06 = value;
				// Entry NotifyBehavior1156 belongs to this setter alone. The following setters use
				// 1157, 1158 and so on, one number each in file order, so a copied block that kept
				// 1156 would share this setter's handler object.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1156.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.34 FAUS 08 Kurven Austrittswerte eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.34 FAUS 08 Kurven Austrittswerte eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FAUS_08", "0,0,0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
		[ABCRPropertyAttributeCommunication("FAUS{0} {1},8", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled08 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual DC9307IndexXYValues FAUS_08
		{
			// The template "FAUS{0} {1},8" differs from FAUS_06 only in its trailing slot number,
			// 8. The same number appears in PI:ChannelNumber08 and PB:SlotEnabled08, so keep all
			// three in step when a slot is renumbered.
			get
			{
				return this._FAUS_08;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FAUS_08 = value;
				// If OnSuccess throws, the field already holds the new value. The assignment is
				// not rolled back.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1157.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.34 FAUS 10 Kurven Austrittswerte eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.34 FAUS 10 Kurven Austrittswerte eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FAUS_10", "0,0,0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
		[ABCRPropertyAttributeCommunication("FAUS{0} {1},10", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled10 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual DC9307IndexXYValues FAUS_10
		{
			// The template has two composite-format placeholders, and the slot is a literal rather
			// than an argument. Filled by string.Format with "A" and "B", it reads "FAUSA B,10".
			get
			{
				return this._FAUS_10;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FAUS_10 = value;
				// Entry 1158 is the third in the consecutive run that starts at 1156 on FAUS_06.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1158.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.34 FAUS 01 Kurven Austrittswerte eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.34 FAUS 01 Kurven Austrittswerte eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FAUS_01", "0,0,0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
		[ABCRPropertyAttributeCommunication("FAUS{0} {1},1", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled01 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual DC9307IndexXYValues FAUS_01
		{
			// Position in the file is not a read order; slot 01 comes after slot 10 here. The
			// attribute supplies Order = 240, a value shared by every FAUS and FNIO property in
			// this file, while every FBEF property uses 237.
			get
			{
				return this._FAUS_01;
			}
			// The property is public virtual. An override that does not call the base setter skips
			// both the store and the OnSuccess call below.
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FAUS_01 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1159.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.34 FAUS 07 Kurven Austrittswerte eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.34 FAUS 07 Kurven Austrittswerte eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FAUS_07", "0,0,0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
		[ABCRPropertyAttributeCommunication("FAUS{0} {1},7", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled07 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual DC9307IndexXYValues FAUS_07
		{
			// The serialize default "0,0,0" holds three comma-separated zeros for this composite
			// DC9307IndexXYValues value. The scalar FBEF and FNIO properties default to a single
			// "0".
			get
			{
				return this._FAUS_07;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FAUS_07 = value;
				// Like every setter here, this one passes nothing but the instance to OnSuccess.
				// Which property changed is known only from which cached behavior entry, 1160, is
				// called.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1160.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 02 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 02 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_02", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},2", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled02 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_02
		{
			// FBEF_02 is the first evaluation result in this file. It is an int with depth
			// CurveResultAtom and Order 237, whereas the FAUS values above use CurveValueAtom and
			// 240.
			get
			{
				return this._FBEF_02;
			}
			// The setter accepts any int, including negative values, and applies no range check
			// before storing.
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_02 = value;
				// Entry 1161 continues the run directly from FAUS_07's 1160.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1161.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 03 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 03 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_03", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},3", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled03 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_03
		{
			// Under MixedChannels the channel relation lists two conditions, PI:ChannelNumber03 IN
			// (1) and IN (2). Every property in this file names exactly these two channel values,
			// with its own slot number.
			get
			{
				return this._FBEF_03;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_03 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1162.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 04 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 04 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_04", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},4", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled04 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_04
		{
			// The serialize default "0" matches the default value of int.
			get
			{
				return this._FBEF_04;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_04 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1163.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 05 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 05 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_05", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},5", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled05 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_05
		{
			get
			{
				return this._FBEF_05;
			}
			set
			{
				// A new MethodExecutionArgs is allocated on every assignment, so updating many
				// slots in a loop creates one object per call.
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_05 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1164.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 06 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 06 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_06", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},6", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled06 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_06
		{
			// This property shares slot 06 with FAUS_06. Both read under PB:SlotEnabled06 and
			// split on PI:ChannelNumber06, so they name the same flag and the same channel key.
			get
			{
				return this._FBEF_06;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_06 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1165.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 07 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 07 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_07", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},7", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled07 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_07
		{
			get
			{
				return this._FBEF_07;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_07 = value;
				// Entry 1166 is distinct from FAUS_07's 1160, even though both properties belong
				// to slot 07.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1166.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 08 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 08 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_08", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},8", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled08 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_08
		{
			// Slot 08 appears in three properties in this file: FAUS_08, FBEF_08 and FNIO_08. All
			// three key on SlotEnabled08 and ChannelNumber08.
			get
			{
				return this._FBEF_08;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_08 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1167.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 10 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 10 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_10", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},10", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled10 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_10
		{
			// The template ends in ",10". For single-digit slots, templates use the bare digit
			// (",1") while names and PB:/PI: keys pad to two digits ("01"), so the padding differs
			// between the two.
			get
			{
				return this._FBEF_10;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_10 = value;
				// Entry 1168 is used here, ahead of FBEF_01's 1169, because entries follow file
				// order rather than slot order.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1168.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 01 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 01 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_01", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},1", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled01 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_01
		{
			// The result for slot 01 is stored and notified exactly as for the other slots. Only
			// the template literal ",1" and the keys suffixed 01 distinguish it.
			get
			{
				return this._FBEF_01;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_01 = value;
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1169.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.11 FBEF 09 Bewertungsergebnis eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.11 FBEF 09 Bewertungsergebnis eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FBEF_09", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
		[ABCRPropertyAttributeCommunication("FBEF{0} {1},9", Order = 237, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:SlotEnabled09 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveResultAtom)]
		public virtual int FBEF_09
		{
			// With FBEF_09, this file declares FBEF for all ten slots, 01 to 10, in the order 02
			// to 08, then 10, 01 and 09.
			get
			{
				return this._FBEF_09;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FBEF_09 = value;
				// Entry 1170 is the last one used by an FBEF setter; the FNIO setters continue
				// from 1171.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1170.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.12 FNIO 01 NIO-Zähler eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.12 FNIO 01 NIO-Zähler eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FNIO_01", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
		[ABCRPropertyAttributeCommunication("FNIO{0} {1},1", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:FBEW_01 IN (True)|PB:SlotEnabled01 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual uint FNIO_01
		{
			// The counter is a uint, so it cannot hold negative values and ranges from 0 to
			// 4294967295. Its RuleRead joins two PB: conditions, FBEW_01 and SlotEnabled01, with
			// '|'. How '|' combines them is decided by whatever evaluates the rule, not here.
			get
			{
				return this._FNIO_01;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FNIO_01 = value;
				// Like the value-type int setters, this uint setter cannot receive null, so
				// OnSuccess always sees a concrete number stored.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1171.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.12 FNIO 10 NIO-Zähler eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.12 FNIO 10 NIO-Zähler eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FNIO_10", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
		[ABCRPropertyAttributeCommunication("FNIO{0} {1},10", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:RectangleEvaluation10 IN (True)|PB:SlotEnabled10 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual uint FNIO_10
		{
			// Its RuleRead joins RectangleEvaluation10 and SlotEnabled10 with '|', and the read
			// uses depth CurveValueAtom like the FAUS values.
			get
			{
				return this._FNIO_10;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FNIO_10 = value;
				// Entry 1172 belongs to slot 10's counter, placed second in the FNIO group.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1172.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.12 FNIO 09 NIO-Zähler eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.12 FNIO 09 NIO-Zähler eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FNIO_09", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
		[ABCRPropertyAttributeCommunication("FNIO{0} {1},9", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:RectangleEvaluation09 IN (True)|PB:SlotEnabled09 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual uint FNIO_09
		{
			// This file declares FNIO counters only for slots 01, 08, 09 and 10, listed in the
			// order 01, 10, 09, 08.
			get
			{
				return this._FNIO_09;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FNIO_09 = value;
				// The setter matches every other one here: build the args, store the value, then
				// call OnSuccess on entry 1173.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1173.OnSuccess(args);
			}
		}

		/// <summary>
		/// 25.12 FNIO 08 NIO-Zähler eines Rechteckfensters abfragen
		/// </summary>
		[Category("WINDOW")]
		[Description("25.12 FNIO 08 NIO-Zähler eines Rechteckfensters abfragen")]
		[ABCRPropertyAttributeSerialize("WINDOW", "FNIO_08", "0")]
		[ABCRPropertyAttributeMeasDataYChannelRelation(Core.Reflection.Contracts.BCRMeasDataYChannelRelation.MixedChannels, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
		[ABCRPropertyAttributeCommunication("FNIO{0} {1},8", Order = 240, IsReadOnly = true, IsMeasResult = true, RuleRead = "PB:RectangleEvaluation08 IN (True)|PB:SlotEnabled08 IN (True)")]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = Core.Reflection.Contracts.BCRMeasDataAcquisitionDepth.CurveValueAtom)]
		public virtual uint FNIO_08
		{
			// The getter returns the stored counter unchanged. Any count reported for slot 08
			// comes from whatever last assigned this property.
			get
			{
				return this._FNIO_08;
			}
			set
			{
				MethodExecutionArgs args = new MethodExecutionArgs(this, null);
				this._FNIO_08 = value;
				// Entry 1174 closes the run. The nineteen setters in this file use 1156 through
				// 1174 consecutively, one entry each.
				PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior1174.OnSuccess(args);
			}
		}

		#endregion
	}
}
