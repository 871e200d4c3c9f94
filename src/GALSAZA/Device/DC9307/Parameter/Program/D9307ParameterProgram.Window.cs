/*
 * Declares window-related program parameters as virtual properties of a partial class. Under
 * TRAPEZE there are on/off flags, first-pass flags and integer channel selections for two trapeze
 * slots. Under WINDOW there are on/off flags for ten rectangle windows and boundary arrays for
 * rectangle windows 1 to 3. Each exchanged parameter carries a communication attribute: its format
 * string leaves {0} and {1} open and ends in a fixed slot index, and a serialize attribute gives
 * the group, key and default text. A boundary array stores nothing itself; its accessors map onto
 * four scalar float properties that hold the state. Every getter is excluded from PostSharp
 * logging.
 */
using System.ComponentModel;

using MeldaTra.Communication.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

using PostSharp.Patterns.Diagnostics;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    partial class D9307ParameterProgram
    {
        /// <summary>
        /// The fixed ",1" after the two placeholders selects the first slot, and TXDU_2 differs
        /// only in ",2". Order 260 is shared by every first-pass and channel setting, above the 255
        /// of the TYST switches.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXDU{0} {1},1", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXDU_1", "False")]
        [Category("TRAPEZE")]
        [Description("27.6 TXDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
        public virtual bool TXDU_1
        {
            // Only the getter carries the logging exclusion, so the setter stays under whatever
            // Log aspect applies to the class; the same split holds for every bool flag here.
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Same pattern as TXDU_1 with the TYDU command, slot 1, and the default text "False".
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYDU{0} {1},1", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYDU_1", "False")]
        [Category("TRAPEZE")]
        [Description("27.6 TYDU 1 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
        public virtual bool TYDU_1
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// In this file the slot-2 entries follow the slot-1 entries, not TXDU_1. Since all of them
        /// share Order 260, their position in the file does not change that value.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYDU{0} {1},2", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYDU_2", "False")]
        [Category("TRAPEZE")]
        [Description("27.6 TYDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
        public virtual bool TYDU_2
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// The key "TXDU_2" and the ",2" suffix must stay in step with each other, as they do for
        /// every indexed property here.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXDU{0} {1},2", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXDU_2", "False")]
        [Category("TRAPEZE")]
        [Description("27.6 TXDU 2 Nur erster Durchlauf bewerten für ein Trapezfenster X")]
        public virtual bool TXDU_2
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// The attribute holds two defaults, "1" as the serialized default and "0" as
        /// DefValueNotReadFromDevice. The same pair recurs on all four channel properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYKN{0} {1},2", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYKN_2", "1", DefValueNotReadFromDevice = "0")]
        [Category("TRAPEZE")]
        [Description("27.7 TYKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
        public virtual int TYKN_2
        {
            // Unlike the bool flags, the channel properties exclude both accessors from logging.
            [Log(AttributeExclude = true)]
            get;
            [Log(AttributeExclude = true)]
            set;
        }

        /// <summary>
        /// Slot-1 counterpart of TYKN_2, with the same two defaults and Order 260.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYKN{0} {1},1", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYKN_1", "1", DefValueNotReadFromDevice = "0")]
        [Category("TRAPEZE")]
        [Description("27.7 TYKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
        public virtual int TYKN_1
        {
            [Log(AttributeExclude = true)]
            get;
            [Log(AttributeExclude = true)]
            set;
        }

        /// <summary>
        /// The X-side channel property uses the TXKN command, with the same defaults as the TYKN
        /// pair.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXKN{0} {1},1", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXKN_1", "1", DefValueNotReadFromDevice = "0")]
        [Category("TRAPEZE")]
        [Description("27.7 TXKN 1 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
        public virtual int TXKN_1
        {
            [Log(AttributeExclude = true)]
            get;
            [Log(AttributeExclude = true)]
            set;
        }

        /// <summary>
        /// Slot-2 X-side channel, differing from TXKN_1 only in ",2" and its key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TXKN{0} {1},2", Order = 260)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TXKN_2", "1", DefValueNotReadFromDevice = "0")]
        [Category("TRAPEZE")]
        [Description("27.7 TXKN 2 Y-Kanal bei dem ein Trapezfenster X bewertet wird")]
        public virtual int TXKN_2
        {
            [Log(AttributeExclude = true)]
            get;
            [Log(AttributeExclude = true)]
            set;
        }

        /// <summary>
        /// Order 255 sets the TYST switches below the first-pass and channel settings, which use
        /// 260.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYST{0} {1},1", Order = 255)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYST_1", "False")]
        [Category("TRAPEZE")]
        [Description("28.1 TYST 1 Trapezfenster Y ein- / ausschalten")]
        public virtual bool TYST_1
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Second trapeze Y switch, differing from TYST_1 only in ",2" and its key.
        /// </summary>
        [ABCRPropertyAttributeCommunication("TYST{0} {1},2", Order = 255)]
        [ABCRPropertyAttributeSerialize("TRAPEZE", "TYST_2", "False")]
        [Category("TRAPEZE")]
        [Description("28.1 TYST 2 Trapezfenster Y ein- / ausschalten")]
        public virtual bool TYST_2
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Order 235 is the lowest value in this file. The ten FEST switches share it and differ
        /// only in the slot suffix (",1" to ",10") and the two-digit key ("FEST_01" to "FEST_10").
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},1", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_01", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 01 Rechteckfenster ein- / ausschalten,")]
        public virtual bool FEST_01
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},2", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_02", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 02 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_02
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},3", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_03", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 03 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_03
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},4", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_04", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 04 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_04
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// The middle switch follows the same pattern: the command suffix is ",5", unpadded, while
        /// the key is padded to "FEST_05".
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},5", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_05", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 05 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_05
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},6", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_06", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 06 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_06
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},7", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_07", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 07 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_07
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},8", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_08", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 08 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_08
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [ABCRPropertyAttributeCommunication("FEST{0} {1},9", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_09", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 09 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_09
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// The tenth slot is the only one where the command suffix ",10" and the key digits "10"
        /// have the same width.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEST{0} {1},10", Order = 235)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEST_10", "False")]
        [Category("WINDOW")]
        [Description("25.01 FEST 10 Rechteckfenster ein- / ausschalten")]
        public virtual bool FEST_10
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Order 240 places the boundary arrays between the FEST switches (235) and the TYST
        /// switches (255). The default "0|0|0|0" holds four pipe-separated values, one for each
        /// element the getter returns.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_01", "0|0|0|0")]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 01 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_01
        {
            [Log(AttributeExclude = true)]
            get
            {
                // A fresh array is built on each read, in the order Xmin, Xmax, Ymin, Ymax.
                // Writing into the returned array changes no scalar property, so a change takes
                // effect only when a whole array is assigned back.
                return new float[] { FGRZ_01_Xmin, FGRZ_01_Xmax, FGRZ_01_Ymin, FGRZ_01_Ymax };
            }

            [Log(AttributeExclude = true)]
            set
            {
                // The setter needs at least four elements. With a two-element array, Xmin and Xmax
                // are written before value[2] throws IndexOutOfRangeException; a null array throws
                // NullReferenceException; extra elements are ignored. Assigning {1, 5, 2, 8} sets
                // Xmin 1, Xmax 5, Ymin 2 and Ymax 8.
                FGRZ_01_Xmin = value[0];
                FGRZ_01_Xmax = value[1];
                FGRZ_01_Ymin = value[2];
                FGRZ_01_Ymax = value[3];
            }
        }

        /// <summary>
        /// The four scalar properties below hold the state behind FGRZ_01. They carry only Category
        /// and Description, with no communication or serialize attribute.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_01_Xmin
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_01_Xmax
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_01_Ymin
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 1 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_01_Ymax
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Second boundary array, identical to FGRZ_01 apart from ",2", its key, and its own four
        /// scalar properties.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_02", "0|0|0|0")]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 02 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_02
        {
            [Log(AttributeExclude = true)]
            get
            {
                // The element order must match the setter's index mapping below, or a read
                // followed by a write would swap boundaries.
                return new float[] { FGRZ_02_Xmin, FGRZ_02_Xmax, FGRZ_02_Ymin, FGRZ_02_Ymax };
            }

            [Log(AttributeExclude = true)]
            set
            {
                // Same four-element rule as FGRZ_01: partial writes happen before an index
                // exception on a short array.
                FGRZ_02_Xmin = value[0];
                FGRZ_02_Xmax = value[1];
                FGRZ_02_Ymin = value[2];
                FGRZ_02_Ymax = value[3];
            }
        }

        /// <summary>
        /// Backing state for FGRZ_02, reachable directly as well as through the array.
        /// </summary>
        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_02_Xmin
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_02_Xmax
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_02_Ymin
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        [Category("WINDOW")]
        [Description("FGRZ 2 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_02_Ymax
        {
            [Log(AttributeExclude = true)]
            get;
            set;
        }

        /// <summary>
        /// Third and last boundary array in this file. FEST has ten switches, but FGRZ properties
        /// exist here only for slots 1 to 3.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_03", "0|0|0|0")]
        [Category("WINDOW")]
        [Description("25.02 FGRZ 03 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_03
        {
            [Log(AttributeExclude = true)]
            get
            {
                // Returns a new array each call, so two reads give distinct arrays with equal
                // contents.
                return new float[] { FGRZ_03_Xmin, FGRZ_03_Xmax, FGRZ_03_Ymin, FGRZ_03_Ymax };
            }

            [Log(AttributeExclude = true)]
            set
            {
                // The components are assigned in index order. A failing assignment at value[2]
                // leaves Xmin and Xmax already updated.
                FGRZ_03_Xmin = value[0];
                FGRZ_03_Xmax = value[1];
                FGRZ_03_Ymin = value[2];
                FGRZ_03_Ymax = value[3];
            }
        }
    }
}
