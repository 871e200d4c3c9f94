/*
 * Declares part of a device parameter program as attributed properties: each property carrying a
 * communication attribute pairs a command format whose trailing number selects the channel or slot
 * with a serialization section, key and default text, plus a category and description for property
 * display. Sensor-test tolerances, threshold switches and threshold types are plain
 * auto-properties holding one value each. Each of the four switch points is a composite property
 * whose getter and setter pass a fixed slot number to GetScha and SetScha, with Value, Chanel,
 * Level and Reference properties declared beside it. The threshold-limit arrays are not stored
 * themselves; they are assembled from and split into three float properties per slot, which hold
 * the actual data.
 */
using System.ComponentModel;
using MeldaTra.Communication;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// 34.3 STAB Zulässige Abweichung Sensortest Kanal Y2
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},2")]
        [ABCRPropertyAttributeSerialize("SENSORTEST","STAB_Y2","0")]
        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal Y2")]
        public virtual float STAB_Y2 { get; set; }

        /// <summary>
        /// 34.3 STAB Zulässige Abweichung Sensortest Kanal Y1
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST","STAB_Y1","0")]
        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal Y1")]
        public virtual float STAB_Y1 { get; set; }

        /// <summary>
        /// 34.3 STAB Zulässige Abweichung Sensortest Kanal X
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST","STAB_X","0")]
        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal X")]
        public virtual float STAB_X { get; set; }

        /// <summary>
        /// 32.1 SCHA 1 Schaltpunkte
        /// (Chanel,Pegel,Bezug,Wert)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},1", Order = 453)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_1", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 1 Schaltpunkte")]
        public virtual DC9307SwichtPoints SCHA_1
        {
            // Reads go to GetScha with slot 1, the same number that ends the communication format
            // "SCHA{0} {1},1" and the serialization key; this property has no backing field of its
            // own.
            get { return GetScha(1);}
            // Hands the incoming switch point and slot 1 to SetScha; because nothing is kept here,
            // what a later read returns depends entirely on what GetScha produces.
            set { SetScha(value, 1); }
        }

        /// <summary>
        /// SCHA Schaltpunktwert 1
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 1")]
        public virtual float SCHA_1_Value { get; set; }

        /// <summary>
        /// SCHA Kanalnummer
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_1_Chanel { get; set; }

        /// <summary>
        /// SCHA Pegel
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_1_Level { get; set; }

        /// <summary>
        /// SCHA Bezug
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_1_Reference { get; set; }

        /// <summary>
        /// 32.1 SCHA 2 Schaltpunkte
        /// (Chanel,Pegel,Bezug,Wert)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},2", Order = 454)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_2", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 2 Schaltpunkte")]
        public virtual  DC9307SwichtPoints SCHA_2
        {
            // Slot 2 must stay in step with the ",2" ending of the communication format above,
            // otherwise this property would read another switch point's data.
            get { return GetScha(2); }
            // Forwards the value with slot 2; the number passed here and in the getter has to be
            // the same so a write and the following read address one switch point.
            set { SetScha(value, 2); }
        }

        /// <summary>
        /// SCHA Schaltpunktwert 2
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 2")]
        public virtual float SCHA_2_Value { get; set; }

        /// <summary>
        /// SCHA Kanalnummer
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_2_Chanel { get; set; }

        /// <summary>
        /// SCHA Pegel
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_2_Level { get; set; }

        /// <summary>
        /// SCHA Bezug
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_2_Reference { get; set; }

        /// <summary>
        /// 32.1 SCHA 3 Schaltpunkte
        /// (Chanel,Pegel,Bezug,Wert)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},3", Order = 455)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_3", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 3 Schaltpunkte")]
        public virtual DC9307SwichtPoints SCHA_3
        {
            // Reads switch point 3 through GetScha; the literal 3 matches both the format ending
            // ",3" and the serialization key SCHA_3.
            get { return GetScha(3); }
            // Writes switch point 3 through SetScha; the value is not stored in this property
            // itself.
            set { SetScha(value, 3); }
        }

        /// <summary>
        /// SCHA Schaltpunktwert 3
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 3")]
        public virtual float SCHA_3_Value { get; set; }

        /// <summary>
        /// SCHA Kanalnummer
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_3_Chanel { get; set; }

        /// <summary>
        /// SCHA Pegel
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_3_Level { get; set; }

        /// <summary>
        /// SCHA Bezug
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_3_Reference { get; set; }

        /// <summary>
        /// 32.1 SCHA 4 Schaltpunkte
        /// (Chanel,Pegel,Bezug,Wert)
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},4", Order = 456)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_4", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 4 Schaltpunkte")]
        public virtual DC9307SwichtPoints SCHA_4
        {
            // Slot 4 is the highest switch point in this class; the getter passes 4 just as the
            // communication format ends in ",4".
            get { return GetScha(4); }
            // Passes slot 4 along with the value so SetScha updates the same switch point the
            // getter reads.
            set { SetScha(value, 4); }
        }

        /// <summary>
        /// SCHA Schaltpunktwert 4
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 4")]
        public virtual float SCHA_4_Value { get; set; }

        /// <summary>
        /// SCHA Kanalnummer
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_4_Chanel { get; set; }

        /// <summary>
        /// SCHA Pegel
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_4_Level { get; set; }

        /// <summary>
        /// SCHA Bezug
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_4_Reference { get; set; }

        /// <summary>
        /// 26.01 SWST 1 Schwellen ein- / ausschalten
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD","SWST_1","False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 1 Schwellen ein- / ausschalten")]
        public virtual bool SWST_1 { get; set; }

        /// <summary>
        /// 26.01 SWST 2 Schwellen ein- / ausschalten
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},2", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD","SWST_2","False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 2 Schwellen ein- / ausschalten")]
        public virtual bool SWST_2 { get; set; }

        /// <summary>
        /// 26.01 SWST 3 Schwellen ein- / ausschalten
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},3", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD","SWST_3","False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 3 Schwellen ein- / ausschalten")]
        public virtual bool SWST_3 { get; set; }

        /// <summary>
        /// 26.01 SWST 4 Schwellen ein- / ausschalten
        /// 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},4", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD","SWST_4","False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 4 Schwellen ein- / ausschalten")]
        public virtual bool SWST_4 { get; set; }

        /// <summary>
        /// 26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [ABCRPropertyAttributeCommunication("STYP{0} {1},1", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_1", "0")]
        [Category("THRESHOLD")]
        [Description("26.02 STYP 1 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType1 { get; set; }

        /// <summary>
        /// 26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [ABCRPropertyAttributeCommunication("STYP{0} {1},2", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_2", "0")]
        [Category("THRESHOLD")]
        [Description("26.02 STYP 2 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType2 { get; set; }

        /// <summary>
        /// 26.02 STYP 3 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [ABCRPropertyAttributeCommunication("STYP{0} {1},3", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_3", "0")]
        [Category("THRESHOLD")]
        [Description("26.02 STYP 3 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType3 { get; set; }

        /// <summary>
        /// 26.02 STYP 4 Schwellentyp einstellen (X- / Y-Schwelle)
        /// </summary>
        [ABCRPropertyAttributeCommunication("STYP{0} {1},4", Order = 287)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "STYP_4", "0")]
        [Category("THRESHOLD")]
        [Description("26.02 STYP 4 Schwellentyp einstellen (X- / Y-Schwelle)")]
        public virtual int ScanType4 { get; set; }

        /// <summary>
        /// 26.03 SGRZ 1 Schwellengrenzen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},1",Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD","SGRZ_1","0|0|0")]
        [Category("THRESHOLD")]
        [Description("26.03 SGRZ 1 Schwellengrenzen")]
        public virtual float[] SGRZ_1
        {
            // Builds a new three-element array on every read in the order Value, Min, Max, the
            // same count as the default "0|0|0"; writing into the returned array, e.g. SGRZ_1[1] =
            // 4, changes only that copy and leaves SGRZ_1_Min unchanged, so callers must assign a
            // whole array back.
            get { return new float[] { SGRZ_1_Value, SGRZ_1_Min, SGRZ_1_Max }; }
            // Splits the incoming array by position into the three float properties; it needs at
            // least three elements, since a shorter array throws IndexOutOfRangeException and a
            // null array throws NullReferenceException, while elements after index 2 are ignored.
            set
            {
                // Element 0 becomes the threshold value; for example, assigning {5, 1, 9} sets
                // Value 5, Min 1 and Max 9, and the next read returns {5, 1, 9} again.
                SGRZ_1_Value = value[0];
                // Element 1 is the lower limit; it is assigned before element 2 is read, so a
                // two-element array leaves Value and Min already changed when the next line
                // throws.
                SGRZ_1_Min = value[1];
                // Element 2 is the upper limit; the three numbers are stored exactly as given,
                // without being compared with one another.
                SGRZ_1_Max = value[2];
            }
        }

        /// <summary>
        /// SGRZ 1 Schwellengrenzen 
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Value { get; set; }

        /// <summary>
        /// SGRZ 1 Schwellengrenzen 
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Min { get; set; }

        /// <summary>
        /// SGRZ 1 Schwellengrenzen 
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 1 Schwellengrenzen")]
        public virtual float SGRZ_1_Max { get; set; }



        /// <summary>
        /// 26.03 SGRZ 2 Schwellengrenzen 
        /// </summary>
        [ABCRPropertyAttributeCommunication("SGRZ{0} {1},2", Order = 290)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SGRZ_2", "0|0|0")]
        [Category("THRESHOLD")]
        [Description("26.03 SGRZ 2 Schwellengrenzen")]
        public virtual float[] SGRZ_2
        {
            // Same layout as SGRZ_1 for slot 2: a fresh array of Value, Min, Max on every read, so
            // editing the returned array does not reach the stored properties.
            get { return new float[] { SGRZ_2_Value, SGRZ_2_Min, SGRZ_2_Max }; }
            // Accepts an array of length three or more in the order Value, Min, Max; a null or
            // shorter array throws partway through, after any earlier elements have been written.
            set
            {
                // Element 0 goes to SGRZ_2_Value; for example {2.5, 0, 10} yields Value 2.5.
                SGRZ_2_Value = value[0];
                // Element 1 goes to SGRZ_2_Min, giving 0 in the example above.
                SGRZ_2_Min = value[1];
                // Element 2 goes to SGRZ_2_Max, a separate property of this class, giving 10 in
                // the example; the getter reads it back as the last entry of the array.
                SGRZ_2_Max = value[2];
            }
        }

        /// <summary>
        /// SGRZ 2 Schwellengrenzen 
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Value { get; set; }

        /// <summary>
        /// SGRZ 2 Schwellengrenzen 
        /// </summary>
        [Category("THRESHOLD")]
        [Description("SGRZ 2 Schwellengrenzen")]
        public virtual float SGRZ_2_Min { get; set; }
    }
}
