/*
 * Declares the rotary switch settings and read-only results of the measurement parameter class for
 * switch 1 and switch 2. Each property is a plain accessor over a backing field. The attributes
 * carry the device command template, the read rule tied to DSST_n, the serialization key and
 * defaults, and the DKAN_n channel conditions. Each range setting has two views: a two-element
 * float array, which carries the communication and serialization attributes, and two scalar
 * halves. The array reads and writes through the scalars, so writing either view changes the
 * other. Settings use Curve depth with Secondary channel relation; results use AccrossRegion with
 * Unrelated.
 */
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Rotary switch (Drehschalter) settings and results that the overview, report and
    /// explorer read and no other piece holds. Settings are read like the other rotary switch
    /// limits, results like DMIA; all only while the switch is on (DSST).
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Einstellungen

        /// <summary>
        /// Only the array form carries communication and serialization attributes, so the device
        /// and stored settings see DXGI_2 as one two-value parameter. Its suffix ,2 and the DSST_2
        /// read rule bind it to switch 2, and the two pipe-separated defaults line up with the Xmin
        /// and Xmax slots.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGI{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGI_2", "1|2", DefValueNotReadFromDevice = "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 X-Min / Xmax Abstand Minima")]
        public virtual float[] DXGI_2
        {
            // Builds a new array on every read, ordered Xmin then Xmax. Changing an element of the
            // returned array leaves both properties unchanged, so assign a whole array instead.
            get { return new float[] { DXGI_2_Xmin, DXGI_2_Xmax }; }
            set
            {
                // Slot 0 goes to Xmin and slot 1 to Xmax, and slots past 1 are ignored. A null
                // array throws before anything is written. A one-element array such as {4} sets
                // Xmin to 4 and then throws IndexOutOfRangeException, leaving Xmax as it was.
                DXGI_2_Xmin = value[0];
                DXGI_2_Xmax = value[1];
            }
        }

        /// <summary>
        /// Has no communication or serialization attribute of its own; its value reaches the device
        /// and storage through DXGI_2, which reads and writes this property.
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 X-Min / Xmax Abstand Minima (Xmin)")]
        public virtual float DXGI_2_Xmin { get { return _DXGI_2_Xmin; } set { _DXGI_2_Xmin = value; } }

        /// <summary>
        /// DXGI_2 calls this virtual property, so an override here also changes what the array
        /// returns and stores.
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 X-Min / Xmax Abstand Minima (Xmax)")]
        public virtual float DXGI_2_Xmax { get { return _DXGI_2_Xmax; } set { _DXGI_2_Xmax = value; } }

        /// <summary>
        /// Same pattern as DXGI_2 but for switch 1: suffix ,1, read only when DSST_1 is True, and
        /// channel conditions that test DKAN_1 for 1 or 2. The defaults 0|1 give Ymin 0 and Ymax 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGI{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGI_1", "0|1", DefValueNotReadFromDevice = "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Minima")]
        public virtual float[] DYGI_1
        {
            // The getter uses the same slot order as the setter, so assigning DYGI_1 to itself
            // round-trips without swapping the limits.
            get { return new float[] { DYGI_1_Ymin, DYGI_1_Ymax }; }
            set
            {
                // No check that Ymin is at most Ymax: {3, 1} stores Ymin 3 and Ymax 1 exactly as
                // given.
                DYGI_1_Ymin = value[0];
                DYGI_1_Ymax = value[1];
            }
        }

        /// <summary>
        /// Lower half of the DYGI_1 pair, reached by the device and storage only through the array
        /// property.
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Minima (Ymin)")]
        public virtual float DYGI_1_Ymin { get { return _DYGI_1_Ymin; } set { _DYGI_1_Ymin = value; } }

        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Minima (Ymax)")]
        public virtual float DYGI_1_Ymax { get { return _DYGI_1_Ymax; } set { _DYGI_1_Ymax = value; } }

        /// <summary>
        /// A single-value setting, so it has no scalar split. Its serialize default is the one
        /// value 0.5, and its not-read default is 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDA{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDA_1", "0.5", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Delta Y Grenze Maxima")]
        public virtual float DYDA_1 { get { return _DYDA_1; } set { _DYDA_1 = value; } }

        /// <summary>
        /// DYGA_1 and DYGA_2 share the defaults 2|3 and differ only in the switch index: here
        /// suffix ,1 with DSST_1 and DKAN_1, below suffix ,2 with DSST_2 and DKAN_2. Keep both in
        /// step when changing one.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGA{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGA_1", "2|3", DefValueNotReadFromDevice = "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Maxima")]
        public virtual float[] DYGA_1
        {
            // A fresh array on each read, with Ymin first, matching slot 0 in the setter.
            get { return new float[] { DYGA_1_Ymin, DYGA_1_Ymax }; }
            set
            {
                // As in the other pair setters, slot 0 is written before slot 1, so a one-element
                // array updates Ymin before the exception leaves Ymax unchanged.
                DYGA_1_Ymin = value[0];
                DYGA_1_Ymax = value[1];
            }
        }

        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Maxima (Ymin)")]
        public virtual float DYGA_1_Ymin { get { return _DYGA_1_Ymin; } set { _DYGA_1_Ymin = value; } }

        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Y-Min / Ymax Grenzen Maxima (Ymax)")]
        public virtual float DYGA_1_Ymax { get { return _DYGA_1_Ymax; } set { _DYGA_1_Ymax = value; } }

        /// <summary>
        /// Switch 2 counterpart of DYGA_1; the separate serialize key DYGA_2 keeps its stored value
        /// apart from DYGA_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGA{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGA_2", "2|3", DefValueNotReadFromDevice = "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Min / Ymax Grenzen Maxima")]
        public virtual float[] DYGA_2
        {
            // Same slot order as DYGA_1: Ymin in slot 0, Ymax in slot 1.
            get { return new float[] { DYGA_2_Ymin, DYGA_2_Ymax }; }
            set
            {
                DYGA_2_Ymin = value[0];
                DYGA_2_Ymax = value[1];
            }
        }

        /// <summary>
        /// Scalar half of DYGA_2 with only display attributes.
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Min / Ymax Grenzen Maxima (Ymin)")]
        public virtual float DYGA_2_Ymin { get { return _DYGA_2_Ymin; } set { _DYGA_2_Ymin = value; } }

        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Min / Ymax Grenzen Maxima (Ymax)")]
        public virtual float DYGA_2_Ymax { get { return _DYGA_2_Ymax; } set { _DYGA_2_Ymax = value; } }

        /// <summary>
        /// A single-value lower-bound setting paired in form with DYDA_1: default 0.5, not-read
        /// default 0, and switch 1 rules.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDI{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDI_1", "0.5", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Delta Y Grenze Minima")]
        public virtual float DYDI_1 { get { return _DYDI_1; } set { _DYDI_1 = value; } }

        /// <summary>
        /// Switch 2 form of DYDI_1; only the suffix ,2 and the DSST_2 and DKAN_2 conditions differ.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDI{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDI_2", "0.5", DefValueNotReadFromDevice = "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Delta Y Grenze Minima")]
        public virtual float DYDI_2 { get { return _DYDI_2; } set { _DYDI_2 = value; } }

        #endregion

        #region Ergebnisse

        /// <summary>
        /// Results begin here. IsReadOnly and IsMeasResult mark these values as reported by the
        /// device rather than sent to it. Only a serialize default of 0 is given, with no not-read
        /// default, and AccrossRegion with Unrelated replaces the Curve and Secondary pairing of
        /// the settings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMII{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DMII_1", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DMII 01 Mittelwert der Minima des Drehschalters abfragen")]
        public virtual float DMII_1 { get { return this._DMII_1; } set { this._DMII_1 = value; } }

        /// <summary>
        /// Switch 2 copy of DMII_1: suffix ,2, the DSST_2 read rule and DKAN_2 conditions.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DMII{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DMII_2", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DMII 02 Mittelwert der Minima des Drehschalters abfragen")]
        public virtual float DMII_2 { get { return this._DMII_2; } set { this._DMII_2 = value; } }

        /// <summary>
        /// An integer result, unlike the float DMII values, read under the same switch 1 rule as
        /// DMII_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DBEF{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEF_1", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DBEF 01 Bewertungsergebnis des Drehschalters abfragen")]
        public virtual int DBEF_1 { get { return this._DBEF_1; } set { this._DBEF_1 = value; } }

        /// <summary>
        /// Switch 2 form of DBEF_1 with identical depth and relation settings.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DBEF{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEF_2", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DBEF 02 Bewertungsergebnis des Drehschalters abfragen")]
        public virtual int DBEF_2 { get { return this._DBEF_2; } set { this._DBEF_2 = value; } }

        /// <summary>
        /// An integer count result for switch 1; its serialize default is 0.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DANI{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DANI_1", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DANI 01 Anzahl der Minima des Drehschalters abfragen")]
        public virtual int DANI_1 { get { return this._DANI_1; } set { this._DANI_1 = value; } }

        /// <summary>
        /// Switch 2 form of DANI_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DANI{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DANI_2", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DANI 02 Anzahl der Minima des Drehschalters abfragen")]
        public virtual int DANI_2 { get { return this._DANI_2; } set { this._DANI_2 = value; } }

        /// <summary>
        /// An integer count result for switch 1, built the same way as DANI_1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DANA{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DANA_1", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DANA 01 Anzahl der Maxima des Drehschalters abfragen")]
        public virtual int DANA_1 { get { return this._DANA_1; } set { this._DANA_1 = value; } }

        /// <summary>
        /// Switch 2 form of DANA_1 and the last result here; a new switch 2 result should copy this
        /// attribute set, with its suffix and rule index.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DANA{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.AccrossRegion)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Unrelated, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DANA_2", "0")]
        [Category("ROTARY_SWITCH")]
        [Description("DANA 02 Anzahl der Maxima des Drehschalters abfragen")]
        public virtual int DANA_2 { get { return this._DANA_2; } set { this._DANA_2 = value; } }

        #endregion
    }
}
