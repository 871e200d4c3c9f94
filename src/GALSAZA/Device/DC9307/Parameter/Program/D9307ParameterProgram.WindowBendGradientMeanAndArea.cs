/*
 * Declares on/off switches for per-window evaluations of a device parameter program: bend point
 * (FKNF, windows 1 to 10), gradient (FGRF, windows 1 to 10), mean value (FMIF, windows 1 to 10)
 * and area under the curve (FFLF, windows 1 and 2). Each property pairs a communication format
 * string with a serialize key in the "WINDOW" section and a "False" default. Category and
 * Description feed a property grid. Every accessor only reads or writes its own backing field, so
 * the attributes carry everything that links a switch to the device command and the stored file.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program {
    using MeldaTra.Parameters.Data;
    using MeldaTra.Reflection.Attribute.Propertys;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Reflection.Contracts;
    using System.ComponentModel;

    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported {
        #region ParameterProgramAttributes
        /// <summary>
        /// The communication format keeps the {0} and {1} placeholders for the caller to fill and
        /// hard-codes the window index after the comma. So FKNF_01 ends in ",1" and FKNF_10 in
        /// ",10". The serialize key repeats the property name, so renaming the property alone
        /// leaves stored files and the key out of step. Every switch here shares Order 238.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},1", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_01", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 01 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_01 {
            // Returns the stored flag as is; nothing here checks whether the window itself is
            // defined.
            get { return fknf01Enabled; }
            // Stores the flag with no validation and no change notification. Any side effect of
            // toggling must come from an override, since the property is virtual.
            set { fknf01Enabled = value; }
        }

        /// <summary>
        /// Same pattern as window 1. Only the index after the comma and the serialize key change,
        /// so window 2 maps to "FKNF{0} {1},2" and key "FKNF_02".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},2", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_02", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 02 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_02 {
            get { return fknf02Enabled; }
            set { fknf02Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},3", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_03", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 03 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_03 {
            get { return fknf03Enabled; }
            set { fknf03Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},4", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_04", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 04 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_04 {
            get { return fknf04Enabled; }
            set { fknf04Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},5", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_05", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 05 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_05 {
            // Reads the window 5 bend-point flag; each window index has its own field, so windows
            // never share state.
            get { return fknf05Enabled; }
            set { fknf05Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},6", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_06", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 06 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_06 {
            get { return fknf06Enabled; }
            set { fknf06Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},7", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_07", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 07 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_07 {
            get { return fknf07Enabled; }
            set { fknf07Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},8", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_08", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 08 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_08 {
            get { return fknf08Enabled; }
            set { fknf08Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FKNF{0} {1},9", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_09", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 09 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_09 {
            get { return fknf09Enabled; }
            set { fknf09Enabled = value; }
        }

        /// <summary>
        /// Window 10 is the last bend-point switch. Its two-digit index sits in the format string
        /// as text, so ",10" is emitted without padding, while the serialize key pads to "FKNF_10".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FKNF{0} {1},10", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FKNF_10", "False")]
        [Category("WINDOW")]
        [Description("25.17 FKNF 10 Knickpunkt innerhalb eines Rechteckfenster bestimmen“ ein / aus")]
        public virtual bool FKNF_10 {
            // Plain read of the window 10 bend-point flag.
            get { return fknf10Enabled; }
            set { fknf10Enabled = value; }
        }

        /// <summary>
        /// The gradient switches mirror the bend-point set with prefix FGRF. "FGRF{0} {1},1"
        /// targets window 1, stored under key "FGRF_01" with default "False", which is the text
        /// bool.ToString gives for false.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},1", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_01", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 01 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_01 {
            // Returns the window 1 gradient flag unchanged.
            get { return fgrf01Enabled; }
            // Sets the window 1 gradient flag; enabling a gradient does not touch the bend-point
            // or mean flags of the same window.
            set { fgrf01Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},2", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_02", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 02 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_02 {
            get { return fgrf02Enabled; }
            set { fgrf02Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},3", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_03", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 03 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_03 {
            get { return fgrf03Enabled; }
            set { fgrf03Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},4", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_04", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 04 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_04 {
            get { return fgrf04Enabled; }
            set { fgrf04Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},5", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_05", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 05 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_05 {
            get { return fgrf05Enabled; }
            set { fgrf05Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},6", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_06", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 06 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_06 {
            get { return fgrf06Enabled; }
            set { fgrf06Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},7", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_07", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 07 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_07 {
            get { return fgrf07Enabled; }
            set { fgrf07Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},8", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_08", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 08 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_08 {
            get { return fgrf08Enabled; }
            set { fgrf08Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FGRF{0} {1},9", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_09", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 09 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_09 {
            get { return fgrf09Enabled; }
            set { fgrf09Enabled = value; }
        }

        /// <summary>
        /// Last gradient switch: the index after the comma is 10 and the key is "FGRF_10", matching
        /// the pattern of the nine before it.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRF{0} {1},10", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRF_10", "False")]
        [Category("WINDOW")]
        [Description("25.18 FGRF 10 Gradient innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FGRF_10 {
            // Plain read of the window 10 gradient flag.
            get { return fgrf10Enabled; }
            set { fgrf10Enabled = value; }
        }

        /// <summary>
        /// The mean-value switches follow the same layout with prefix FMIF, one per window from 1
        /// to 10. Window 1 maps to "FMIF{0} {1},1" and key "FMIF_01".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},1", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_01", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 01 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_01 {
            // Returns the window 1 mean flag with no side effects.
            get { return fmif01Enabled; }
            // Writes the window 1 mean flag with no validation.
            set { fmif01Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},2", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_02", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 02 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_02 {
            get { return fmif02Enabled; }
            set { fmif02Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},3", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_03", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 03 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_03 {
            get { return fmif03Enabled; }
            set { fmif03Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},4", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_04", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 04 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_04 {
            get { return fmif04Enabled; }
            set { fmif04Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},5", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_05", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 05 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_05 {
            get { return fmif05Enabled; }
            set { fmif05Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},6", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_06", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 06 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_06 {
            get { return fmif06Enabled; }
            set { fmif06Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},7", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_07", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 07 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_07 {
            get { return fmif07Enabled; }
            set { fmif07Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},8", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_08", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 08 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_08 {
            get { return fmif08Enabled; }
            set { fmif08Enabled = value; }
        }

        [ABCRPropertyAttributeCommunication("FMIF{0} {1},9", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_09", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 09 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_09 {
            get { return fmif09Enabled; }
            set { fmif09Enabled = value; }
        }

        /// <summary>
        /// Window 10 closes the mean-value set, with format suffix ",10" and key "FMIF_10".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIF{0} {1},10", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIF_10", "False")]
        [Category("WINDOW")]
        [Description("25.19 FMIF 10 Mittelwert innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FMIF_10 {
            get { return fmif10Enabled; }
            // Stores the window 10 mean flag; the setter does nothing else.
            set { fmif10Enabled = value; }
        }

        /// <summary>
        /// The area-under-curve switches use prefix FFLF and, unlike the other three groups, are
        /// declared here for windows 1 and 2 only. Window 1 maps to "FFLF{0} {1},1" and key
        /// "FFLF_01".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},1", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_01", "False")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 01 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_01 {
            // Returns the window 1 area flag unchanged.
            get { return fflf01Enabled; }
            // Sets the window 1 area flag; the value is sent or saved only through the
            // attribute-driven paths, not from here.
            set { fflf01Enabled = value; }
        }

        /// <summary>
        /// Window 2 area switch, format suffix ",2" and key "FFLF_02". A further window would need
        /// a new property with its own attributes and backing field.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FFLF{0} {1},2", Order = 238)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FFLF_02", "False")]
        [Category("WINDOW")]
        [Description("25.20 FFLF 02 Fläche unter Kurve innerhalb eines Rechteckfensters bestimmen ein / aus")]
        public virtual bool FFLF_02 {
            get { return fflf02Enabled; }
            // Stores the window 2 area flag without validation or notification.
            set { fflf02Enabled = value; }
        }
        #endregion ParameterProgramAttributes
    }
}
