/*
 * Holds the rotary-switch limit, hysteresis and channel settings, plus the sensor-test switches
 * and reference values, as one part of the D9307ParameterProgram class. Each value is a property
 * over a private field, and its attributes attach a communication format string, a serialization
 * category, key and default, a category and a description. Limits that come as min/max pairs
 * appear twice. A two-element float array carries the communication and serialization attributes,
 * while two scalar properties hold the stored values and carry only category and description. The
 * array getters and setters go through the scalar properties, so both views always agree.
 */
using MeldaTra.Parameters.Data;
using System.Windows;
using System.ComponentModel;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {


        /// <summary>
        /// The number after the comma in the format string follows the switch index in the property
        /// name. Here it is ,2 for DYHY_2, and ,1 on DYHY_1 further down. Every rotary-switch
        /// property in this file follows that pattern and shares Order = 250.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYHY{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYHY_2", "0.00001", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Hysterese")]
        public virtual float DYHY_2
        {
            get
            {
                // Plain read of the backing field with no conversion or range handling. It returns
                // whatever the last setter stored, since the setter accepts any float, NaN and
                // infinity included.
                return this.dyhy2Value;
            }
            set
            {
                dyhy2Value = value;
            }
        }
        /// <summary>
        /// Array view of the switch 1 maxima X distances. Its DefValueNotReadFromDevice string has
        /// two pipe-separated zeros, one per array element. DXGA_1_Xmin and DXGA_1_Xmax below have
        /// no communication or serialization attributes of their own.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGA{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGA_1", "1|2", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Min / Xmax Abstand Maxima")]
        public virtual float[] DXGA_1
        {
            get
            {
                // A new array is built on every read, in Xmin, Xmax order. Writing into the
                // returned array leaves the stored values unchanged, and two reads are never the
                // same instance. To change a value, assign a whole array or set a scalar property.
                return new float[] {this.DXGA_1_Xmin,this.DXGA_1_Xmax};
            }
            set
            {
                // value[0] is written before value[1] is read. A null array throws
                // NullReferenceException with nothing changed. A one-element array such as {3f}
                // throws IndexOutOfRangeException after Xmin has already become 3. Elements past
                // index 1 are ignored.
                DXGA_1_Xmin = value[0];
                // Assigning through the virtual DXGA_1_Xmax rather than the field means an
                // override of that property also sees values that arrive as an array.
                DXGA_1_Xmax = value[1];
            }
        }


        /// <summary>
        /// Stored half of the DXGA_1 pair. Setting it directly changes the next DXGA_1 read; Xmin =
        /// 3 with Xmax = 7 makes DXGA_1 yield {3, 7}.
        /// </summary>
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Min Abstand Maxima")]
        public virtual float DXGA_1_Xmin
        {
            get
            {
                return this.dxga1XminValue;
            }
            set
            {
                dxga1XminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Max Abstand Maxima")]
        public virtual float DXGA_1_Xmax
        {
            get
            {
                return this.dxga1XmaxValue;
            }
            set
            {
                dxga1XmaxValue = value;
            }
        }

        /// <summary>
        /// Same two-element layout and failure behaviour as DXGA_1, but for switch 2, marked with
        /// ,2 in its format string.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGA{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGA_2", "1|2", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Min / Xmax Abstand Maxima")]
        public virtual float[] DXGA_2
        {
            get
            {
                return new float[] {this.DXGA_2_Xmin,this.DXGA_2_Xmax};
            }
            set
            {
                DXGA_2_Xmin = value[0];
                DXGA_2_Xmax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Min Abstand Maxima")]
        public virtual float DXGA_2_Xmin
        {
            get
            {
                return this.dxga2XminValue;
            }
            set
            {
                dxga2XminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Max Abstand Maxima")]
        public virtual float DXGA_2_Xmax
        {
            get
            {
                return this.dxga2XmaxValue;
            }
            set
            {
                dxga2XmaxValue = value;
            }
        }

        /// <summary>
        /// Switch 1 minima counterpart of DXGA_1. The array order is Xmin then Xmax, matching
        /// DXGI_1_Xmin and DXGI_1_Xmax.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGI{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGI_1", "1|2", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Min / Xmax Abstand Minima")]
        public virtual float[] DXGI_1
        {
            get
            {
                return new float[] {this.DXGI_1_Xmin,this.DXGI_1_Xmax};
            }
            set
            {
                // As with the other pair setters, a one-element array leaves DXGI_1_Xmin updated
                // and DXGI_1_Xmax unchanged when the exception is thrown.
                DXGI_1_Xmin = value[0];
                DXGI_1_Xmax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Min Abstand Minima")]
        public virtual float DXGI_1_Xmin
        {
            get
            {
                return this.dxgi1XminValue;
            }
            set
            {
                dxgi1XminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 X-Max Abstand Minima")]
        public virtual float DXGI_1_Xmax
        {
            get
            {
                return this.dxgi1XmaxValue;
            }
            set
            {
                dxgi1XmaxValue = value;
            }
        }

        /// <summary>
        /// Switch 2 minima X pair. No ordering between Xmin and Xmax is enforced; both values are
        /// stored exactly as given.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DXGI{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DXGI_2", "1|2", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Min / Xmax Abstand Minima")]
        public virtual float[] DXGI_2
        {
            get
            {
                return new float[] {this.DXGI_2_Xmin,this.DXGI_2_Xmax};
            }
            set
            {
                DXGI_2_Xmin = value[0];
                DXGI_2_Xmax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Min Abstand Minima")]
        public virtual float DXGI_2_Xmin
        {
            get
            {
                return this.dxgi2XminValue;
            }
            set
            {
                dxgi2XminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 X-Max Abstand Minima")]
        public virtual float DXGI_2_Xmax
        {
            get
            {
                return this.dxgi2XmaxValue;
            }
            set
            {
                dxgi2XmaxValue = value;
            }
        }

        /// <summary>
        /// A single float rather than a pair. DYDA and DYDI use the same serialize arguments for
        /// both switches, so switch 1 and switch 2 differ only in key and in the trailing ,1 or ,2.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDA{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDA_1", "0.5", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Delta Y Grenze Maxima")]
        public virtual float DYDA_1
        {
            get
            {
                return this.dyda1Value;
            }
            set
            {
                dyda1Value = value;
            }
        }
        [ABCRPropertyAttributeCommunication("DYDA{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDA_2", "0.5", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Delta Y Grenze Maxima")]
        public virtual float DYDA_2
        {
            get
            {
                return this.dyda2Value;
            }
            set
            {
                dyda2Value = value;
            }
        }
        /// <summary>
        /// Minima counterpart of DYDA_1, with the same attribute arguments apart from the command
        /// prefix, key and description.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYDI{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDI_1", "0.5", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Delta Y Grenze Minima")]
        public virtual float DYDI_1
        {
            get
            {
                return this.dydi1Value;
            }
            set
            {
                dydi1Value = value;
            }
        }
        [ABCRPropertyAttributeCommunication("DYDI{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYDI_2", "0.5", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Delta Y Grenze Minima")]
        public virtual float DYDI_2
        {
            get
            {
                return this.dydi2Value;
            }
            set
            {
                dydi2Value = value;
            }
        }

        /// <summary>
        /// Y limits come as Ymin, Ymax rather than Xmin, Xmax, but the array view behaves like the
        /// X pairs above. Each read returns a new array, and each write stores element 0 then
        /// element 1.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGA{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGA_1", "2|3", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Min / Ymax Grenzen Maxima")]
        public virtual float[] DYGA_1
        {
            get
            {
                return new float[] {this.DYGA_1_Ymin,this.DYGA_1_Ymax};
            }
            set
            {
                // For example, {-1.5f, 4f} stores -1.5 in DYGA_1_Ymin and 4 in DYGA_1_Ymax, and
                // reading DYGA_1 back returns a new {-1.5, 4}.
                DYGA_1_Ymin = value[0];
                DYGA_1_Ymax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Min Grenze Maxima")]
        public virtual float DYGA_1_Ymin
        {
            get
            {
                return this.dyga1YminValue;
            }
            set
            {
                dyga1YminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Max Grenze Maxima")]
        public virtual float DYGA_1_Ymax
        {
            get
            {
                return this.dyga1YmaxValue;
            }
            set
            {
                dyga1YmaxValue = value;
            }
        }

        /// <summary>
        /// Switch 2 maxima Y pair. It uses the same serialize arguments as DYGA_1, so only the key
        /// and the trailing ,2 tell them apart.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGA{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGA_2", "2|3", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Min / Ymax Grenzen Maxima")]
        public virtual float[] DYGA_2
        {
            get
            {
                return new float[] {this.DYGA_2_Ymin,this.DYGA_2_Ymax};
            }
            set
            {
                DYGA_2_Ymin = value[0];
                DYGA_2_Ymax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Min Grenze Maxima")]
        public virtual float DYGA_2_Ymin
        {
            get
            {
                return this.dyga2YminValue;
            }
            set
            {
                dyga2YminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Max Grenze Maxima")]
        public virtual float DYGA_2_Ymax
        {
            get
            {
                return this.dyga2YmaxValue;
            }
            set
            {
                dyga2YmaxValue = value;
            }
        }

        /// <summary>
        /// Minima Y pair for switch 1. Its serialize arguments differ from the DYGA pairs, while
        /// the array handling is identical.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGI{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGI_1", "0|1", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Min / Ymax Grenzen Minima")]
        public virtual float[] DYGI_1
        {
            get
            {
                return new float[] {this.DYGI_1_Ymin,this.DYGI_1_Ymax};
            }
            set
            {
                DYGI_1_Ymin = value[0];
                DYGI_1_Ymax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Min Grenze Minima")]
        public virtual float DYGI_1_Ymin
        {
            get
            {
                return this.dygi1YminValue;
            }
            set
            {
                dygi1YminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Y-Max Grenze Minima")]
        public virtual float DYGI_1_Ymax
        {
            get
            {
                return this.dygi1YmaxValue;
            }
            set
            {
                dygi1YmaxValue = value;
            }
        }

        /// <summary>
        /// Switch 2 minima Y pair. Like the others, the setter needs an array of at least two
        /// elements to update both limits.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYGI{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYGI_2", "0|1", DefValueNotReadFromDevice = "0|0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Min / Ymax Grenzen Minima")]
        public virtual float[] DYGI_2
        {
            get
            {
                return new float[] {this.DYGI_2_Ymin,this.DYGI_2_Ymax};
            }
            set
            {
                DYGI_2_Ymin = value[0];
                DYGI_2_Ymax = value[1];
            }
        }


        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Min Grenze Minima")]
        public virtual float DYGI_2_Ymin
        {
            get
            {
                return this.dygi2YminValue;
            }
            set
            {
                dygi2YminValue = value;
            }
        }
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 2 Y-Max Grenze Minima")]
        public virtual float DYGI_2_Ymax
        {
            get
            {
                return this.dygi2YmaxValue;
            }
            set
            {
                dygi2YmaxValue = value;
            }
        }

        /// <summary>
        /// Switch 1 hysteresis, partner of DYHY_2 at the top of this part. Both share command
        /// prefix, serialize arguments and Order, differing only in index and key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DYHY{0} {1},1", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DYHY_1", "0.00001", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter 1 Hysterese")]
        public virtual float DYHY_1
        {
            get
            {
                return this.dyhy1Value;
            }
            set
            {
                dyhy1Value = value;
            }
        }
        /// <summary>
        /// Integer-typed, unlike the float settings around it. The setter stores any int as given.
        /// </summary>
        [ABCRPropertyAttributeCommunication("DKAN{0} {1},2", Order = 250)]
        [ABCRPropertyAttributeSerialize("ROTARY_SWITCH", "DKAN_2", "1", DefValueNotReadFromDevice = "0")]
        [CategoryAttribute("ROTARY_SWITCH")]
        [DescriptionAttribute("Drehschalter Element 2 Durchlaufkanal Y1 / Y2 für Bewertung")]
        public virtual int DKAN_2
        {
            get
            {
                return this.dkan2Value;
            }
            set
            {
                dkan2Value = value;
            }
        }
        /// <summary>
        /// Sensor-test entries put a space before the trailing channel number and set no Order,
        /// unlike the rotary-switch entries. Channel numbers run 0 for X, 1 for Y1 and 2 for Y2,
        /// the same mapping the STRW reference values use.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 2")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_Y2", "False")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.1 STST  Sensortest Kanal Y2 Ein/Aus")]
        public virtual bool STST_Y2
        {
            get
            {
                return this.ststY2Value;
            }
            set
            {
                ststY2Value = value;
            }
        }
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_Y1", "False")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.1 STST  Sensortest Kanal Y1 Ein/Aus")]
        public virtual bool STST_Y1
        {
            get
            {
                return this.ststY1Value;
            }
            set
            {
                ststY1Value = value;
            }
        }
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_X", "False")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.1 STST  Sensortest Kanal X Ein/Aus")]
        public virtual bool STST_X
        {
            get
            {
                return this.ststXValue;
            }
            set
            {
                ststXValue = value;
            }
        }
        /// <summary>
        /// The three STRW reference values are the only properties in this part marked
        /// IsTeachInRelevant = true. The STST on/off switches beside them are not.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STRW{0} {1},2", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_Y2", "0")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.2 STRW Referenzwert Sensortest Kanal Y2")]
        public virtual float STRW_Y2
        {
            get
            {
                return this.strwY2Value;
            }
            set
            {
                strwY2Value = value;
            }
        }
        [ABCRPropertyAttributeCommunication("STRW{0} {1},1", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_Y1", "0")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.2 STRW Referenzwert Sensortest Kanal Y1")]
        public virtual float STRW_Y1
        {
            get
            {
                return this.strwY1Value;
            }
            set
            {
                strwY1Value = value;
            }
        }
        /// <summary>
        /// Channel X reference at index 0. Like Y1 and Y2, its serialized default is the string 0
        /// and the setter stores any float.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STRW{0} {1},0", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_X", "0")]
        [CategoryAttribute("SENSORTEST")]
        [DescriptionAttribute("34.2 STRW Referenzwert Sensortest Kanal X")]
        public virtual float STRW_X
        {
            get
            {
                return this.strwXValue;
            }
            set
            {
                strwXValue = value;
            }
        }
    }
}
