/*
 * Supplies the DC9307 measurement parameter's result, identity and unit data: disposal, a
 * post-read cleanup of the MABW arrays, derived getters, and many attributed properties.
 * MeasResult turns KRVA, or else the first curve, into an IO, NIO or NA resource string, chosen by
 * ChanelLimitation. Icon and Image then map that string to a green or red smiley. DeviceSerialNo,
 * VersionAsInt and DeviceStationName read fixed positions of the BUID string array. Each
 * attributed property pairs a category key with a serialized name and a default string, and unit
 * refreshes go through DC9307UnitsUpdater.
 */
using System;
using System.Drawing;
using System.Linq;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.Format;
using System.ComponentModel;


using GALSAZA.Device.DC9307.Parameter.Program;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reporting.Propertys;
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.Graph.EvalObjects.Envelope;

using MeldaTra.Measurement;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {

        /// <summary>
        /// Public, mutable field that starts at -1; nothing in this part of the class reads or
        /// writes it.
        /// </summary>
        public int ForcedMeasresultProgram = -1;


        public DC9307MeasParameter()
            : base()
        {

            // Set after the base constructor has run, so it overwrites any identifier the base
            // assigned.
            this.Info_Ident = "9307";
        }

        /// <summary>
        /// Releases this class's own resources first and calls base.Dispose last, so the base
        /// cleanup runs after the derived collections and curves are gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Each cache is cleared and then nulled, so a second Dispose call skips these blocks
            // instead of touching a dropped reference.
            if (this._cacheMeasValuesObjects != null)
            {
                this._cacheMeasValuesObjects.Clear();
                this._cacheMeasValuesObjects = null;
            }
            if (this.PropertyInfoCache != null)
            {
                this.PropertyInfoCache.Clear();
                this.PropertyInfoCache = null;
            }
            // The null-conditional calls skip any HKRX, HKRY, HDMI or HDMA collection that was
            // never created.
            this._HKRX_1?.Clear();
            this._HKRX_2?.Clear();
            this._HKRY_1?.Clear();
            this._HKRY_2?.Clear();
            this._HDMI_1?.Clear();
            this._HDMI_2?.Clear();
            this._HDMA_1?.Clear();
            this._HDMA_2?.Clear();
            // Each curve is disposed one by one; the null check covers a parameter that never
            // loaded curves.
            if (this.Curves != null)
            {
                foreach (CBCPCurveDataXY1Y2 dt in this.Curves)
                {
                    dt.Dispose();
                }
            }          
            // Runs last so the base class can finish its own disposal after the derived state is
            // released.
            base.Dispose(disposing);
        }

        // AUT_00038-Editfelder-unnoetige-Konsolenausgabe-Nullen-Workaround-13SEP2023
        public void PostReadCleanUp()
        {
            // Visits MABW_1 to MABW_6; for each array whose first element is 0 it zeroes the rest,
            // e.g. [0, 1.5, 2] becomes [0, 0, 0] while [1, 1.5, 2] stays unchanged.
            string name;
            for (int i = 1; i <= 6; i++)
            {
                name = string.Format("MABW_{0}", i);
                // A null result skips the name; a non-null array needs at least one element
                // because val[0] is read.
                var val = base.GetValue<float[]>(name);
                if (val != null && val[0] == 0f)
                {
                    // Starts at index 1 because element 0 is already 0 when this branch runs.
                    for (int j = 1; j < val.Length; j++)
                    {
                        val[j] = 0;
                    }
                    // Stores the zeroed array back under the same MABW name.
                    base.SetValue(name, val);
                }
            }

        }




        /// <summary>
        /// Serialized in the MEASLOG group with a default of 0.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASLOG", "DADA_Channel", "0")]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.2 Nr. des aktuellen Kurvenanalysesatzes")]
        public virtual int DADA_Channel { get; set; }


        /// <summary>
        /// The default is a serialized string of eleven comma-separated values; PieceCounter checks
        /// IsValid on this object.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MEASLOG", "DADA", "0,0,0,0,0,1,1,1,0,0,0")]
        [System.ComponentModel.Category("MEASLOG")]
        [System.ComponentModel.Description("42.2 Allgemeine Daten eines Datensatzes vom Kurvenanalyse")]
        public virtual DC9307LOGDataDADA DADA { get; set; }

        /// <summary>
        /// Compares MeasResult with Resources.UI_IO; any other value, including UI_NIO and UI_NA,
        /// gives the red icon.
        /// </summary>
        public override Icon Icon
        {
            get
            {
                if (this.MeasResult.Equals(Resources.UI_IO))
                {
                    return Resources.SmileyGreen16;
                }
                else
                {
                    return Resources.SmileyRed16;
                }
            }
        }

        /// <summary>
        /// Same test as Icon, but ToBitmap creates a new Bitmap on every read, so the caller gets a
        /// fresh image each time.
        /// </summary>
        public override Image Image
        {
            get
            {
                if (this.MeasResult.Equals(Resources.UI_IO))
                {
                    return Resources.SmileyGreen16.ToBitmap();
                }
                else
                {
                    return Resources.SmileyRed16.ToBitmap();
                }
            }
        }

        /// <summary>
        /// Passes PNAM through unchanged.
        /// </summary>
        public override string MeasProgName
        {
            get
            {
                return this.PNAM;
            }
        }

        /// <summary>
        /// Formats the numeric PRNR as text with default ToString formatting.
        /// </summary>
        public override string MeasProgNo
        {
            get
            {
                return this.PRNR.ToString();
            }
        }

        /// <summary>
        /// A present and valid DADA record makes this return 0, so KRVA_Count is reported only when
        /// DADA is missing or invalid.
        /// </summary>
        public override Int64 PieceCounter//long
        {
            get
            {
                //>> bug DA : erkennt bei DA-Daten, ob er 9307 ist oder 9500/9400
                if (this.DADA != null && this.DADA.IsValid == true)
                {
                    return 0;
                }
                return this.KRVA_Count;
            }
        }

        /// <summary>
        /// Turns the last zero-based point index into a count, e.g. a last index of 499 gives 500
        /// values.
        /// </summary>
        public override int MeasValues
        {
            get
            {
                return this.KRVA_LastPointIndex + 1;
            }
        }


        /// <summary>
        /// Serialized under MISC with default 0; set when the data came from the log for the
        /// measlogger.
        /// </summary>
        [ABCRPropertyAttributeSerialize("MISC", "MeasloggerData", "0")]
        [Category("MISC")]
        [Description("Indicate data came from Log for Measlogger")]
        public override bool MeasloggerData { get; set; }

        /// <summary>
        /// KRVA takes priority over Curves. Within either source, ChanelLimitation Y1 or Y2 picks
        /// that channel's result and any other value picks the combined result. E.g. KRVA null, one
        /// curve, limitation Y2 and ResultY2 true gives UI_IO.
        /// </summary>
        public override string MeasResult
        {
            get
            {
                if (this.KRVA != null)
                {
                    if (this.ChanelLimitation == EBCPMeasChanelLimitation.Y1)
                    {
                        return this.KRVA_ResultY1 ? Resources.UI_IO : Resources.UI_NIO;
                    }
                    else if (this.ChanelLimitation == EBCPMeasChanelLimitation.Y2)
                    {
                        return this.KRVA_ResultY2 ? Resources.UI_IO : Resources.UI_NIO;
                    }
                    else
                    {
                        return this.KRVA_Result ? Resources.UI_IO : Resources.UI_NIO;
                    }
                }
                else if (this.Curves != null && this.Curves.Count > 0)
                {
                    if (this.ChanelLimitation == EBCPMeasChanelLimitation.Y1)
                    {
                        return this.Curves[0].ResultY1 ? Resources.UI_IO : Resources.UI_NIO;
                    }
                    else if (this.ChanelLimitation == EBCPMeasChanelLimitation.Y2)
                    {
                        return this.Curves[0].ResultY2 ? Resources.UI_IO : Resources.UI_NIO;
                    }
                    else
                    {
                        return this.Curves[0].EvaluationOK ? Resources.UI_IO : Resources.UI_NIO;
                    }
                }
                else
                {
                    // Neither KRVA nor a curve is available, so the result is not-available rather
                    // than pass or fail.
                    return Resources.UI_NA;
                }
            }
        }


        /// <summary>
        /// Returns BUID[1] only when BUID has at least three entries; otherwise it returns an empty
        /// string.
        /// </summary>
        public override String DeviceSerialNo
        {
            get
            {
                if (this.BUID != null && this.BUID.Length > 2)
                {
                    return this.BUID[1];
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// Parses six characters of BUID[2] starting at index 1, e.g. "V202305" gives 202305.
        /// Int32.Parse throws if those characters are not digits, and Substring throws if the entry
        /// is shorter than seven characters.
        /// </summary>
        public virtual int VersionAsInt
        {
            get
            {
                if (this.BUID != null && this.BUID.Length > 2)
                {
                    return Int32.Parse(this.BUID[2].Substring(1, 6));
                }
                else
                {
                    // Without enough BUID entries, the version comes from CBCUFormat.GetNumeric on
                    // "V202101", cast to int.
                    return (int)CBCUFormat.GetNumeric("V202101");
                }
            }
        }

        /// <summary>
        /// Returns BUID[14], and only when BUID has at least sixteen entries; shorter arrays give
        /// an empty string.
        /// </summary>
        public override String DeviceStationName
        {
            get
            {
                if (this.BUID != null && this.BUID.Length > 15)
                {
                    return this.BUID[14];
                }
                else
                {
                    return "";
                }
            }
        }


        #region IDC9307UnitModel Members

        /// <summary>
        /// Delegates to DC9307UnitsUpdater with this instance and returns its result unchanged.
        /// </summary>
        public bool UdapteAllUnits()
        {
            return DC9307UnitsUpdater.UpdateAllUnits(this);
        }


        #endregion

        #region Y2

        /// <summary>
        /// Serialized in the Y2 group and off by default, matching the false default of
        /// INAB_Y2_Visible.
        /// </summary>
        [ABCRPropertyAttributeSerialize("Y2", "Y2Active", "false")]
        [Category("Y2"), DefaultValue(false), DescriptionBU("NUA_00012")]
        public bool Y2Active { get; set; }

        /// <summary>
        /// Casts UPKT on every read; a C# enum cast does not check that the number is a defined
        /// member.
        /// </summary>
        public EBCGEnvelopeReturnPoint ReturnPoint => (EBCGEnvelopeReturnPoint)this.UPKT;

        #endregion

        #region DC9307

		#region Tabpage 1 Schaltpunkte

        /// <summary>
        /// DefaultValue with a type and a string makes the type's converter parse the twelve-value
        /// string. The four SCHA properties differ only in their defaults and categories.
        /// </summary>
        [ABCRPropertyAttributeSerialize("300-304", "SCHA_1", "0,0,0,0,0,0,40001,45001,3,1,0,0")]
        [Category("300-304"), DefaultValue(typeof(DC9307SwichtPoints), "0,0,0,0,0,0,40001,45001,3,1,0,0")]
        [DescriptionBU("NUA_00013")]
        public DC9307SwichtPoints SCHA_1 { get; set; }


        /// <summary>
        /// Same layout as SCHA_1, with its own default values.
        /// </summary>
        [ABCRPropertyAttributeSerialize("305-309", "SCHA_2", "0,0,0,0,0,0,40002,45002,3,0,0,0")]
        [Category("305-309"), DefaultValue(typeof(DC9307SwichtPoints), "0,0,0,0,0,0,40002,45002,3,0,0,0")]
        [DescriptionBU("NUA_00014")]
        public DC9307SwichtPoints SCHA_2 { get; set; }


        /// <summary>
        /// Same layout as SCHA_1, with its own default values.
        /// </summary>
        [ABCRPropertyAttributeSerialize("310-314", "SCHA_3", "0,0,0,0,0,0,1,30001,8,0,0,0")]
        [Category("310-314"), DefaultValue(typeof(DC9307SwichtPoints), "0,0,0,0,0,0,1,30001,8,0,0,0")]
        [DescriptionBU("NUA_00015")]
        public DC9307SwichtPoints SCHA_3 { get; set; }

        /// <summary>
        /// Same layout as SCHA_3, with its own default values.
        /// </summary>
        [ABCRPropertyAttributeSerialize("315-319", "SCHA_4", "0,0,0,0,0,0,1,30002,8,0,0,0")]
        [Category("315-319"), DefaultValue(typeof(DC9307SwichtPoints), "0,0,0,0,0,0,1,30002,8,0,0,0")]
        [DescriptionBU("NUA_00016")]
        public DC9307SwichtPoints SCHA_4 { get; set; }

        #endregion

		#region Tabpage 2 Inbetrieb ALLGEMEIN

        /// <summary>
        /// Integer setting in category 92.0, default 0.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.0", "STOM", "0")]
        [Category("92.0"), DefaultValue(0), DescriptionBU("NUA_00055")]
        public int STOM { get; set; }

        /// <summary>
        /// Integer setting in category 92.1, default 1.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.1", "STAM", "1")]
        [Category("92.1"), DefaultValue(1), DescriptionBU("NUA_00017")]
        public int STAM { get; set; }


        /// <summary>
        /// The serialized default "A,Nm,_,_,_" has underscores where the DefaultValue array has
        /// empty strings, so both describe five entries with only the first two filled.
        /// </summary>
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerializeArray(true, true, true, "92.2", "DeviceUnits", "A,Nm,_,_,_")]
        [System.ComponentModel.Category("92.2"), System.ComponentModel.DefaultValue(new[] { "A", "Nm", "", "", "" }), DescriptionBU("NUA_00018")]
        public string[] DeviceUnits { get; set; }


        /// <summary>
        /// Marked read-only through ReadOnlyBU, like the other Einheit and KalUnit properties; its
        /// default is the first DeviceUnits entry.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.3", "EinheitX", "A")]
        [Category("92.3"), DefaultValue("A"), DescriptionBU("NUA_00019"),ReadOnlyBU(true)]
        public string EinheitX { get; set; }

        /// <summary>
        /// Default Nm, matching the second DeviceUnits entry.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.4", "EinheitY1", "Nm")]
        [Category("92.4"), DefaultValue("Nm"), DescriptionBU("NUA_00020"),ReadOnlyBU(true)]
        public string EinheitY1 { get; set; }

        /// <summary>
        /// Empty by default, consistent with Y2 being inactive by default.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.5", "EinheitY2", "")]
        [Category("92.5"), DefaultValue(""), DescriptionBU("NUA_00021"), ReadOnlyBU(true)]
        public string EinheitY2 { get; set; }

        /// <summary>
        /// Read-only unit with default A, the same default as EinheitX.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.6", "KalUnitX", "A")]
        [Category("92.6"), DefaultValue("A"), DescriptionBU("NUA_00022"), ReadOnlyBU(true)]
        public string KalUnitX { get; set; }

        /// <summary>
        /// Read-only unit with default Nm, the same default as EinheitY1.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.7", "KalUnitY1", "Nm")]
        [Category("92.7"), DefaultValue("Nm"), DescriptionBU("NUA_00023"), ReadOnlyBU(true)]
        public string KalUnitY1 { get; set; }

        /// <summary>
        /// Read-only and empty by default, like EinheitY2.
        /// </summary>
        [ABCRPropertyAttributeSerialize("92.8", "KalUnitY2", "")]
        [Category("92.8"), DefaultValue(""), DescriptionBU("NUA_00024"), ReadOnlyBU(true)]
        public string KalUnitY2 { get; set; }

        /// <summary>
        /// Visibility flags for X, Y1 and Y2; only the Y2 flag defaults to false.
        /// </summary>
        [ABCRPropertyAttributeSerialize("93.0", "INAB_X_Visible", "true")]
        [Category("93.0"), DefaultValue(true), DescriptionBU("NUA_00044"), ReadOnlyBU(true)]
        public bool INAB_X_Visible { get; set; }

        [ABCRPropertyAttributeSerialize("93.1", "INAB_Y1_Visible", "true")]
        [Category("93.1"), DefaultValue(true), DescriptionBU("NUA_00045"), ReadOnlyBU(true)]
        public bool INAB_Y1_Visible { get; set; }

        [ABCRPropertyAttributeSerialize("93.2", "INAB_Y2_Visible", "false")]
        [Category("93.2"), DefaultValue(false), DescriptionBU("NUA_00046"), ReadOnlyBU(true)]
        public bool INAB_Y2_Visible { get; set; }

		#endregion

		#region Tabpage 3 Inbetrieb SENSOREN Längenabhängig

        /// <summary>
        /// The serialized name uses a dot (EPAR_X.MeasLenUnit) while the property uses an
        /// underscore; the persisted key is the attribute string, not the property name.
        /// </summary>
        [ABCRPropertyAttributeSerialize("90.0","EPAR_X.MeasLenUnit", "0")]
        [Category("90.0"), DefaultValue(0), DescriptionBU("NUA_00038")]
        public int EPAR_X_MeasLenUnit { get; set; }

        /// <summary>
        /// Same dotted key pattern as EPAR_X_MeasLenUnit, for Y1.
        /// </summary>
        [ABCRPropertyAttributeSerialize("90.1", "EPAR_Y1.MeasLenUnit", "0")]
        [Category("90.1"), DefaultValue(0), DescriptionBU("NUA_00039")]
        public int EPAR_Y1_MeasLenUnit { get; set; }

        /// <summary>
        /// Same dotted key pattern, for Y2.
        /// </summary>
        [ABCRPropertyAttributeSerialize("90.2", "EPAR_Y2.MeasLenUnit", "0")]
        [Category("90.2"), DefaultValue(0), DescriptionBU("NUA_00040")]
        public int EPAR_Y2_MeasLenUnit { get; set; }
        #endregion

		#region Tabpage 4 Inbetrieb SENSOREN

        /// <summary>
        /// Sensor type codes for X, Y1 and Y2, all defaulting to 0, with the same dotted key
        /// pattern as the length units.
        /// </summary>
        [ABCRPropertyAttributeSerialize("90.3", "EPAR_X.SensorType", "0")]
        [Category("90.3"), DefaultValue(0), DescriptionBU("NUA_00050")]
        public int EPAR_X_SensorType { get; set; }

        [ABCRPropertyAttributeSerialize("90.4", "EPAR_Y1.SensorType", "0")]
        [Category("90.4"), DefaultValue(0), DescriptionBU("NUA_00051")]
        public int EPAR_Y1_SensorType { get; set; }

        [ABCRPropertyAttributeSerialize("90.5", "EPAR_Y2.SensorType", "0")]
        [Category("90.5"), DefaultValue(0), DescriptionBU("NUA_00052")]
        public int EPAR_Y2_SensorType { get; set; }

        /// <summary>
        /// Uses SDCO categories instead of numbered ones; SSEN_Y1 and SSEN_Y2 share the description
        /// key NUA_00054.
        /// </summary>
        [ABCRPropertyAttributeSerialize("SDCO93", "SSEN_X", "0")]
        [Category("SDCO93"), DefaultValue(0), DescriptionBU("NUA_00053")]
        public int SSEN_X { get; set; }

        [ABCRPropertyAttributeSerialize("SDCO94", "SSEN_Y1", "0")]
        [Category("SDCO94"), DefaultValue(0), DescriptionBU("NUA_00054")]
        public int SSEN_Y1 { get; set; }

        [ABCRPropertyAttributeSerialize("SDCO95", "SSEN_Y2", "0")]
        [Category("SDCO95"), DefaultValue(0), DescriptionBU("NUA_00054")]
        public int SSEN_Y2 { get; set; }

		#endregion

        #region Tabpage 5 Schaltpunkte Einheiten

        /// <summary>
        /// SCHA_1 and SCHA_2 default to Nm while SCHA_3 and SCHA_4 default to degrees.
        /// </summary>
        [ABCRPropertyAttributeSerialize("102.0", "SCHA_1.Unit", "Nm")]
        [Category("102.0"), DefaultValue("Nm"), DescriptionBU("NUA_00088")]
        public string SCHA_1Unit { get; set; }

        [ABCRPropertyAttributeSerialize("102.1", "SCHA_2.Unit", "Nm")]
        [Category("102.1"), DefaultValue("Nm"), DescriptionBU("NUA_00089")]
        public string SCHA_2Unit { get; set; }

        /// <summary>
        /// Degree default; the description keys for SCHA_3Unit and SCHA_4Unit are not in ascending
        /// order.
        /// </summary>
        [ABCRPropertyAttributeSerialize("102.2", "SCHA_3.Unit", "°")]
        [Category("102.2"), DefaultValue("°"), DescriptionBU("NUA_00091")]
        public string SCHA_3Unit { get; set; }

        [ABCRPropertyAttributeSerialize("102.3", "SCHA_4.Unit", "°")]
        [Category("102.3"), DefaultValue("°"), DescriptionBU("NUA_00090")]
        public string SCHA_4Unit { get; set; }
        #endregion

		#region Tabpage 7 Dreptäller Einheiten

        /// <summary>
        /// Y units of the two rotary switches, both Nm by default.
        /// </summary>
        [ABCRPropertyAttributeSerialize("103.0", "RotarySwitch1.YUnit", "Nm")]
        [Category("103.0"), DefaultValue("Nm"), DescriptionBU("NUA_00093")]
        public string RotarySwitch1_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("103.1", "RotarySwitch2.YUnit", "Nm")]
        [Category("103.1"), DefaultValue("Nm"), DescriptionBU("NUA_00094")]
        public string RotarySwitch2_YUnit { get; set; }


        #endregion

		#region Tabpage 8 Sonstige Einheiten

        /// <summary>
        /// Envelope units default to "-"; each envelope has a Y, HKGR and HKDE unit in categories
        /// 104.0 to 104.5.
        /// </summary>
        [ABCRPropertyAttributeSerialize("104.0", "Envelope1.YUnit", "-")]
        [Category("104.0"), DefaultValue("-"), DescriptionBU("NUA_00099")]
        public string Envelope1_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("104.1", "Envelope2.YUnit", "-")]
        [Category("104.1"), DefaultValue("-"), DescriptionBU("NUA_00100")]
        public string Envelope2_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("104.2", "Envelope1.HKGRUnit", "-")]
        [Category("104.2"), DefaultValue("-"), DescriptionBU("NUA_00095")]
        public string Envelope1_HKGRUnit { get; set; }

        [ABCRPropertyAttributeSerialize("104.3", "Envelope2.HKGRUnit", "-")]
        [Category("104.3"), DefaultValue("-"), DescriptionBU("NUA_00096")]
        public string Envelope2_HKGRUnit { get; set; }

        [ABCRPropertyAttributeSerialize("104.4", "Envelope1.HKDEUnit", "-")]
        [Category("104.4"), DefaultValue("-"),DescriptionBU("NUA_00097")]
        public string Envelope1_HKDEUnit { get; set; }

        [ABCRPropertyAttributeSerialize("104.5", "Envelope2.HKDEUnit", "-")]
        [Category("104.5"), DefaultValue("-"), DescriptionBU("NUA_00098")]
        public string Envelope2_HKDEUnit { get; set; }

        /// <summary>
        /// Trapezoid window units; only the Y1 window defaults to Nm, the others to "-".
        /// </summary>
        [ABCRPropertyAttributeSerialize("105.0", "TrapezWindowX1.YUnit", "-")]
        [Category("105.0"), DefaultValue("-"), DescriptionBU("NUA_00101")]
        public string TrapezWindowX1_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("105.1", "TrapezWindowX2.YUnit", "-")]
        [Category("105.1"), DefaultValue("-"), DescriptionBU("NUA_00102")]
        public string TrapezWindowX2_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("105.2", "TrapezWindowY1.YUnit", "Nm")]
        [Category("105.2"), DefaultValue("Nm"), DescriptionBU("NUA_00103")]
        public string TrapezWindowY1_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("105.3", "TrapezWindowY2.YUnit", "-")]
        [Category("105.3"), DefaultValue("-"), DescriptionBU("NUA_00104")]
        public string TrapezWindowY2_YUnit { get; set; }

        /// <summary>
        /// Threshold Y units with mixed defaults: Nm, "-", V and "-".
        /// </summary>
        [ABCRPropertyAttributeSerialize("106.0", "Threshold1.YUnit", "Nm")]
        [Category("106.0"), DefaultValue("Nm"), DescriptionBU("NUA_00106")]
        public string Threshold1_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("106.1", "Threshold2.YUnit", "-")]
        [Category("106.1"), DefaultValue("-"), DescriptionBU("NUA_00107")]
        public string Threshold2_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("106.2", "Threshold3.YUnit", "V")]
        [Category("106.2"), DefaultValue("V"), DescriptionBU("NUA_00108")]
        public string Threshold3_YUnit { get; set; }

        [ABCRPropertyAttributeSerialize("106.3", "Threshold4.YUnit", "-")]
        [Category("106.3"), DefaultValue("-"), DescriptionBU("NUA_00109")]
        public string Threshold4_YUnit { get; set; }

        /// <summary>
        /// Threshold 1 also has separate A and B units, both Nm, plus a Bend unit in degrees in
        /// category 107.2.
        /// </summary>
        [ABCRPropertyAttributeSerialize("107.0", "Threshold1.UnitA", "Nm")]
        [Category("107.0"), DefaultValue("Nm"), DescriptionBU("NUA_00110")]
        public string Threshold1_UnitA { get; set; }

        [ABCRPropertyAttributeSerialize("107.1", "Threshold1.UnitB", "Nm")]
        [Category("107.1"), DefaultValue("Nm"), DescriptionBU("NUA_00111")]
        public string Threshold1_UnitB { get; set; }

        [ABCRPropertyAttributeSerialize("107.2", "Threshold1.UnitBend", "°")]
        [Category("107.2"), DefaultValue("°"), DescriptionBU("NUA_00112")]
        public string Threshold1_UnitBend { get; set; }

        #endregion

        #endregion

    }
}
