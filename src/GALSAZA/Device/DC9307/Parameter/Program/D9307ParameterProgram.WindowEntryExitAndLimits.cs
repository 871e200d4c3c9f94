/*
 * Holds the entry-side and exit-side flags of rectangular windows 1 to 4 and the X/Y limits of
 * windows 9 and 10 as properties of the device parameter program. Each flag or limit lives in its
 * own backing field and is reached through a plain virtual property. For windows 1 to 3 and for
 * the limits of window 10, an array property gathers those single properties in a fixed order, and
 * the communication and serialization attributes sit on that array property. Reading an array
 * builds a new array from the single properties. Writing one copies it element by element back
 * through the same properties, so the fields change only through the per-field setters.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region 25.03 FEAU 01 Ein-/Austrittsseiten der Rechteckfenste (EL|ER|EU|EO|AL|AR|AU|AO)

        /// <summary>
        /// The trailing ",1" in the communication format and the key "FEAU_01" tie this array to
        /// window 1. The serialize default lists eight "False" values separated by "|", one for
        /// each slot of the array, in the same order as the getter. All FEAU and FGRZ arrays in
        /// this file share Order = 240.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_01", "False|False|False|False|False|False|False|False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"25.03 FEAU 01 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_01 {
            // Returns a new array on every read, in the order entry left, right, bottom, top, then
            // exit left, right, bottom, top. Changing an element of the returned array does not
            // change the object; the caller must assign the array back through the setter. Because
            // the getter reads the virtual properties and not the fields, an override of a single
            // flag also shows up here.
            get => new[] {
                FEAU_01_EL, FEAU_01_ER, FEAU_01_EU, FEAU_01_EO, 
                FEAU_01_AL, FEAU_01_AR, FEAU_01_AU, FEAU_01_AO,
            };
            // Maps the array back by position: index 0 to 3 are the entry sides and index 4 to 7
            // are the exit sides, in the getter's order. For example, { true, false, false, false,
            // false, true, false, false } sets only FEAU_01_EL and FEAU_01_AR to true. A null
            // array throws before any flag changes. An array shorter than eight throws
            // IndexOutOfRangeException only after the earlier flags have been written, so the
            // object is left partly updated. Elements after index 7 are ignored.
            set {
                FEAU_01_EL = value[0];
                FEAU_01_ER = value[1];
                FEAU_01_EU = value[2];
                FEAU_01_EO = value[3];
                FEAU_01_AL = value[4];
                FEAU_01_AR = value[5];
                FEAU_01_AU = value[6];
                FEAU_01_AO = value[7];
            }
        }

        /// <summary>
        /// The single flags are plain pass-throughs to their fields and do no checks. The array
        /// property reads and writes them, so any logic added here also runs on every array read or
        /// write.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_01_EL {
            get => feau01EntryLeft;
            set => feau01EntryLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_01_ER {
            get => feau01EntryRight;
            set => feau01EntryRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_01_EU {
            get => feau01EntryBottom;
            set => feau01EntryBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_01_EO {
            get => feau01EntryTop;
            set => feau01EntryTop = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_01_AL {
            get => feau01ExitLeft;
            set => feau01ExitLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_01_AR {
            get => feau01ExitRight;
            set => feau01ExitRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_01_AU {
            get => feau01ExitBottom;
            set => feau01ExitBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 1 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_01_AO {
            get => feau01ExitTop;
            set => feau01ExitTop = value;
        }

        #endregion
        #region 25.03 FEAU 02 Ein-/Austrittsseiten der Rechteckfenste (EL|ER|EU|EO|AL|AR|AU|AO)

        /// <summary>
        /// Same layout as window 1, with ",2" in the communication format and "FEAU_02" as the
        /// serialize key. Only these values and the backing fields differ between the blocks, so a
        /// change to the slot order must be made in the getter, the setter and the eight-value
        /// default of every block together.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_02", "False|False|False|False|False|False|False|False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"25.03 FEAU 02 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_02 {
            // Builds a new eight-element array for window 2 from its single flag properties, so it
            // always reflects the current values, including any overrides.
            get => new[] {
                FEAU_02_EL, FEAU_02_ER, FEAU_02_EU, FEAU_02_EO,
                FEAU_02_AL, FEAU_02_AR, FEAU_02_AU, FEAU_02_AO,
            };
            // Writes window 2 by index in the same entry-then-exit order as its getter. A short
            // array leaves the object partly updated and a null array throws, as with window 1.
            set {
                FEAU_02_EL = value[0];
                FEAU_02_ER = value[1];
                FEAU_02_EU = value[2];
                FEAU_02_EO = value[3];
                FEAU_02_AL = value[4];
                FEAU_02_AR = value[5];
                FEAU_02_AU = value[6];
                FEAU_02_AO = value[7];
            }
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_02_EL {
            get => feau02EntryLeft;
            set => feau02EntryLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_02_ER {
            get => feau02EntryRight;
            set => feau02EntryRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_02_EU {
            get => feau02EntryBottom;
            set => feau02EntryBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_02_EO {
            get => feau02EntryTop;
            set => feau02EntryTop = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_02_AL {
            get => feau02ExitLeft;
            set => feau02ExitLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_02_AR {
            get => feau02ExitRight;
            set => feau02ExitRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_02_AU {
            get => feau02ExitBottom;
            set => feau02ExitBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 2 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_02_AO {
            get => feau02ExitTop;
            set => feau02ExitTop = value;
        }

        #endregion
        #region 25.03 FEAU 03 Ein-/Austrittsseiten der Rechteckfenste (EL|ER|EU|EO|AL|AR|AU|AO)

        /// <summary>
        /// Window 3 block, tagged ",3" and "FEAU_03". The default again has exactly eight entries,
        /// matching the indexes 0 to 7 that the setter reads.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_03", "False|False|False|False|False|False|False|False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"25.03 FEAU 03 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_03 {
            // New array on each read, in the same eight-slot order as windows 1 and 2.
            get => new[] {
                FEAU_03_EL, FEAU_03_ER, FEAU_03_EU, FEAU_03_EO,
                FEAU_03_AL, FEAU_03_AR, FEAU_03_AU, FEAU_03_AO,
            };
            // Index-based copy into the window 3 flags. The assignment order here does not matter
            // unless a derived class overrides one flag setter to read another flag.
            set {
                FEAU_03_EL = value[0];
                FEAU_03_ER = value[1];
                FEAU_03_EU = value[2];
                FEAU_03_EO = value[3];
                FEAU_03_AL = value[4];
                FEAU_03_AR = value[5];
                FEAU_03_AU = value[6];
                FEAU_03_AO = value[7];
            }
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_03_EL {
            get => feau03EntryLeft;
            set => feau03EntryLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_03_ER {
            get => feau03EntryRight;
            set => feau03EntryRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_03_EU {
            get => feau03EntryBottom;
            set => feau03EntryBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Eintritt Oben")]
        public virtual bool FEAU_03_EO {
            get => feau03EntryTop;
            set => feau03EntryTop = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Austritt Links")]
        public virtual bool FEAU_03_AL {
            get => feau03ExitLeft;
            set => feau03ExitLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Austritt Rechts")]
        public virtual bool FEAU_03_AR {
            get => feau03ExitRight;
            set => feau03ExitRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Austritt Unten")]
        public virtual bool FEAU_03_AU {
            get => feau03ExitBottom;
            set => feau03ExitBottom = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 3 Ein-/Austritte; Austritt Oben")]
        public virtual bool FEAU_03_AO {
            get => feau03ExitTop;
            set => feau03ExitTop = value;
        }

        #endregion
        #region 25.03 FEAU 04 Ein-/Austrittsseiten der Rechteckfenste (EL|ER|EU|EO|AL|AR|AU|AO)

        /// <summary>
        /// Window 4 block, tagged ",4" and "FEAU_04", with the same eight-slot array and default
        /// string.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FEAU{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FEAU_04", "False|False|False|False|False|False|False|False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"25.03 FEAU 04 Ein-/Austrittsseiten der Rechteckfenste")]
        public virtual bool[] FEAU_04 {
            // Reads FEAU_04_AL, FEAU_04_AR, FEAU_04_AU and FEAU_04_AO alongside the entry flags,
            // so those members must exist on the class for this getter to compile.
            get => new[] {
                FEAU_04_EL, FEAU_04_ER, FEAU_04_EU, FEAU_04_EO,
                FEAU_04_AL, FEAU_04_AR, FEAU_04_AU, FEAU_04_AO,
            };
            // Positions 4 to 7 go to the window 4 exit flags, as in the other windows.
            set {
                FEAU_04_EL = value[0];
                FEAU_04_ER = value[1];
                FEAU_04_EU = value[2];
                FEAU_04_EO = value[3];
                FEAU_04_AL = value[4];
                FEAU_04_AR = value[5];
                FEAU_04_AU = value[6];
                FEAU_04_AO = value[7];
            }
        }

        /// <summary>
        /// The window 4 entry flags below follow the same pass-through pattern as windows 1 to 3.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 4 Ein-/Austritte; Eintritt Links")]
        public virtual bool FEAU_04_EL {
            get => feau04EntryLeft;
            set => feau04EntryLeft = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 4 Ein-/Austritte; Eintritt Rechts")]
        public virtual bool FEAU_04_ER {
            get => feau04EntryRight;
            set => feau04EntryRight = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FEAU Fenster 4 Ein-/Austritte; Eintritt Unten")]
        public virtual bool FEAU_04_EU {
            get => feau04EntryBottom;
            set => feau04EntryBottom = value;
        }

        #endregion

        /// <summary>
        /// The window 9 limits are stored as floats with no check that a maximum is at least its
        /// minimum. A value of Xmax below Xmin is stored unchanged.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 9 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_09_Xmax {
            get => fgrz09XmaxValue;
            set => fgrz09XmaxValue = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 9 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_09_Ymin {
            get => fgrz09YminValue;
            set => fgrz09YminValue = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 9 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_09_Ymax {
            get => fgrz09YmaxValue;
            set => fgrz09YmaxValue = value;
        }

        /// <summary>
        /// The window 10 limits are the four properties that the FGRZ_10 array gathers. Each can
        /// also be set on its own, which updates what the next FGRZ_10 read returns.
        /// </summary>
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 10 Fenstergrenzen; Xmin")]
        public virtual float FGRZ_10_Xmin {
            get => fgrz10XminValue;
            set => fgrz10XminValue = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 10 Fenstergrenzen; Xmax")]
        public virtual float FGRZ_10_Xmax {
            get => fgrz10XmaxValue;
            set => fgrz10XmaxValue = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 10 Fenstergrenzen; Ymin")]
        public virtual float FGRZ_10_Ymin {
            get => fgrz10YminValue;
            set => fgrz10YminValue = value;
        }

        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"FGRZ 10 Fenstergrenzen; Ymax")]
        public virtual float FGRZ_10_Ymax {
            get => fgrz10YmaxValue;
            set => fgrz10YmaxValue = value;
        }

        /// <summary>
        /// The trailing ",10" in the communication format and the key "FGRZ_10" tie this array to
        /// window 10. The serialize default "0|0|0|0" has four values, one for each limit in the
        /// getter's order.
        /// </summary>
        [ABCRPropertyAttributeCommunication("FGRZ{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FGRZ_10", "0|0|0|0")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description(@"25.02 FGRZ 10 Rechteckfenstergrenzen einstellen bzw. abfragen")]
        public virtual float[] FGRZ_10 {
            // Returns a new four-element array in the order Xmin, Xmax, Ymin, Ymax. Editing the
            // returned array does not change the stored limits.
            get => new[] {
                FGRZ_10_Xmin, FGRZ_10_Xmax, FGRZ_10_Ymin, FGRZ_10_Ymax,
            };
            // Copies index 0 to Xmin, 1 to Xmax, 2 to Ymin and 3 to Ymax. For example, { 0, 100,
            // 5, 50 } gives Xmin 0, Xmax 100, Ymin 5 and Ymax 50. A shorter array throws after the
            // earlier limits are already set, and extra elements are ignored.
            set {
                FGRZ_10_Xmin = value[0];
                FGRZ_10_Xmax = value[1];
                FGRZ_10_Ymin = value[2];
                FGRZ_10_Ymax = value[3];
            }
        }
    }
}
