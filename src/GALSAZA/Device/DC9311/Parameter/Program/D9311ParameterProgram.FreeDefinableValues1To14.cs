/*
 * Gives D9311ParameterProgram numbered free definable value slots. Each slot can be reached two
 * ways: as one composite DC9311FreeDefinableValues property, or as separate int operand and string
 * caption properties. The composite getter builds a new value whose Persistable string is the
 * operand and the caption joined by a comma. The composite setter splits an incoming value back
 * into those two parts through the separate properties. The backing fields are therefore the only
 * state both views share, and a read of the composite reflects the latest writes to the parts.
 */
namespace GALSAZA.Device.DC9311.Parameter.Program
{
	public partial class D9311ParameterProgram : MeldaTra.Parameters.Data.CBCPDataObject, IDC9311UnitModel, MeldaTra.Parameters.Contracts.IBCPDeviceParameterPrograms, MeldaTra.Reflection.Contracts.IBCRReflectionSupported
	{
#region 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},11", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_11", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 11 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_11
		{
			// Writes the operand first and the caption second through the virtual part properties
			// rather than the fields, so an override of either part also sees writes made through
			// the composite.
			set	
			{
				FRDW_11_Operand = value.Operand;
				FRDW_11_Caption = value.Caption;
			}
			// Nothing is cached here: each read builds the composite from the part values as they
			// are now.
			get
			{
				// Example: operand 5 and caption "Temp" give Persistable "5,Temp", and
				// string.Format renders a null caption as empty, giving "5,". The object is new on
				// every call, so changing it leaves the fields untouched until it is assigned back
				// through the setter.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_11_Operand,FRDW_11_Caption)};
			}
		}
		/// <summary>
		/// Category and Description are the System.ComponentModel attributes that designers such as
		/// a property grid use for grouping and help text; the parts share the COMMON category with
		/// their composite.
		/// </summary>
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 11")]
		public virtual int FRDW_11_Operand
		{
			// frdw11Operand is the only storage for slot 11's operand. FRDW_11 reads and writes it
			// through this property.
			set	{ frdw11Operand = value; }
			get { return frdw11Operand; }
		}
		/// <summary>
		/// Being virtual, an override of this property also changes what FRDW_11 reads and writes,
		/// because both directions pass through here.
		/// </summary>
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 11")]
		public virtual string FRDW_11_Caption
		{
			// frdw11Caption is the only storage for slot 11's caption, the text after the comma in
			// FRDW_11's persisted string.
			set	{ frdw11Caption = value; }
			get { return frdw11Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},1", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_01", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 01 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_01
		{
			// Copies both parts of the incoming value. Without the caption write, the old caption
			// would stay paired with the new operand.
			set	
			{
				FRDW_01_Operand = value.Operand;
				FRDW_01_Caption = value.Caption;
			}
			get
			{
				// The join is the same as in every other slot: operand 0 with caption "Off" reads
				// back as "0,Off", which is the default named in this slot's serialize attribute.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_01_Operand,FRDW_01_Caption)};
			}
		}
		/// <summary>
		/// Uses the short description "FRDW 1" without a leading zero, while the composite and its
		/// serialize key use "01".
		/// </summary>
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 1")]
		public virtual int FRDW_01_Operand
		{
			// frdw01Operand holds slot 1's operand, read and written by FRDW_01 through this
			// property.
			set	{ frdw01Operand = value; }
			get { return frdw01Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 1")]
		public virtual string FRDW_01_Caption
		{
			// Stores the caption as given. An empty or null caption still joins, so operand 0 then
			// reads back through FRDW_01 as "0,".
			set	{ frdw01Caption = value; }
			// frdw01Caption holds slot 1's caption, the part after the comma in FRDW_01's persisted
			// string.
			get { return frdw01Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},2", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_02", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 02 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_02
		{
			set	
			{
				// An override of FRDW_02_Caption that reads FRDW_02 during its own write sees the
				// new operand with the old caption, because the operand is already stored.
				FRDW_02_Operand = value.Operand;
				FRDW_02_Caption = value.Caption;
			}
			get
			{
				// Example: after FRDW_02_Operand = 12 and FRDW_02_Caption = "Flow", this returns
				// Persistable "12,Flow".
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_02_Operand,FRDW_02_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 2")]
		public virtual int FRDW_02_Operand
		{
			// frdw02Operand and frdw02Caption hold slot 2.
			set	{ frdw02Operand = value; }
			get { return frdw02Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 2")]
		public virtual string FRDW_02_Caption
		{
			// Writing the caption alone leaves the operand as it was, so the next FRDW_02 read
			// combines the stored operand with this caption.
			set	{ frdw02Caption = value; }
			get { return frdw02Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},3", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_03", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 03 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_03
		{
			set	
			{
				// Splits the incoming value in the same order as the other slots, operand then
				// caption.
				FRDW_03_Operand = value.Operand;
				FRDW_03_Caption = value.Caption;
			}
			get
			{
				// Builds the value from FRDW_03_Operand and FRDW_03_Caption, not from the fields,
				// so overrides of the parts shape what is persisted.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_03_Operand,FRDW_03_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 3")]
		public virtual int FRDW_03_Operand
		{
			// frdw03Operand holds slot 3's operand. Its caption lives in frdw03Caption.
			set	{ frdw03Operand = value; }
			get { return frdw03Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 3")]
		public virtual string FRDW_03_Caption
		{
			// A caption written here appears after the comma on the next FRDW_03 read; no other
			// state has to be updated.
			set	{ frdw03Caption = value; }
			get { return frdw03Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},4", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_04", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 04 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_04
		{
			set	
			{
				// Both parts are taken from the same incoming value, so slot 4 is never left
				// holding parts from two different values through this setter.
				FRDW_04_Operand = value.Operand;
				FRDW_04_Caption = value.Caption;
			}
			get
			{
				// Example: operand 7 and caption "Off" give "7,Off".
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_04_Operand,FRDW_04_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 4")]
		public virtual int FRDW_04_Operand
		{
			// frdw04Operand holds slot 4's operand. Its caption lives in frdw04Caption.
			set	{ frdw04Operand = value; }
			get { return frdw04Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 4")]
		public virtual string FRDW_04_Caption
		{
			// Changing only the caption is enough for FRDW_04 to report the new text, because the
			// getter rebuilds the value on each read.
			set	{ frdw04Caption = value; }
			get { return frdw04Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},5", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_05", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 05 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_05
		{
			set	
			{
				// Routes the incoming operand and caption through the part properties, as every
				// slot here does.
				FRDW_05_Operand = value.Operand;
				FRDW_05_Caption = value.Caption;
			}
			get
			{
				// The communication attribute above ends in ",5", matching this slot's number, as
				// each slot's template ends in its own number.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_05_Operand,FRDW_05_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 5")]
		public virtual int FRDW_05_Operand
		{
			// frdw05Operand holds slot 5's operand. Its caption lives in frdw05Caption.
			set	{ frdw05Operand = value; }
			get { return frdw05Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 5")]
		public virtual string FRDW_05_Caption
		{
			// Stores the caption for slot 5 without any conversion or check.
			set	{ frdw05Caption = value; }
			get { return frdw05Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},6", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_06", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 06 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_06
		{
			set	
			{
				// Operand first, then caption, so a failing caption setter in an override leaves
				// the new operand already stored.
				FRDW_06_Operand = value.Operand;
				FRDW_06_Caption = value.Caption;
			}
			get
			{
				// Reads the parts at call time, so two reads separated by a part write return
				// different Persistable strings.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_06_Operand,FRDW_06_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 6")]
		public virtual int FRDW_06_Operand
		{
			// frdw06Operand holds slot 6's operand. Its caption lives in frdw06Caption.
			set	{ frdw06Operand = value; }
			get { return frdw06Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 6")]
		public virtual string FRDW_06_Caption
		{
			// The caption written here becomes the text after the comma in FRDW_06.
			set	{ frdw06Caption = value; }
			get { return frdw06Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},7", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_07", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 07 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_07
		{
			set	
			{
				// Mirrors the getter: the value's Operand and Caption are exactly the two parts
				// the getter joins.
				FRDW_07_Operand = value.Operand;
				FRDW_07_Caption = value.Caption;
			}
			get
			{
				// Example: operand 0 with caption "Off" rebuilds the serialize default "0,Off" for
				// slot 7.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_07_Operand,FRDW_07_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 7")]
		public virtual int FRDW_07_Operand
		{
			// frdw07Operand holds slot 7's operand. Its caption lives in frdw07Caption.
			set	{ frdw07Operand = value; }
			get { return frdw07Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 7")]
		public virtual string FRDW_07_Caption
		{
			// Stores the caption for slot 7; FRDW_07 picks it up on the next read.
			set	{ frdw07Caption = value; }
			get { return frdw07Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},8", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_08", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 08 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_08
		{
			set	
			{
				// Copies the operand and the caption from the incoming value into slot 8's part
				// properties.
				FRDW_08_Operand = value.Operand;
				FRDW_08_Caption = value.Caption;
			}
			get
			{
				// A new DC9311FreeDefinableValues is built on each read, so callers comparing two
				// reads get two separate objects.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_08_Operand,FRDW_08_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 8")]
		public virtual int FRDW_08_Operand
		{
			// frdw08Operand holds slot 8's operand. Its caption lives in frdw08Caption.
			set	{ frdw08Operand = value; }
			get { return frdw08Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 8")]
		public virtual string FRDW_08_Caption
		{
			// A caption set here pairs with whatever operand slot 8 currently holds.
			set	{ frdw08Caption = value; }
			get { return frdw08Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},10", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_10", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 10 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_10
		{
			set	
			{
				// Slot 10 follows the same split as the other slots: the operand goes first, then
				// the caption.
				FRDW_10_Operand = value.Operand;
				FRDW_10_Caption = value.Caption;
			}
			get
			{
				// Example: operand 3 and caption "Level" give Persistable "3,Level".
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_10_Operand,FRDW_10_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 10")]
		public virtual int FRDW_10_Operand
		{
			// frdw10Operand holds slot 10's operand. Its caption lives in frdw10Caption.
			set	{ frdw10Operand = value; }
			get { return frdw10Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 10")]
		public virtual string FRDW_10_Caption
		{
			// Stores slot 10's caption, the text after the comma in FRDW_10.
			set	{ frdw10Caption = value; }
			get { return frdw10Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},12", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_12", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 12 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_12
		{
			set	
			{
				// Writes both parts of slot 12 through the virtual part properties.
				FRDW_12_Operand = value.Operand;
				FRDW_12_Caption = value.Caption;
			}
			get
			{
				// Joins the current operand and caption with a comma, which is the same shape as
				// this slot's default "0,Off".
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_12_Operand,FRDW_12_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 12")]
		public virtual int FRDW_12_Operand
		{
			// frdw12Operand holds slot 12's operand. Its caption lives in frdw12Caption.
			set	{ frdw12Operand = value; }
			get { return frdw12Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 12")]
		public virtual string FRDW_12_Caption
		{
			// Writing only the caption keeps slot 12's operand unchanged.
			set	{ frdw12Caption = value; }
			get { return frdw12Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},13", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_13", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 13 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_13
		{
			set	
			{
				// Splits the incoming value for slot 13, operand first.
				FRDW_13_Operand = value.Operand;
				FRDW_13_Caption = value.Caption;
			}
			get
			{
				// Rebuilt on each read from FRDW_13_Operand and FRDW_13_Caption.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_13_Operand,FRDW_13_Caption)};
			}
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 13")]
		public virtual int FRDW_13_Operand
		{
			// frdw13Operand holds slot 13's operand. Its caption lives in frdw13Caption.
			set	{ frdw13Operand = value; }
			get { return frdw13Operand; }
		}
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 13")]
		public virtual string FRDW_13_Caption
		{
			// Slot 13's caption; it becomes visible through FRDW_13 immediately, because nothing
			// is cached.
			set	{ frdw13Caption = value; }
			get { return frdw13Caption; }
		}
		/// <summary>
		/// 34.1 Freidefinierbare Werte (Operanden:1-14) DC9311FreeDefinableValues
		/// </summary>
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FRDW{0} {1},14", Order = 130)]
		[MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "FRDW_14", "0,Off")] [System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("34.1 FRDW 14 Freidefinierbare Werte eingeben bzw. abfragen")]
		public virtual GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues FRDW_14
		{
			set	
			{
				// Writes slot 14's operand and then its caption through their properties, as the
				// other slots do.
				FRDW_14_Operand = value.Operand;
				FRDW_14_Caption = value.Caption;
			}
			get
			{
				// Example: operand 1 and caption "On" give "1,On". The getter reads
				// FRDW_14_Caption, so that member's value decides the text after the comma.
				return new GALSAZA.Device.DC9311.Parameter.DataTyps.DC9311FreeDefinableValues(){Persistable = string.Format("{0},{1}",FRDW_14_Operand,FRDW_14_Caption)};
			}
		}
		/// <summary>
		/// Listed under COMMON with description "FRDW 14", next to the composite FRDW_14 in a
		/// property grid.
		/// </summary>
		[System.ComponentModel.Category("COMMON")]
		[System.ComponentModel.Description("FRDW 14")]
		public virtual int FRDW_14_Operand
		{
			// frdw14Operand holds slot 14's operand and is the part before the comma in FRDW_14's
			// persisted string.
			set	{ frdw14Operand = value; }
			get { return frdw14Operand; }
		}
#endregion
	}
}
