using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;


namespace GALSAZA.Device.DC9307.Meas
{
	/// <summary>
	/// Meas-Parameterliste für 9307
	/// </summary>
	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
	{
		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_07", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},7", RuleRead = "PB:FGRF_07 IN (True)|PB:SlotEnabled07 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 07 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_07 { get; set; }

		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_06", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},6", RuleRead = "PB:FGRF_06 IN (True)|PB:SlotEnabled06 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 06 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_06 { get; set; }


		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_05", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},5", RuleRead = "PB:FGRF_05 IN (True)|PB:SlotEnabled05 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 05 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_05 { get; set; }


		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 2 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_02", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},2", RuleRead = "PB:SlotEnabled02 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 02 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_02 { get; set; }

		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_03", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},3", RuleRead = "PB:FGRF_03 IN (True)|PB:SlotEnabled03 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 03 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_03 { get; set; }

		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_10", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},10", RuleRead = "PB:FGRF_10 IN (True)|PB:SlotEnabled10 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 10 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_10 { get; set; }

		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_02", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},2", RuleRead = "PB:FGRF_02 IN (True)|PB:SlotEnabled02 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 02 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_02 { get; set; }

		/// <summary>
		/// Das von der STEMA zuvor gemessene Teach-Gradientenmaximum abfragen
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FGRA_04", "0")]
		[ABCRPropertyAttributeCommunication("FGRA{0} {1},4", RuleRead = "PB:FGRF_04 IN (True)|PB:SlotEnabled04 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.26 FGRA 04 Gradient innerhalb eines Rechteckfensters abfragen")]
		public virtual float FGRA_04 { get; set; }




		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 3 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_03", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},3", RuleRead = "PB:SlotEnabled03 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 03 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_03 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 4 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_04", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},4", RuleRead = "PB:SlotEnabled04 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber04 IN (1)", "PI:ChannelNumber04 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 04 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_04 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 5 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_05", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},5", RuleRead = "PB:SlotEnabled05 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber05 IN (1)", "PI:ChannelNumber05 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 05 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_05 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 6 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_06", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},6", RuleRead = "PB:SlotEnabled06 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber06 IN (1)", "PI:ChannelNumber06 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 06 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_06 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 7 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_07", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},7", RuleRead = "PB:SlotEnabled07 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber07 IN (1)", "PI:ChannelNumber07 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 07 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_07 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 8 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_08", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},8", RuleRead = "PB:SlotEnabled08 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber08 IN (1)", "PI:ChannelNumber08 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 08 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_08 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 9 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_09", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},9", RuleRead = "PB:SlotEnabled09 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber09 IN (1)", "PI:ChannelNumber09 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 09 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_09 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 10 gemessene Maximum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMAA_10", "0|0")]
		[ABCRPropertyAttributeCommunication("FMAA{0} {1},10", RuleRead = "PB:SlotEnabled10 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber10 IN (1)", "PI:ChannelNumber10 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.21 FMAA 10 Das absolute Maximum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMAA_10 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 1 gemessene Minimum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMIA_01", "0|0")]
		[ABCRPropertyAttributeCommunication("FMIA{0} {1},1", RuleRead = "PB:SlotEnabled01 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber01 IN (1)", "PI:ChannelNumber01 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.22 FMIA 01 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIA_01 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 2 gemessene Minimum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMIA_02", "0|0")]
		[ABCRPropertyAttributeCommunication("FMIA{0} {1},2", RuleRead = "PB:SlotEnabled02 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber02 IN (1)", "PI:ChannelNumber02 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.22 FMIA 02 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIA_02 { get; set; }

		/// <summary>
		/// Das vom ZSD innerhalb des Fensters 3 gemessene Minimum abfragen.
		/// </summary>		
		[ABCRPropertyAttributeSerialize("WINDOW", "FMIA_03", "0|0")]
		[ABCRPropertyAttributeCommunication("FMIA{0} {1},3", RuleRead = "PB:SlotEnabled03 IN (True)", Order = 240, IsReadOnly = true, IsMeasResult = true)]
		[ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.pickUpOnMeasBegin)]
		[ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.pickUpByChannel, "PI:ChannelNumber03 IN (1)", "PI:ChannelNumber03 IN (2)")]
		[System.ComponentModel.Category("WINDOW")]
		[System.ComponentModel.Description("25.22 FMIA 03 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
		public virtual float[] FMIA_03 { get; set; }
		
	}
}
