/*
 * Exposes 32 on/off switches of the device parameter program as public virtual bool properties,
 * split into four regions named FIAF, FAAF, FALF and FILF. Each property passes straight through
 * to its own backing field, with no validation, conversion or change notification, so a read
 * returns exactly the last value written. The meaning lives in the attributes: a communication
 * format string with two placeholders and a fixed trailing index equal to the property's numeric
 * suffix, a serialize entry under group "WINDOW" keyed by the property's own name with "False" as
 * default text, and System.ComponentModel Category and Description. Category "WINDOW" makes a
 * property grid show all of them in one group, and every one carries Order = 240.
 */
using MeldaTra.Parameters.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region 25.13 FIAF

        /// <summary>25.13 FIAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_04", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FIAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_04
        {
            // Returns fiaf04Enabled as stored; nothing is computed or checked, so the value
            // depends only on earlier writes to this property or the field.
            get { return this.fiaf04Enabled; }
            // Any bool is accepted and stored directly; no event is raised, so any code holding a
            // copy of the flag is not told about the change.
            set { this.fiaf04Enabled = value; }
        }

        /// <summary>25.13 FIAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_01", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FIAF 01 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_01
        {
            // Plain read of fiaf01Enabled; the trailing index in this property's format string is
            // 1, matching its suffix.
            get { return this.fiaf01Enabled; }
            // Overwrites fiaf01Enabled without a guard, so setting the same value twice leaves the
            // state unchanged.
            set { this.fiaf01Enabled = value; }
        }

        /// <summary>25.13 FIAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FIAF{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FIAF_02", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FIAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FIAF_02
        {
            // Reads fiaf02Enabled, which is a separate field from those behind FIAF_01 and
            // FIAF_04, so each switch in this region is independent.
            get { return this.fiaf02Enabled; }
            // Stores the new flag directly; since the property is virtual, a derived class can
            // override it and change what a write does.
            set { this.fiaf02Enabled = value; }
        }

        #endregion 25.13 FIAF

        #region 25.14 FAAF

        /// <summary>25.14 FAAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_02", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 02 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_02
        {
            // Reads faaf02Enabled; the FAAF region starts at index 2, and the trailing number in
            // its format string is 2.
            get { return this.faaf02Enabled; }
            // Plain assignment with no range or consistency check against the other FAAF switches.
            set { this.faaf02Enabled = value; }
        }

        /// <summary>25.14 FAAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_03", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 03 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_03
        {
            // Returns faaf03Enabled unchanged; its format string ends in ",3", so the index
            // follows the name suffix.
            get { return this.faaf03Enabled; }
            // Writes faaf03Enabled directly; no other field is touched, so toggling it never
            // affects neighbouring switches.
            set { this.faaf03Enabled = value; }
        }

        /// <summary>25.14 FAAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_04", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 04 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_04
        {
            // Reads faaf04Enabled; FAAF_04 and FIAF_04 both end in index 4 but read different
            // fields, so their values never mix.
            get { return this.faaf04Enabled; }
            // Assigns the incoming bool as is; false and true are the only states, with no null or
            // unset case.
            set { this.faaf04Enabled = value; }
        }

        /// <summary>25.14 FAAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_05", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 05 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_05
        {
            // Pass-through read of faaf05Enabled.
            get { return this.faaf05Enabled; }
            // Stores the flag without notification; code that depends on it has to read the
            // property again to see the change.
            set { this.faaf05Enabled = value; }
        }

        /// <summary>25.14 FAAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_06", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 06 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_06
        {
            // Returns faaf06Enabled; the format string ends in ",6".
            get { return this.faaf06Enabled; }
            // Direct write; repeated writes simply overwrite, and the last one wins.
            set { this.faaf06Enabled = value; }
        }

        /// <summary>25.14 FAAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_07", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 07 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_07
        {
            // Reads faaf07Enabled as stored, with no derivation.
            get { return this.faaf07Enabled; }
            // Sets faaf07Enabled; a virtual override in a derived class could add side effects
            // here that this base body does not have.
            set { this.faaf07Enabled = value; }
        }

        /// <summary>25.14 FAAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_08", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 08 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_08
        {
            // Returns faaf08Enabled; the trailing index 8 in the format string matches the suffix.
            get { return this.faaf08Enabled; }
            // Plain write with no validation.
            set { this.faaf08Enabled = value; }
        }

        /// <summary>25.14 FAAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_09", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 09 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_09
        {
            // Reads faaf09Enabled directly.
            get { return this.faaf09Enabled; }
            // Overwrites faaf09Enabled; no other state in the class changes.
            set { this.faaf09Enabled = value; }
        }

        /// <summary>25.14 FAAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FAAF{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FAAF_10", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.13 FAAF 10 Absolutes Maximum innerhalb eines Rechteckfenster bestimmen; ein / aus")]
        public virtual bool FAAF_10
        {
            // Returns faaf10Enabled; this is the only FAAF index with two digits, and the format
            // string ends in ",10" rather than a zero-padded ",010".
            get { return this.faaf10Enabled; }
            // Stores the flag directly; the two-digit suffix in the name has no effect on the
            // value written.
            set { this.faaf10Enabled = value; }
        }

        #endregion 25.14 FAAF

        #region 25.15 FALF

        /// <summary>25.15 FALF 01 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_01", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 01 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_01
        {
            // Reads falf01Enabled; the FALF region covers indices 1 to 10 with one field for each.
            get { return this.falf01Enabled; }
            // Assigns without a check, so FALF switches can be set in any order and in any
            // combination.
            set { this.falf01Enabled = value; }
        }

        /// <summary>25.15 FALF 02 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_02", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 02 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_02
        {
            // Returns falf02Enabled unchanged.
            get { return this.falf02Enabled; }
            // Direct write to falf02Enabled; no notification is raised.
            set { this.falf02Enabled = value; }
        }

        /// <summary>25.15 FALF 03 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_03", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 03 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_03
        {
            // Reads falf03Enabled; its format string ends in ",3".
            get { return this.falf03Enabled; }
            // Plain assignment; the last value written is the one that is kept.
            set { this.falf03Enabled = value; }
        }

        /// <summary>25.15 FALF 04 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_04", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 04 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_04
        {
            // Returns falf04Enabled, which is independent of FIAF_04 and FAAF_04 even though all
            // three share index 4.
            get { return this.falf04Enabled; }
            // Writes falf04Enabled only.
            set { this.falf04Enabled = value; }
        }

        /// <summary>25.15 FALF 05 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_05", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 05 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_05
        {
            // Pass-through read of falf05Enabled.
            get { return this.falf05Enabled; }
            // Stores the incoming bool with no side effects in this body.
            set { this.falf05Enabled = value; }
        }

        /// <summary>25.15 FALF 06 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_06", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 06 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_06
        {
            // Returns falf06Enabled.
            get { return this.falf06Enabled; }
            // Direct write; because the property is virtual, an override can replace this
            // behaviour.
            set { this.falf06Enabled = value; }
        }

        /// <summary>25.15 FALF 07 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_07", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 07 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_07
        {
            // Reads falf07Enabled; the trailing index is 7.
            get { return this.falf07Enabled; }
            // Overwrites falf07Enabled without a guard.
            set { this.falf07Enabled = value; }
        }

        /// <summary>25.15 FALF 08 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_08", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 08 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_08
        {
            // Returns falf08Enabled as stored.
            get { return this.falf08Enabled; }
            // Plain write to falf08Enabled.
            set { this.falf08Enabled = value; }
        }

        /// <summary>25.15 FALF 09 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_09", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 09 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_09
        {
            // Reads falf09Enabled directly.
            get { return this.falf09Enabled; }
            // Stores the flag; no other FALF field changes.
            set { this.falf09Enabled = value; }
        }

        /// <summary>25.15 FALF 10 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FALF{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FALF_10", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.15 FALF 10 Lokales Maximum innerhalb einses Rechteckfenster bestimmen ein / aus")]
        public virtual bool FALF_10
        {
            // Returns falf10Enabled; like FAAF_10, its format string ends in the unpadded ",10".
            get { return this.falf10Enabled; }
            // Direct assignment that closes the FALF range.
            set { this.falf10Enabled = value; }
        }

        #endregion 25.15 FALF

        #region 25.16 FILF

        /// <summary>25.16 FILF 01 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},1", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_01", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 01 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_01
        {
            // Reads filf01Enabled; the FILF region again runs from index 1 to 10, with one field
            // for each.
            get { return this.filf01Enabled; }
            // Assigns the incoming bool without validation or notification.
            set { this.filf01Enabled = value; }
        }

        /// <summary>25.16 FILF 02 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},2", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_02", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 02 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_02
        {
            // Returns filf02Enabled unchanged.
            get { return this.filf02Enabled; }
            // Direct write to filf02Enabled.
            set { this.filf02Enabled = value; }
        }

        /// <summary>25.16 FILF 03 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},3", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_03", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 03 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_03
        {
            // Reads filf03Enabled; the format string ends in ",3".
            get { return this.filf03Enabled; }
            // Plain assignment; repeated writes overwrite.
            set { this.filf03Enabled = value; }
        }

        /// <summary>25.16 FILF 04 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},4", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_04", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 04 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_04
        {
            // Returns filf04Enabled, a field separate from the index-4 switches in the other three
            // regions.
            get { return this.filf04Enabled; }
            // Writes filf04Enabled only.
            set { this.filf04Enabled = value; }
        }

        /// <summary>25.16 FILF 05 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},5", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_05", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 05 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_05
        {
            // Pass-through read of filf05Enabled.
            get { return this.filf05Enabled; }
            // Stores the flag with no side effects in this body.
            set { this.filf05Enabled = value; }
        }

        /// <summary>25.16 FILF 06 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},6", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_06", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 06 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_06
        {
            // Returns filf06Enabled.
            get { return this.filf06Enabled; }
            // Direct write; an override in a derived class can change what this does.
            set { this.filf06Enabled = value; }
        }

        /// <summary>25.16 FILF 07 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},7", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_07", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 07 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_07
        {
            // Reads filf07Enabled; the trailing index is 7.
            get { return this.filf07Enabled; }
            // Overwrites filf07Enabled without a guard.
            set { this.filf07Enabled = value; }
        }

        /// <summary>25.16 FILF 08 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},8", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_08", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 08 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_08
        {
            // Returns filf08Enabled as stored.
            get { return this.filf08Enabled; }
            // Plain write to filf08Enabled.
            set { this.filf08Enabled = value; }
        }

        /// <summary>25.16 FILF 09 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},9", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_09", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 09 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_09
        {
            // Reads filf09Enabled directly.
            get { return this.filf09Enabled; }
            // Stores the flag; no other field changes.
            set { this.filf09Enabled = value; }
        }

        /// <summary>25.16 FILF 10 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus</summary>
        [ABCRPropertyAttributeCommunication("FILF{0} {1},10", Order = 240)]
        [ABCRPropertyAttributeSerialize("WINDOW", "FILF_10", "False")]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.16 FILF 10 Lokales Minimum innerhalb eines Rechteckfenster bestimmen ein / aus")]
        public virtual bool FILF_10
        {
            // Returns filf10Enabled; its format string ends in ",10", the last index in the FILF
            // region.
            get { return this.filf10Enabled; }
            // Final plain assignment of the region; like every setter here, it performs no check
            // and raises no notification.
            set { this.filf10Enabled = value; }
        }

        #endregion 25.16 FILF
    }
}
