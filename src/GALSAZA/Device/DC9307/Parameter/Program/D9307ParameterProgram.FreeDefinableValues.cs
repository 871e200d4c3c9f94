/*
 * Holds a counter value and a set of free-definable display fields for the device program
 * parameter object, each field stored as an integer operand plus a caption string. Each field has
 * a composite property of type DC9307FreeDefinableValues. Its setter splits an incoming object
 * into separate Operand and Caption properties, and its getter builds a fresh object whose
 * Persistable text is "Operand,Caption". The attributes link each composite to a command template
 * ending in the field's index and to a serialized key with default "0,Off". The plain Operand and
 * Caption properties carry only a category and description, and every composite shares the
 * ordering value 130.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.Reflection;

namespace GALSAZA.Device.DC9307.Parameter.Program {
    /// <summary>
    /// BasisKlasse Datenobject
    /// </summary>
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported {
        /// <summary>
        /// EIGE Einstellungszähler Reset
        /// </summary>
        [ABCRPropertyAttributeCommunication("EIGE{0} {1}", IsReadOnly = true, Order = 108)]
        [ABCRPropertyAttributeSerialize("COMMON", "EIGE", "0")]
        [Category("COMMON")]
        [Description("3.5 Einstellung geändert Zähler abfragen bzw. zurücksetzen")]
        public virtual uint EIGE { get { return eigeValue; } set { eigeValue = value; } }
        /// <summary>
        /// FRDW 07 das frei parametrierbare Anzeigenfeldes 7 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},7", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_07", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 07 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_07 {
            // Copies both parts out of the incoming object. The value must not be null, because
            // its members are read directly and a null reference throws before anything is stored.
            set {
                FRDW_07_Operand = value.Operand;
                // Writes through the virtual FRDW_07_Caption property rather than its field, so an
                // override of that property also sees values assigned through the composite.
                FRDW_07_Caption = value.Caption;
            }
            // Builds a new object on every read, so editing the returned object changes nothing
            // stored here; to keep a change, assign the object back through the setter.
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Joins the two parts with a comma and does no escaping. Operand 3 with caption
                // "kg" gives "3,kg". A null caption formats as empty text, giving "3,". A caption
                // "a,b" gives "3,a,b", with the extra comma left in place.
                dv.Persistable = string.Format("{0},{1}", FRDW_07_Operand, FRDW_07_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 7, read by the composite getter and written by its setter. It has
        /// no communication or serialize attribute of its own, so those paths reach it only through
        /// FRDW_07.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 7")]
        public virtual Int32 FRDW_07_Operand { get { return frdw07Operand; } set { frdw07Operand = value; } }
        /// <summary>
        /// Text half of field 7; any string, including null or one containing commas, is stored as
        /// given.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 7")]
        public virtual string FRDW_07_Caption { get { return frdw07Caption; } set { frdw07Caption = value; } }
        /// <summary>
        /// FRDW 15 das frei parametrierbare Anzeigenfeldes 15 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},15", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_15", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 15 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_15 {
            // Same split as field 7, aimed at the field 15 properties; this field's command
            // template ends in ",15" and its serialized key is "FRDW_15".
            set {
                FRDW_15_Operand = value.Operand;
                FRDW_15_Caption = value.Caption;
            }
            // Returns a fresh composite each time, so two reads give two distinct objects even
            // when nothing has changed in between.
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Operand 0 with caption "Off" gives "0,Off", the same text as the serialize
                // default declared above.
                dv.Persistable = string.Format("{0},{1}", FRDW_15_Operand, FRDW_15_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 15, exposed separately so it can be edited without building a
        /// composite.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 15")]
        public virtual Int32 FRDW_15_Operand { get { return frdw15Operand; } set { frdw15Operand = value; } }
        /// <summary>
        /// Text half of field 15, stored as given and joined after the operand when the composite
        /// is read.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 15")]
        public virtual string FRDW_15_Caption { get { return frdw15Caption; } set { frdw15Caption = value; } }
        /// <summary>
        /// FRDW 14 das frei parametrierbare Anzeigenfeldes 14 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},14", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_14", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 14 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_14 {
            // Assigns through the virtual Operand and Caption properties of field 14, operand
            // first.
            set {
                FRDW_14_Operand = value.Operand;
                FRDW_14_Caption = value.Caption;
            }
            get {                
                // Persistable is the only member set on the result; the Operand and Caption of the
                // returned object are never assigned directly here.
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Example: operand 14 and caption "bar" produce "14,bar".
                dv.Persistable = string.Format("{0},{1}", FRDW_14_Operand, FRDW_14_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 14.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 14")]
        public virtual Int32 FRDW_14_Operand { get { return frdw14Operand; } set { frdw14Operand = value; } }
        /// <summary>
        /// Text half of field 14.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 14")]
        public virtual string FRDW_14_Caption { get { return frdw14Caption; } set { frdw14Caption = value; } }
        /// <summary>
        /// FRDW 13 das frei parametrierbare Anzeigenfeldes 13 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},13", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_13", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 13 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_13 {
            // Splits the composite for field 13 into its operand and caption properties; there is
            // no check that the caption fits any display width.
            set {
                FRDW_13_Operand = value.Operand;
                FRDW_13_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Operand 5 with an empty caption yields "5,", which keeps the comma even though
                // the caption part is empty.
                dv.Persistable = string.Format("{0},{1}", FRDW_13_Operand, FRDW_13_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 13, backed by a private field.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 13")]
        public virtual Int32 FRDW_13_Operand { get { return frdw13Operand; } set { frdw13Operand = value; } }
        /// <summary>
        /// Text half of field 13.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 13")]
        public virtual string FRDW_13_Caption { get { return frdw13Caption; } set { frdw13Caption = value; } }
        /// <summary>
        /// FRDW 12 das frei parametrierbare Anzeigenfeldes 12 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},12", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_12", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 12 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_12 {
            // Setter for field 12, whose command template ends in ",12" and whose serialized key
            // is "FRDW_12".
            set {
                FRDW_12_Operand = value.Operand;
                FRDW_12_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Formats with string.Format, so the integer operand is rendered with the current
                // culture's number formatting.
                dv.Persistable = string.Format("{0},{1}", FRDW_12_Operand, FRDW_12_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 12.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 12")]
        public virtual Int32 FRDW_12_Operand { get { return frdw12Operand; } set { frdw12Operand = value; } }
        /// <summary>
        /// Text half of field 12.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 12")]
        public virtual string FRDW_12_Caption { get { return frdw12Caption; } set { frdw12Caption = value; } }
        /// <summary>
        /// FRDW 11 das frei parametrierbare Anzeigenfeldes 11 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},11", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_11", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 11 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_11 {
            // Setter for field 11; the incoming object is not kept, only its two parts are copied.
            set {
                FRDW_11_Operand = value.Operand;
                FRDW_11_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Builds the "Operand,Caption" text for field 11 from the current property values
                // at the moment of the read.
                dv.Persistable = string.Format("{0},{1}", FRDW_11_Operand, FRDW_11_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 11.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 11")]
        public virtual Int32 FRDW_11_Operand { get { return frdw11Operand; } set { frdw11Operand = value; } }
        /// <summary>
        /// Text half of field 11.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 11")]
        public virtual string FRDW_11_Caption { get { return frdw11Caption; } set { frdw11Caption = value; } }
        /// <summary>
        /// FRDW 10 das frei parametrierbare Anzeigenfeldes 10 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},10", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_10", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 10 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_10 {
            // Setter for field 10, whose command template ends in ",10".
            set {
                FRDW_10_Operand = value.Operand;
                FRDW_10_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Produces "Operand,Caption" for field 10, for example "10,Off".
                dv.Persistable = string.Format("{0},{1}", FRDW_10_Operand, FRDW_10_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 10.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 10")]
        public virtual Int32 FRDW_10_Operand { get { return frdw10Operand; } set { frdw10Operand = value; } }
        /// <summary>
        /// Text half of field 10.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 10")]
        public virtual string FRDW_10_Caption { get { return frdw10Caption; } set { frdw10Caption = value; } }
        /// <summary>
        /// FRDW 08 das frei parametrierbare Anzeigenfeldes 08 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},8", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_08", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 08 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_08 {
            // Setter for field 8. Its command template ends in ",8" without a leading zero, while
            // its serialized key keeps the zero as "FRDW_08".
            set {
                FRDW_08_Operand = value.Operand;
                FRDW_08_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Builds the field 8 text from the current operand and caption values.
                dv.Persistable = string.Format("{0},{1}", FRDW_08_Operand, FRDW_08_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 8.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 8")]
        public virtual Int32 FRDW_08_Operand { get { return frdw08Operand; } set { frdw08Operand = value; } }
        /// <summary>
        /// Text half of field 8.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 8")]
        public virtual string FRDW_08_Caption { get { return frdw08Caption; } set { frdw08Caption = value; } }
        /// <summary>
        /// FRDW 18 das frei parametrierbare Anzeigenfeldes 18 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},18", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_18", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 18 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_18 {
            // Setter for field 18, whose command template ends in ",18" and whose serialized key
            // is "FRDW_18".
            set {
                FRDW_18_Operand = value.Operand;
                FRDW_18_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Gives "18,Off" for operand 18 and caption "Off".
                dv.Persistable = string.Format("{0},{1}", FRDW_18_Operand, FRDW_18_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 18.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 18")]
        public virtual Int32 FRDW_18_Operand { get { return frdw18Operand; } set { frdw18Operand = value; } }
        /// <summary>
        /// Text half of field 18.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 18")]
        public virtual string FRDW_18_Caption { get { return frdw18Caption; } set { frdw18Caption = value; } }
        /// <summary>
        /// FRDW 06 das frei parametrierbare Anzeigenfeldes 06 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},6", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_06", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 06 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_06 {
            // Setter for field 6; its template suffix ",6" drops the zero kept in the key
            // "FRDW_06".
            set {
                FRDW_06_Operand = value.Operand;
                FRDW_06_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Builds the comma-joined text for field 6.
                dv.Persistable = string.Format("{0},{1}", FRDW_06_Operand, FRDW_06_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 6.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 6")]
        public virtual Int32 FRDW_06_Operand { get { return frdw06Operand; } set { frdw06Operand = value; } }
        /// <summary>
        /// Text half of field 6.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 6")]
        public virtual string FRDW_06_Caption { get { return frdw06Caption; } set { frdw06Caption = value; } }
        /// <summary>
        /// FRDW 05 das frei parametrierbare Anzeigenfeldes 05 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},5", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_05", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 05 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_05 {
            // Setter for field 5, copying the operand and caption from the incoming object.
            set {
                FRDW_05_Operand = value.Operand;
                FRDW_05_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Builds the comma-joined text for field 5.
                dv.Persistable = string.Format("{0},{1}", FRDW_05_Operand, FRDW_05_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 5.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 5")]
        public virtual Int32 FRDW_05_Operand { get { return frdw05Operand; } set { frdw05Operand = value; } }
        /// <summary>
        /// Text half of field 5.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 5")]
        public virtual string FRDW_05_Caption { get { return frdw05Caption; } set { frdw05Caption = value; } }
        /// <summary>
        /// FRDW 04 das frei parametrierbare Anzeigenfeldes 04 und Einheit
        /// </summary>
        [ABCRPropertyAttributeCommunication("FRDW{0} {1},4", Order = 130)]
        [ABCRPropertyAttributeSerialize("COMMON", "FRDW_04", "0,Off")]
        [Category("COMMON")]
        [Description("34.1 FRDW 04 Freidefinierbare Werte eingeben bzw. abfragen")]
        public virtual DC9307FreeDefinableValues FRDW_04 {
            // Setter for field 4, whose template suffix is ",4" and whose serialized key is
            // "FRDW_04".
            set {
                FRDW_04_Operand = value.Operand;
                FRDW_04_Caption = value.Caption;
            }
            get {                
                DC9307FreeDefinableValues dv = new DC9307FreeDefinableValues();
                // Builds the comma-joined text for field 4; as with the other fields, each read
                // creates a new object.
                dv.Persistable = string.Format("{0},{1}", FRDW_04_Operand, FRDW_04_Caption);
                return dv;
            }
        }
        /// <summary>
        /// Numeric half of field 4.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 4")]
        public virtual Int32 FRDW_04_Operand { get { return frdw04Operand; } set { frdw04Operand = value; } }
        /// <summary>
        /// Text half of field 4, the last field composite in this part of the class.
        /// </summary>
        [Category("COMMON")]
        [Description("FRDW 4")]
        public virtual string FRDW_04_Caption { get { return frdw04Caption; } set { frdw04Caption = value; } }
    }
}
