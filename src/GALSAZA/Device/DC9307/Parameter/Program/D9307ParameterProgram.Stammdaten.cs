/*
 * Exposes a device parameter program's master data as properties that read and write fields such
 * as DisplayIndex, Device2, ParameterNames and ReturnPointValue, plus a long set of unit and flag
 * properties. The constructor fills the unit list before any caller sees the object. VersionAsInt
 * uses the attached device when there is one and a fixed version string otherwise. ReturnPoint is
 * computed from ReturnPointValue and has no storage of its own, so code that changes that value
 * should then call UpdateReturnPoint to raise the change notification. Factory hands out a new
 * instance typed as the programs interface.
 */
using System.Xml.Serialization;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

using MeldaTra.Graph.EvalObjects;
using MeldaTra.Graph.EvalObjects.Envelope;

using MeldaTra.Logging;
using System.Runtime.CompilerServices;
using PostSharp.Patterns.Diagnostics;
using PostSharp.Aspects;
using PostSharp.Aspects.Advices;
using MeldaTra.Reflection;
using MeldaTra.Factory;
using GALSAZA.Device.DC9307.Device;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// ProgNo has no storage of its own: reading or writing it reads or writes DisplayIndex, so
        /// a change to either is seen through both.
        /// </summary>
        [ABCRPropertyAttributeSerialize("", "ProgNo", "0", Order = -1)]
        public int ProgNo { get => DisplayIndex; set => DisplayIndex = value; }

        public bool IsActive { get => isActive; set => isActive = value; }

        /// <summary>
        /// Reads true on any instance, and the empty setter discards every assigned value, so
        /// assigning false leaves it reading true.
        /// </summary>
        public bool IsAvailable { get => this != null; set { } }

        /// <summary>
        /// Device is an alias of Device2, and VersionAsInt checks that same value for null.
        /// </summary>
        public CBD9307Device Device { get => Device2; set => Device2 = value; }

        public int VersionAsInt
        {
            get
            {
                // With no device attached, the version comes from a fixed version string parsed by
                // GetNumeric and cast to int. Once a device is set, the program reports that
                // device's version instead.
                if (Device == null)
                    return (int)Core.Utilities.Format.CBCUFormat.GetNumeric("V202101");
                else
                    return Device.VersionAsInt;
            }
        }

        public EBCGEnvelopeReturnPoint ReturnPoint
        {
            get
            {
                // The cast does no range check, so any stored number yields an enum value,
                // including numbers that match no named member.
                return (EBCGEnvelopeReturnPoint)ReturnPointValue;
            }
        }

        public void UpdateReturnPoint()
        {
            // The name string must match the ReturnPoint property exactly, or listeners bound to
            // ReturnPoint are not told that it changed.
            NotifyPropertyChanged("ReturnPoint");
        }

        /// <summary>
        /// The new modifier hides the base class Factory. Each call builds a fresh object through
        /// the constructor below, so the returned program already has its unit list.
        /// </summary>
        public new static IBCPDeviceParameterPrograms Factory()
        {
            return new D9307ParameterProgram();
        }

        #region Stammdaten Tabellenkalkulator

        /// <summary>
        /// Each instance gets its own two edit-channel objects, created at construction so neither
        /// field starts out null.
        /// </summary>
        private CBCGGraphEnvelopeEditChanel _hk1EditChanel = new CBCGGraphEnvelopeEditChanel();
        private CBCGGraphEnvelopeEditChanel _hk2EditChanel = new CBCGGraphEnvelopeEditChanel();

        public bool Y2Active { get => y2Active; set => y2Active = value; }

        /// <summary>
        /// DeviceUnits is an alias of ParameterNames. Setting it replaces the array reference, and
        /// it does not copy the contents.
        /// </summary>
        public string[] DeviceUnits { get => ParameterNames; set => ParameterNames = value; }

        /// <summary>
        /// base() runs before the unit list is assigned, so any ParameterNames value set by the
        /// base constructor is overwritten here.
        /// </summary>
        public D9307ParameterProgram() : base()
        {
            // A new 13-element array is built for every instance, so changing an entry in one
            // program's list does not affect another program. Indices run from 0 ("aaa") to 12
            // ("ms").
            DeviceUnits = new string[] { "aaa", "bbb", "ccc", "mm", "N", "kN", "Nm", "Ncm", "grd", "bar", "V", "s", "ms" };
        }

        /// <summary>
        /// This and each following string property forward directly to a field, with no validation
        /// or change notification, so any string, including null, is stored exactly as given.
        /// </summary>
        public string EinheitX { get => einheitX; set => einheitX = value; }
        public string EinheitY1 { get => einheitY1; set => einheitY1 = value; }
        public string EinheitY2 { get => einheitY2; set => einheitY2 = value; }
        public string KalUnitX { get => kalUnitX; set => kalUnitX = value; }
        public string KalUnitY1 { get => kalUnitY1; set => kalUnitY1 = value; }
        public string KalUnitY2 { get => kalUnitY2; set => kalUnitY2 = value; }

        public string SCHA_1Unit { get => scha1Unit; set => scha1Unit = value; }
        public string SCHA_2Unit { get => scha2Unit; set => scha2Unit = value; }
        public string SCHA_3Unit { get => scha3Unit; set => scha3Unit = value; }
        public string SCHA_4Unit { get => scha4Unit; set => scha4Unit = value; }

        /// <summary>
        /// These four flags map one-to-one onto their fields, matching the four unit strings above
        /// by number.
        /// </summary>
        public bool SCHA_1_ReferenceEnabled { get => scha1ReferenceEnabled; set => scha1ReferenceEnabled = value; }
        public bool SCHA_2_ReferenceEnabled { get => scha2ReferenceEnabled; set => scha2ReferenceEnabled = value; }
        public bool SCHA_3_ReferenceEnabled { get => scha3ReferenceEnabled; set => scha3ReferenceEnabled = value; }
        public bool SCHA_4_ReferenceEnabled { get => scha4ReferenceEnabled; set => scha4ReferenceEnabled = value; }

        public string RotarySwitch1_YUnit { get => rotarySwitch1YUnit; set => rotarySwitch1YUnit = value; }
        public string RotarySwitch2_YUnit { get => rotarySwitch2YUnit; set => rotarySwitch2YUnit = value; }
        public string Envelope1_YUnit { get => envelope1YUnit; set => envelope1YUnit = value; }
        public string Envelope2_YUnit { get => envelope2YUnit; set => envelope2YUnit = value; }
        public string Envelope1_HKGRUnit { get => envelope1HkgrUnit; set => envelope1HkgrUnit = value; }
        public string Envelope2_HKGRUnit { get => envelope2HkgrUnit; set => envelope2HkgrUnit = value; }
        public string Envelope1_HKDEUnit { get => envelope1HkdeUnit; set => envelope1HkdeUnit = value; }
        public string Envelope2_HKDEUnit { get => envelope2HkdeUnit; set => envelope2HkdeUnit = value; }
        public string TrapezWindowX1_YUnit { get => trapezWindowX1YUnit; set => trapezWindowX1YUnit = value; }
        public string TrapezWindowX2_YUnit { get => trapezWindowX2YUnit; set => trapezWindowX2YUnit = value; }
        public string TrapezWindowY1_YUnit { get => trapezWindowY1YUnit; set => trapezWindowY1YUnit = value; }
        public string TrapezWindowY2_YUnit { get => trapezWindowY2YUnit; set => trapezWindowY2YUnit = value; }

        public string Threshold1_YUnit { get => threshold1YUnit; set => threshold1YUnit = value; }
        public string Threshold2_YUnit { get => threshold2YUnit; set => threshold2YUnit = value; }
        public string Threshold3_YUnit { get => threshold3YUnit; set => threshold3YUnit = value; }
        public string Threshold4_YUnit { get => threshold4YUnit; set => threshold4YUnit = value; }
        /// <summary>
        /// Each of the four thresholds has three more unit strings besides its Y unit: A, B and
        /// Bend.
        /// </summary>
        public string Threshold1_UnitA { get => threshold1UnitA; set => threshold1UnitA = value; }
        public string Threshold1_UnitB { get => threshold1UnitB; set => threshold1UnitB = value; }
        public string Threshold1_UnitBend { get => threshold1UnitBend; set => threshold1UnitBend = value; }
        public string Threshold2_UnitA { get => threshold2UnitA; set => threshold2UnitA = value; }
        public string Threshold2_UnitB { get => threshold2UnitB; set => threshold2UnitB = value; }
        public string Threshold2_UnitBend { get => threshold2UnitBend; set => threshold2UnitBend = value; }
        public string Threshold3_UnitA { get => threshold3UnitA; set => threshold3UnitA = value; }
        public string Threshold3_UnitB { get => threshold3UnitB; set => threshold3UnitB = value; }
        public string Threshold3_UnitBend { get => threshold3UnitBend; set => threshold3UnitBend = value; }
        public string Threshold4_UnitA { get => threshold4UnitA; set => threshold4UnitA = value; }
        public string Threshold4_UnitB { get => threshold4UnitB; set => threshold4UnitB = value; }
        public string Threshold4_UnitBend { get => threshold4UnitBend; set => threshold4UnitBend = value; }

        /// <summary>
        /// Ten window Y units follow, numbered 01 to 10.
        /// </summary>
        public string Window01_YUnit { get => window01YUnit; set => window01YUnit = value; }
        public string Window02_YUnit { get => window02YUnit; set => window02YUnit = value; }
        public string Window03_YUnit { get => window03YUnit; set => window03YUnit = value; }
        public string Window04_YUnit { get => window04YUnit; set => window04YUnit = value; }
        public string Window05_YUnit { get => window05YUnit; set => window05YUnit = value; }
        public string Window06_YUnit { get => window06YUnit; set => window06YUnit = value; }
        public string Window07_YUnit { get => window07YUnit; set => window07YUnit = value; }
        public string Window08_YUnit { get => window08YUnit; set => window08YUnit = value; }
        public string Window09_YUnit { get => window09YUnit; set => window09YUnit = value; }
        public string Window10_YUnit { get => window10YUnit; set => window10YUnit = value; }
        /// <summary>
        /// Only windows 01 to 04 have this second unit property, so windows 05 to 10 have their Y
        /// unit alone.
        /// </summary>
        public string Window01_FDSKYUnit { get => window01FdskyUnit; set => window01FdskyUnit = value; }
        public string Window02_FDSKYUnit { get => window02FdskyUnit; set => window02FdskyUnit = value; }
        public string Window03_FDSKYUnit { get => window03FdskyUnit; set => window03FdskyUnit = value; }
        public string Window04_FDSKYUnit { get => window04FdskyUnit; set => window04FdskyUnit = value; }

        #endregion //Stammdaten Tabellenkalkulator
    }


}
