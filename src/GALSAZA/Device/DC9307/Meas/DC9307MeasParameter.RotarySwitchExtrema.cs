/*
 * Adds rotary-switch settings and measured results for two switch elements to the partial class
 * DC9307MeasParameter, telling them apart by the suffix _1 or _2 and by the ",1" or ",2" at the
 * end of each command template in the communication attribute. The settings (Order 246 or 250)
 * carry a read rule on PB:DSST_n being True. The read-only measured coordinate arrays
 * (IsMeasResult, Order 300) instead depend on PI:DANA_n or PI:DANI_n not being 0. Every property
 * is a plain get/set over its field except DXGI_1 and DYGI_2, which pack and unpack a pair of
 * scalar limit properties as a two-element float array. That way the communication and serialize
 * attributes sit on the array property while each limit can still be read or set on its own.
 * Defaults in the serialize attributes are text, for example "0.00001" for a float hysteresis and
 * "1|2" for a two-value pair.
 */
using System.ComponentModel;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// DC9307 Parameters
    /// </summary>
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, DC9307.Parameter.Program.IDC9307UnitModel
    {
        /// <summary>
        /// Drehschalter 2 Durchlaufrichtung
        /// </summary>
        [ABCRPropertyAttributeCommunication("DDUR{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDUR_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Durchlaufrichtung")]
        public virtual int DDUR_2 { get { return _DDUR_2; } set {  _DDUR_2 = value; } }

        /// <summary>
        /// Drehschalter 1 Durchlaufrichtung
        /// </summary>
        [ABCRPropertyAttributeCommunication("DDUR{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DDUR_1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Durchlaufrichtung")]
        public virtual int DDUR_1 { get { return _DDUR_1; } set {  _DDUR_1 = value; } }

        /// <summary>
        /// Drehschalter 1 Anzahl Minima
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAGI{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGI_1", "32", DefValueNotReadFromDevice="0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Anzahl Minima")]
        public virtual int DAGI_1 { get { return _DAGI_1; } set {  _DAGI_1 = value; } }

        /// <summary>
        /// Drehschalter 2 Anzahl Minima
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAGI{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAGI_2", "32", DefValueNotReadFromDevice="0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Anzahl Minima")]
        public virtual int DAGI_2 { get { return _DAGI_2; } set {  _DAGI_2 = value; } }

        /// <summary>
        /// Drehschalter Element 2 Bewertung Ein / Aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("DBEW{0} {1},2", Order = 246, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEW_2", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter Element 2 Bewertung Ein / Aus")]
        public virtual bool DBEW_2 { get { return _DBEW_2; } set {  _DBEW_2 = value; } }

        /// <summary>
        /// Drehschalter Element 1 Bewertung Ein / Aus
        /// </summary>
        [ABCRPropertyAttributeCommunication("DBEW{0} {1},1", Order = 246, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DBEW_1", "False")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.None)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter Element 1 Bewertung Ein / Aus")]
        public virtual bool DBEW_1 { get { return _DBEW_1; } set {  _DBEW_1 = value; } }

        /// <summary>
        /// Drehschalter Element 2 Kurvenabschnitt
        /// </summary>
        [ABCRPropertyAttributeCommunication("DKAB{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DKAB_2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter Element 2 Kurvenabschnitt")]
        public virtual int DKAB_2 { get { return _DKAB_2; } set {  _DKAB_2 = value; } }

        /// <summary>
        /// Drehschalter 1 Hysterese
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYHY{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYHY_1", "0.00001", DefValueNotReadFromDevice="0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Hysterese")]
        public virtual float DYHY_1 { get { return _DYHY_1; } set {  _DYHY_1 = value; } }

        /// <summary>
        /// Drehschalter 2 Maxima Koordinaten X
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAXK{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANA_2 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAXK_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "", "")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Maxima Koordinaten X")]
        public virtual float[] DAXK_2 { get { return _DAXK_2; } set {  _DAXK_2 = value; } }

        /// <summary>
        /// Drehschalter 2 Minima Koordinaten Y
        /// </summary>
        [ABCRPropertyAttributeCommunication("DIYK{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANI_2 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DIYK_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Minima Koordinaten Y")]
        public virtual float[] DIYK_2 { get { return _DIYK_2; } set {  _DIYK_2 = value; } }

        /// <summary>
        /// Drehschalter 2 Minima Koordinaten X
        /// </summary>
        [ABCRPropertyAttributeCommunication("DIXK{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANI_2 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DIXK_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "", "")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Minima Koordinaten X")]
        public virtual float[] DIXK_2 { get { return _DIXK_2; } set { _DIXK_2 = value; } }

        /// <summary>
        /// Drehschalter 1 Maxima Koordinaten Y
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAYK{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANA_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAYK_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Maxima Koordinaten Y")]
        public virtual float[] DAYK_1 { get { return _DAYK_1; } set {  _DAYK_1 = value; } }

        /// <summary>
        /// Drehschalter 1 Maxima Koordinaten X
        /// </summary>
        [ABCRPropertyAttributeCommunication("DAXK{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANA_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DAXK_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "", "")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Maxima Koordinaten X")]
        public virtual float[] DAXK_1 { get { return _DAXK_1; } set {  _DAXK_1 = value; } }

        /// <summary>
        /// Drehschalter 1 Minima Koordinaten Y
        /// </summary>
        [ABCRPropertyAttributeCommunication("DIYK{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 300, RuleRead = "PI:DANI_1 NOT IN (0)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DIYK_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 Minima Koordinaten Y")]
        public virtual float[] DIYK_1 { get { return _DIYK_1; } set {  _DIYK_1 = value; } }

        /// <summary>
        /// Drehschalter 2 Hysterese
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYHY{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYHY_2", "0.00001", DefValueNotReadFromDevice="0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Hysterese")]
        public virtual float DYHY_2 { get { return _DYHY_2; } set {  _DYHY_2 = value; } }

        /// <summary>
        /// Drehschalter 1 X-Min / Xmax Abstand Minima
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGI{0} {1},1", Order = 250, RuleRead = "PB:DSST_1 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGI_1", "1|2", DefValueNotReadFromDevice="0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_1 IN (1)", "PI:DKAN_1 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 X-Min / Xmax Abstand Minima")]
        public virtual float[] DXGI_1 
        {
            // Builds a new array on every call from the two scalar properties, reading them
            // through their virtual accessors rather than the fields. The array is not stored, so
            // writing into an element of the returned array leaves DXGI_1_Xmin and DXGI_1_Xmax as
            // they were. To change the limits through this property, a caller must assign a whole
            // array back.
            get
            {
                // Element order is fixed with Xmin at index 0 and Xmax at index 1; for example
                // Xmin 1 and Xmax 2 give {1, 2}, which has the same two-part form as the serialize
                // default "1|2" and the not-read-from-device default "0|0".
                return new float[] { DXGI_1_Xmin, DXGI_1_Xmax};
            }
            // Uses only value[0] and value[1], and any further elements are ignored. A null array
            // throws NullReferenceException and an array with fewer than two elements throws
            // IndexOutOfRangeException. The pair is stored as given, so assigning {5, 3} leaves
            // Xmin above Xmax.
            set
            {
                // Writes through the virtual DXGI_1_Xmin property rather than its field, so an
                // override of that property also runs when the pair is set as an array.
                DXGI_1_Xmin = value[0];
                // Runs after Xmin has been written, so with a one-element array Xmin already holds
                // value[0] when reading value[1] throws, and Xmax keeps its old value.
                DXGI_1_Xmax = value[1];
            }
        }
        /// <summary>
        /// Drehschalter 1 X-Min Abstand Minima
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 X-Min Abstand Minima")]
        public virtual float DXGI_1_Xmin { get { return _DXGI_1_Xmin; } set {  _DXGI_1_Xmin = value; } }

        /// <summary>
        /// Drehschalter 1 X-Max Abstand Minima
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 1 X-Max Abstand Minima")]
        public virtual float DXGI_1_Xmax { get { return _DXGI_1_Xmax; } set {  _DXGI_1_Xmax = value; } }

        /// <summary>
        /// Drehschalter 2 Y-Min / Ymax Grenzen Minima
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGI{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGI_2", "0|1", DefValueNotReadFromDevice = "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Min / Ymax Grenzen Minima")]
        public virtual float[] DYGI_2
        {
            // Same packing as DXGI_1, but over the Y limits of element 2: a new array is built on
            // every call from DYGI_2_Ymin and DYGI_2_Ymax. Changes made to an element of the
            // returned array are lost, and only assigning an array to the property updates the two
            // limits.
            get
            {
                // Ymin goes to index 0 and Ymax to index 1; with Ymin 0 and Ymax 1 the result is
                // {0, 1}, the same pair as the serialize default "0|1".
                return new float[] { DYGI_2_Ymin, DYGI_2_Ymax };
            }
            // Reads exactly the first two elements and ignores the rest; null throws
            // NullReferenceException and an array shorter than two throws
            // IndexOutOfRangeException. The values are taken as given, with no ordering enforced
            // between the lower and upper limit.
            set
            {
                // Assigns through the virtual DYGI_2_Ymin property so any override of it takes
                // part, and this write happens before value[1] is read.
                DYGI_2_Ymin = value[0];
                // If the array has only one element, Ymin has already been updated when this index
                // throws, so the pair is left half-changed.
                DYGI_2_Ymax = value[1];
            }
        }

        /// <summary>
        /// Drehschalter 2 Y-Min Grenze Minima
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Min Grenze Minima")]
        public virtual float DYGI_2_Ymin { get { return _DYGI_2_Ymin; } set {  _DYGI_2_Ymin = value; } }

        /// <summary>
        /// Drehschalter 2 Y-Max Grenze Minima
        /// </summary>
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Y-Max Grenze Minima")]
        public virtual float DYGI_2_Ymax { get { return _DYGI_2_Ymax; } set {  _DYGI_2_Ymax = value; } }

        /// <summary>
        /// Drehschalter 2 Delta Y Grenze Maxima
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDA{0} {1},2", Order = 250, RuleRead = "PB:DSST_2 IN (True)")]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDA_2", "0.5", DefValueNotReadFromDevice="0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Curve)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Secondary, "PI:DKAN_2 IN (1)", "PI:DKAN_2 IN (2)")]
        [Category("ROTARY_SWITCH")]
        [Description("Drehschalter 2 Delta Y Grenze Maxima")]
        public virtual float DYDA_2 { get { return _DYDA_2; } set {  _DYDA_2 = value; } }
    }
}
