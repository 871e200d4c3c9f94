/*
 * Converts window settings between a composite DC9306WindowSetting value and a set of flat
 * per-window properties. For windows 10, 02, 03 and 04, a composite property does two things. When
 * assigned, it unpacks the setting into its Type, Enabled and P3 to P9 properties. When read, it
 * packs those properties back into a new setting as an eight-field, space-separated Persistable
 * text. Enabled is derived from the window type on assignment and is not part of that text. Each
 * window's Ychannel property reads as 1 and ignores writes, and the WindowResult09 properties only
 * store floats.
 */
namespace GALSAZA.Device.DC9306.Meas
{
    using MeldaTra.Parameters.Contracts;

    public partial class DC9306MeasParameter : CBCPMeasParameterBase
    {               
        #region WindowSetting

        /// <summary>
        /// Komplette Bewertungsfenster Verwaltung
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("Einstellungen Bewertungsfenster 10 (ge / Window1)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "Window10", "0 0 0 0 0 0 0 0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Windows)]
        public virtual GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting WindowSetting10
        {
            // Copies the assigned setting into the flat WindowSetting10 properties field by field.
            // The composite keeps no value of its own, so these flat properties are the only state
            // behind it.
            set
            {
                // Type is copied as given; any value, including zero or negative, is kept
                // unchanged and later written as the first field of the getter's text.
                this.WindowSetting10_Type = value.WindowType;
                // Any window type above zero counts as enabled. For example, WindowType 3 gives
                // true, while 0 or -1 gives false. Enabled is recomputed only here, so a later
                // direct write to WindowSetting10_Enabled can leave it disagreeing with Type.
                this.WindowSetting10_Enabled = (value.WindowType > 0);
                // P3 to P6 are floats and P7 to P9 are ints. They are copied one to one, and the
                // getter writes them back in this same order after Type.
                this.WindowSetting10_P3 = value.P3;
                this.WindowSetting10_P4 = value.P4;
                this.WindowSetting10_P5 = value.P5;
                this.WindowSetting10_P6 = value.P6;
                this.WindowSetting10_P7 = value.P7;
                this.WindowSetting10_P8 = value.P8;
                this.WindowSetting10_P9 = value.P9;
            }
            // Builds a new setting on every read, so changing fields of the returned object does
            // not write back. To change the window, assign a whole setting through the setter.
            get
            {
                GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting config = new GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting();
                // The text holds eight fields separated by single spaces: Type, then P3 to P9.
                // This matches the eight zeros in the serialize default. Floats use the invariant
                // culture, so the decimal mark is always a point. For example, Type 2, P3 1.5, P4
                // 0, P5 10, P6 -3.25, P7 4, P8 0, P9 1 give "2 1.5 0 10 -3.25 4 0 1". Under a
                // German culture, the float would otherwise come out as "1,5". Type and P7 to P9
                // go through string.Format with the current culture.
                config.Persistable = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", this.WindowSetting10_Type, this.WindowSetting10_P3.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting10_P4.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting10_P5.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting10_P6.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting10_P7, this.WindowSetting10_P8, this.WindowSetting10_P9);
                return config;
            }
        }

        /// <summary>
        /// Unlike the other flat properties, this one has a fixed getter and an empty setter.
        /// Assigning any channel number is silently discarded, and the next read still returns 1.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting10_Ychannel
        {
            set 
            { 
            }
            get
            {
                // The constant is the same for every window in this file, so no window can be tied
                // to another y channel through these properties.
                return 1;
            }
        }

        /// <summary>
        /// Holds the window type as copied from the composite setting. It is the first field of the
        /// Persistable text and the only input the composite setter uses for Enabled.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting10_Type { get; set; }

        /// <summary>
        /// Derived flag: the composite setter sets it to true exactly when the type is above zero.
        /// It stays writable on its own, and the composite getter never reads it.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual bool WindowSetting10_Enabled { get; set; }

        /// <summary>
        /// P3 to P6 are written to the text with the invariant culture. Fractions therefore always
        /// appear with a point, and the spaces between fields stay the only separators.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting10_P3 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting10_P4 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting10_P5 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting10_P6 { get; set; }

        /// <summary>
        /// P7 to P9 are ints and form the last three fields of the text, in their default integer
        /// form.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting10_P7 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting10_P8 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting10_P9 { get; set; }

        /// <summary>
        /// Komplette Bewertungsfenster Verwaltung
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("Einstellungen Bewertungsfenster 2 (ge / Window1)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "Window2", "0 0 0 0 0 0 0 0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Windows)]
        public virtual GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting WindowSetting02
        {
            // Same unpacking as window 10, into the WindowSetting02 properties. The assignments do
            // not depend on each other's order, because Enabled is taken from value.WindowType and
            // not from the property set just before it.
            set
            {
                this.WindowSetting02_Type = value.WindowType;
                // A setting with WindowType 0, as the all-zero serialize default gives, leaves
                // this window disabled.
                this.WindowSetting02_Enabled = (value.WindowType > 0);
                this.WindowSetting02_P3 = value.P3;
                this.WindowSetting02_P4 = value.P4;
                this.WindowSetting02_P5 = value.P5;
                this.WindowSetting02_P6 = value.P6;
                this.WindowSetting02_P7 = value.P7;
                this.WindowSetting02_P8 = value.P8;
                this.WindowSetting02_P9 = value.P9;
            }
            // Reads the flat WindowSetting02 properties at call time. A direct write such as
            // WindowSetting02_P5 = 2.5f therefore shows up in the next read as "2.5" in the fourth
            // field.
            get
            {
                GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting config = new GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting();
                config.Persistable = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", this.WindowSetting02_Type, this.WindowSetting02_P3.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting02_P4.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting02_P5.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting02_P6.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting02_P7, this.WindowSetting02_P8, this.WindowSetting02_P9);
                return config;
            }
        }

        /// <summary>
        /// Fixed at 1 like the other windows; writes have no effect.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting02_Ychannel
        {
            set 
            { 
            }
            get
            {
                return 1;
            }
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting02_Type { get; set; }

        /// <summary>
        /// Only the composite setter keeps this flag in step with WindowSetting02_Type; a direct
        /// write to the type does not update it.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual bool WindowSetting02_Enabled { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting02_P3 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting02_P4 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting02_P5 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting02_P6 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting02_P7 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting02_P8 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting02_P9 { get; set; }

        /// <summary>
        /// Komplette Bewertungsfenster Verwaltung
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("Einstellungen Bewertungsfenster 3 (ge / Window1)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "Window3", "0 0 0 0 0 0 0 0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Windows)]
        public virtual GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting WindowSetting03
        {
            // Same field-by-field unpacking for window 3. Neither P7 to P9 nor any other value is
            // range-checked, so whatever the setting holds is stored.
            set
            {
                this.WindowSetting03_Type = value.WindowType;
                // Same rule as the other windows: enabled only for a window type greater than
                // zero.
                this.WindowSetting03_Enabled = (value.WindowType > 0);
                this.WindowSetting03_P3 = value.P3;
                this.WindowSetting03_P4 = value.P4;
                this.WindowSetting03_P5 = value.P5;
                this.WindowSetting03_P6 = value.P6;
                this.WindowSetting03_P7 = value.P7;
                this.WindowSetting03_P8 = value.P8;
                this.WindowSetting03_P9 = value.P9;
            }
            // Same packing as the other windows, built from the WindowSetting03 properties into a
            // new object on each read.
            get
            {
                GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting config = new GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting();
                // Same field order and formatting as window 10. With every property at its default
                // of zero, the text is "0 0 0 0 0 0 0 0", identical to the serialize default.
                config.Persistable = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", this.WindowSetting03_Type, this.WindowSetting03_P3.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting03_P4.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting03_P5.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting03_P6.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting03_P7, this.WindowSetting03_P8, this.WindowSetting03_P9);
                return config;
            }
        }

        /// <summary>
        /// Same fixed y channel of 1 as the other windows.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting03_Ychannel
        {
            set 
            { 
            }
            get
            {
                return 1;
            }
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting03_Type { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual bool WindowSetting03_Enabled { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting03_P3 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting03_P4 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting03_P5 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowSetting03_P6 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting03_P7 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting03_P8 { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting03_P9 { get; set; }

        /// <summary>
        /// Komplette Bewertungsfenster Verwaltung
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("Einstellungen Bewertungsfenster 4 (ge / Window1)")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("WINDOW", "Window4", "0 0 0 0 0 0 0 0")]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Windows)]
        public virtual GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting WindowSetting04
        {
            // Unpacks into WindowSetting04 properties of the same shape as the other windows, with
            // Enabled again derived from WindowType greater than zero.
            set
            {
                this.WindowSetting04_Type = value.WindowType;
                // Enabled uses the same greater-than-zero rule here, so the window is disabled for
                // a type of zero or below.
                this.WindowSetting04_Enabled = (value.WindowType > 0);
                this.WindowSetting04_P3 = value.P3;
                this.WindowSetting04_P4 = value.P4;
                this.WindowSetting04_P5 = value.P5;
                this.WindowSetting04_P6 = value.P6;
                this.WindowSetting04_P7 = value.P7;
                this.WindowSetting04_P8 = value.P8;
                this.WindowSetting04_P9 = value.P9;
            }
            // Packs the WindowSetting04 properties into a fresh setting, as for the other windows.
            get
            {
                GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting config = new GALSAZA.Device.DC9306.Parameter.DataTyps.DC9306WindowSetting();
                // Same eight-field layout. Only P3 to P6 are forced to invariant formatting; Type
                // and P7 to P9 use the current culture through string.Format.
                config.Persistable = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", this.WindowSetting04_Type, this.WindowSetting04_P3.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting04_P4.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting04_P5.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting04_P6.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), this.WindowSetting04_P7, this.WindowSetting04_P8, this.WindowSetting04_P9);
                return config;
            }
        }

        /// <summary>
        /// Constant 1; like the other Ychannel properties, its setter has an empty body.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual int WindowSetting04_Ychannel
        {
            set 
            { 
            }
            get
            {
                return 1;
            }
        }
        #endregion                

        
        #region WindowResult 
        /// <summary>
        /// The WindowResult09 group holds plain floats with no checks or derived values. Nothing in
        /// this file reads or writes them; the composite window properties never touch them.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_EinY { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_AusX { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_AusY { get; set; }

        /// <summary>
        /// The Min and Max X/Y pairs are separate stores. No relation between them, such as Min not
        /// exceeding Max, is enforced here.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_MinX { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_MinY { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_MaxX { get; set; }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_MaxY { get; set; }
        
        /// <summary>
        /// Like the other result values, this is an independent float that is stored as assigned
        /// and returned unchanged.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("")]
        public virtual float WindowResult09_Stg_DiffY { get; set; }
        #endregion
    }
}
