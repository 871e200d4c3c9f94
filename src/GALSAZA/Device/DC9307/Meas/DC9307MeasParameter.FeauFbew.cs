using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
	public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
	{
		#region 3rd

		[Category("WINDOW")]
		[Description("FEAU Fenster 7 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_07_AO
		{
			// Window 7 ends at FlagReading167, and window 8 starts at FlagReading168, so the flags
			// run on without a gap from window to window.
			get { return this.FlagReading167; }
			set { this.FlagReading167 = value; }
		}

		/// <summary>
		/// The serialized default lists eight False values to match the eight array elements;
		/// reading is tied to FEST_08 being True, and the Y channel grouping depends on FKAN_08
		/// being 1 or 2.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},8", Order = 240, RuleRead = "PB:FEST_08 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_08", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_08 IN (1)", "PI:FKAN_08 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 08 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_08
		{
			// Each read builds a new array from the single flags, so writing into the returned
			// array changes nothing; assign a whole array to store values.
			get
			{
				// The element order EL, ER, EU, EO, AL, AR, AU, AO is the order the setter reads
				// back and the order of the eight entries in the serialized default, so all three
				// must change together.
				return new bool[]
				{
					this.FEAU_08_EL,
					this.FEAU_08_ER,
					this.FEAU_08_EU,
					this.FEAU_08_EO,
					this.FEAU_08_AL,
					this.FEAU_08_AR,
					this.FEAU_08_AU,
					this.FEAU_08_AO
				};
			}
			// The setter expects at least eight elements and reads indexes 0 to 7; a shorter array
			// throws IndexOutOfRangeException after the earlier flags have already been written,
			// leaving the window partly updated, and a null array throws before any flag changes.
			set
			{
				// The flags are assigned one by one, so a reader between these steps can see a mix
				// of old and new sides.
				this.FEAU_08_EL = value[0];
				this.FEAU_08_ER = value[1];
				this.FEAU_08_EU = value[2];
				this.FEAU_08_EO = value[3];
				this.FEAU_08_AL = value[4];
				this.FEAU_08_AR = value[5];
				this.FEAU_08_AU = value[6];
				this.FEAU_08_AO = value[7];
			}
		}

		/// <summary>
		/// Windows 8 to 10 each use eight consecutive flags: window 8 uses 168 to 175, window 9
		/// uses 176 to 183 and window 10 uses 184 to 191, in EL, ER, EU, EO, AL, AR, AU, AO order.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_08_EL
		{
			get { return this.FlagReading168; }
			set { this.FlagReading168 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_08_ER
		{
			get { return this.FlagReading169; }
			set { this.FlagReading169 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_08_EU
		{
			get { return this.FlagReading170; }
			set { this.FlagReading170 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_08_EO
		{
			get { return this.FlagReading171; }
			set { this.FlagReading171 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_08_AL
		{
			get { return this.FlagReading172; }
			set { this.FlagReading172 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_08_AR
		{
			get { return this.FlagReading173; }
			set { this.FlagReading173 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_08_AU
		{
			get { return this.FlagReading174; }
			set { this.FlagReading174 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 8 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_08_AO
		{
			get { return this.FlagReading175; }
			set { this.FlagReading175 = value; }
		}

		/// <summary>
		/// Same layout as FEAU_08, but for window 9, with its own FEST_09 read rule and FKAN_09
		/// channel grouping.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},9", Order = 240, RuleRead = "PB:FEST_09 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_09", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_09 IN (1)", "PI:FKAN_09 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 09 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_09
		{
			get
			{
				return new bool[]
				{
					this.FEAU_09_EL,
					this.FEAU_09_ER,
					this.FEAU_09_EU,
					this.FEAU_09_EO,
					this.FEAU_09_AL,
					this.FEAU_09_AR,
					this.FEAU_09_AU,
					this.FEAU_09_AO
				};
			}
			set
			{
				this.FEAU_09_EL = value[0];
				this.FEAU_09_ER = value[1];
				this.FEAU_09_EU = value[2];
				this.FEAU_09_EO = value[3];
				this.FEAU_09_AL = value[4];
				this.FEAU_09_AR = value[5];
				this.FEAU_09_AU = value[6];
				this.FEAU_09_AO = value[7];
			}
		}

		/// <summary>
		/// Window 9 starts at FlagReading176, which is 168 plus eight; moving any flag here means
		/// moving the whole block and those of the windows after it.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_09_EL
		{
			get { return this.FlagReading176; }
			set { this.FlagReading176 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_09_ER
		{
			get { return this.FlagReading177; }
			set { this.FlagReading177 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_09_EU
		{
			get { return this.FlagReading178; }
			set { this.FlagReading178 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_09_EO
		{
			get { return this.FlagReading179; }
			set { this.FlagReading179 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_09_AL
		{
			get { return this.FlagReading180; }
			set { this.FlagReading180 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_09_AR
		{
			get { return this.FlagReading181; }
			set { this.FlagReading181 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_09_AU
		{
			get { return this.FlagReading182; }
			set { this.FlagReading182 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 9 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_09_AO
		{
			get { return this.FlagReading183; }
			set { this.FlagReading183 = value; }
		}

		/// <summary>
		/// Same layout as FEAU_08, but for window 10; the trailing 10 in the command format is the
		/// window number, as 8 and 9 are above.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FEAU{0} {1},10", Order = 240, RuleRead = "PB:FEST_10 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FEAU_10", "False|False|False|False|False|False|False|False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Scan), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_10 IN (1)", "PI:FKAN_10 IN (2)")]
		[Category("WINDOW")]
		[Description("25.03 FEAU 10 Ein-/Austrittsseiten der Rechteckfenste")]
		public virtual bool[] FEAU_10
		{
			get
			{
				return new bool[]
				{
					this.FEAU_10_EL,
					this.FEAU_10_ER,
					this.FEAU_10_EU,
					this.FEAU_10_EO,
					this.FEAU_10_AL,
					this.FEAU_10_AR,
					this.FEAU_10_AU,
					this.FEAU_10_AO
				};
			}
			set
			{
				this.FEAU_10_EL = value[0];
				this.FEAU_10_ER = value[1];
				this.FEAU_10_EU = value[2];
				this.FEAU_10_EO = value[3];
				this.FEAU_10_AL = value[4];
				this.FEAU_10_AR = value[5];
				this.FEAU_10_AU = value[6];
				this.FEAU_10_AO = value[7];
			}
		}

		/// <summary>
		/// Window 10 uses FlagReading184 to 191, the last flags before the FBEW switches start at
		/// 192.
		/// </summary>
		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Links")]
		public virtual bool FEAU_10_EL
		{
			get { return this.FlagReading184; }
			set { this.FlagReading184 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Rechts")]
		public virtual bool FEAU_10_ER
		{
			get { return this.FlagReading185; }
			set { this.FlagReading185 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Unten")]
		public virtual bool FEAU_10_EU
		{
			get { return this.FlagReading186; }
			set { this.FlagReading186 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Eintritt Oben")]
		public virtual bool FEAU_10_EO
		{
			get { return this.FlagReading187; }
			set { this.FlagReading187 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Links")]
		public virtual bool FEAU_10_AL
		{
			get { return this.FlagReading188; }
			set { this.FlagReading188 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Rechts")]
		public virtual bool FEAU_10_AR
		{
			get { return this.FlagReading189; }
			set { this.FlagReading189 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Unten")]
		public virtual bool FEAU_10_AU
		{
			get { return this.FlagReading190; }
			set { this.FlagReading190 = value; }
		}

		[Category("WINDOW")]
		[Description("FEAU Fenster 10 Ein-/Austritte; Austritt Oben")]
		public virtual bool FEAU_10_AO
		{
			get { return this.FlagReading191; }
			set { this.FlagReading191 = value; }
		}

		/// <summary>
		/// FBEW uses Order 236 and FEAU uses Order 240, so whatever sorts the commands by Order
		/// places the evaluation switches before the entry and exit sides. It is acquired once
		/// rather than per scan, and its default is a single False.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},1", Order = 236, RuleRead = "PB:FEST_01 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_01", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_01 IN (1)", "PI:FKAN_01 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 01 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_01
		{
			// The six evaluation switches take FlagReading192 to 197, one flag per window,
			// directly after the last FEAU flag.
			get { return this.FlagReading192; }
			set { this.FlagReading192 = value; }
		}

		/// <summary>
		/// Same as FBEW_01 for window 2; only the window number in the command, the FEST and FKAN
		/// rules and the flag index differ.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},2", Order = 236, RuleRead = "PB:FEST_02 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_02", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_02 IN (1)", "PI:FKAN_02 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 02 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_02
		{
			get { return this.FlagReading193; }
			set { this.FlagReading193 = value; }
		}

		[ABCRPropertyAttributeCommunication("FBEW{0} {1},3", Order = 236, RuleRead = "PB:FEST_03 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_03", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_03 IN (1)", "PI:FKAN_03 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 03 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_03
		{
			get { return this.FlagReading194; }
			set { this.FlagReading194 = value; }
		}

		[ABCRPropertyAttributeCommunication("FBEW{0} {1},4", Order = 236, RuleRead = "PB:FEST_04 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_04", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_04 IN (1)", "PI:FKAN_04 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 04 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_04
		{
			get { return this.FlagReading195; }
			set { this.FlagReading195 = value; }
		}

		[ABCRPropertyAttributeCommunication("FBEW{0} {1},5", Order = 236, RuleRead = "PB:FEST_05 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_05", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_05 IN (1)", "PI:FKAN_05 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 05 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_05
		{
			get { return this.FlagReading196; }
			set { this.FlagReading196 = value; }
		}

		/// <summary>
		/// Window 6 is the last switch here; it uses FlagReading197.
		/// </summary>
		[ABCRPropertyAttributeCommunication("FBEW{0} {1},6", Order = 236, RuleRead = "PB:FEST_06 IN (True)"), ABCRPropertyAttributeSerialize("WINDOW", "FBEW_06", "False"), ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Once), ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Group, "PI:FKAN_06 IN (1)", "PI:FKAN_06 IN (2)")]
		[Category("WINDOW")]
		[Description("25.04 FBEW 06 Rechteckfenster Bewertung ein- / ausschalten")]
		public virtual bool FBEW_06
		{
			get { return this.FlagReading197; }
			set { this.FlagReading197 = value; }
		}

		#endregion 3rd
	}
}
