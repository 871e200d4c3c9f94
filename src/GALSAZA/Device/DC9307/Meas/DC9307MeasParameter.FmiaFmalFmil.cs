/*
 * Stores the DC9307 window measurement results as float arrays, one property per slot. There are
 * three groups: absolute minimum (FMIA, slots 04 to 10 here), local maximum (FMAL, slots 01 to 10)
 * and local minimum (FMIL, slots 01 and 02), each inside a rectangular window. Every accessor
 * passes straight through to its own backing field, with no checks, copying or locking. Everything
 * beyond storage is declared in the attributes: a command template ending in the slot number, a
 * read rule on that slot's SlotEnabled flag, a WINDOW serialize entry, long acquisition depth, and
 * an overlay relation on that slot's channel number.
 */
using MeldaTra.Reflection.Attribute;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC9307.Parameter.Program;
using System.Collections.Concurrent;

namespace GALSAZA.Device.DC9307.Meas
{
    public partial class DC9307MeasParameter : CBCPMeasParameterBase, IDC9307UnitModel
    {
        /// <summary>
        /// 25.22 FMIA 04 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_04", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber04 IN (1)",
                "PI:ChannelNumber04 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 04 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_04
        {
            // The getter hands back the stored array reference itself, so a caller that writes
            // into the returned array changes the value this object holds for slot 04.
            get
            {
                // Returns whatever was last assigned through the setter, including null; the "0|0"
                // default text in the serialize attribute is not substituted here.
                return this._FMIA_04;
            }
            // Although the communication attribute sets IsReadOnly = true, this setter is public,
            // so any code holding the object can replace the slot 04 result.
            set
            {
                // No length or null check happens here: null, an empty array or an array of any
                // size is stored for FMIA_04 as it comes.
                this._FMIA_04 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 05 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_05", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber05 IN (1)",
                "PI:ChannelNumber05 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 05 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_05
        {
            // The property names pad the slot to two digits (FMIA_05) while the template does not
            // (",5"). When copying a block, change the slot in the template, the read rule, both
            // channel rules, the serialize name, the description and the backing field together.
            get
            {
                return this._FMIA_05;
            }
            // The setter is virtual along with the getter, so a derived class overriding FMIA_05
            // can add checks or copying on assignment without changing this storage.
            set
            {
                // The accessors take no lock, so a reader on another thread sees whichever
                // reference was assigned last, with no ordering guarantee beyond that.
                this._FMIA_05 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 06 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_06", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber06 IN (1)",
                "PI:ChannelNumber06 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 06 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_06
        {
            // Worked example for slot 06: the template "FMIA{0} {1},6" leaves the two placeholders
            // {0} and {1} open and fixes only the trailing ",6", matching SlotEnabled06 in the
            // read rule.
            get
            {
                return this._FMIA_06;
            }
            // The setter replaces the whole array reference; it never merges new values into the
            // previously stored array, so partial updates are not possible through it.
            set
            {
                this._FMIA_06 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 07 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_07", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber07 IN (1)",
                "PI:ChannelNumber07 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 07 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_07
        {
            // Order = 240 here matches every other entry in this file, so Order alone gives no
            // ranking among FMIA_07 and its neighbours.
            get
            {
                return this._FMIA_07;
            }
            // Assigning the same array instance the getter returned changes nothing observable,
            // since only the reference is kept.
            set
            {
                this._FMIA_07 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 08 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_08", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber08 IN (1)",
                "PI:ChannelNumber08 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 08 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_08
        {
            // The overlay relation lists two rules, ChannelNumber08 IN (1) and ChannelNumber08 IN
            // (2). Both name slot 08, the same slot the read rule tests with SlotEnabled08.
            get
            {
                return this._FMIA_08;
            }
            // The setter raises no change notification of its own; it only stores the reference.
            set
            {
                this._FMIA_08 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 09 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_09", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber09 IN (1)",
                "PI:ChannelNumber09 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 09 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_09
        {
            // Slot 09 repeats the FMIA pattern. The description text and the summary both carry
            // section 25.22, which is shared by all FMIA entries.
            get
            {
                return this._FMIA_09;
            }
            // Null is accepted here like any other value, so code that reads FMIA_09 afterwards
            // must be ready for a null array.
            set
            {
                this._FMIA_09 = value;
            }
        }

        /// <summary>
        /// 25.22 FMIA 10 Das absolute Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIA{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIA_10", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber10 IN (1)",
                "PI:ChannelNumber10 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.22 FMIA 10 Das absolute Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIA_10
        {
            // FMIA_10 is the highest FMIA slot here; at slot 10 the padded name suffix and the
            // unpadded template suffix ",10" read the same.
            get
            {
                return this._FMIA_10;
            }
            // Like the other FMIA setters, this stores the value for slot 10 without comparing it
            // to the previous one.
            set
            {
                this._FMIA_10 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 01 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber01 IN (1)",
                "PI:ChannelNumber01 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 01 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_01
        {
            // The local-maximum block starts again at slot 01.
            get
            {
                // FMAL entries carry section 25.23 and describe the local maximum within a
                // rectangular window. The read rule and channel rules name slot 01, the same names
                // used by FMIL_01.
                return this._FMAL_01;
            }
            // The setter stores the local-maximum array for slot 01 as a plain reference,
            // independent of the FMIL_01 array even though both use slot 01 in their rules.
            set
            {
                this._FMAL_01 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 02 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber02 IN (1)",
                "PI:ChannelNumber02 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 02 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_02
        {
            // For slot 02 the template is "FMAL{0} {1},2" and the read rule tests SlotEnabled02,
            // the same flag name FMIL_02 uses, so both rule strings depend on one setting.
            get
            {
                return this._FMAL_02;
            }
            // Nothing links FMAL_02 to FMIA or FMIL storage; each property writes only its own
            // field.
            set
            {
                this._FMAL_02 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 03 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},3", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled03 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_03", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber03 IN (1)",
                "PI:ChannelNumber03 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 03 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_03
        {
            // The serialize attribute repeats the property name as the string "FMAL_03", so
            // renaming the property in C# leaves that key unchanged unless it is edited by hand.
            get
            {
                return this._FMAL_03;
            }
            // Because no copy is made on assignment, the caller keeps a live handle on the stored
            // array after setting FMAL_03.
            set
            {
                this._FMAL_03 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 04 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},4", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled04 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_04", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber04 IN (1)",
                "PI:ChannelNumber04 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 04 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_04
        {
            // Slot 04 now has both an absolute-minimum entry (FMIA_04) and a local-maximum entry
            // (FMAL_04). Both use the same read rule and channel rules, differing in command
            // prefix and description.
            get
            {
                return this._FMAL_04;
            }
            set
            {
                // The stored array length is whatever the assigner supplied; nothing here ties it
                // to the acquisition depth declared as Long in the attributes.
                this._FMAL_04 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 05 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},5", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled05 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_05", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber05 IN (1)",
                "PI:ChannelNumber05 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 05 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_05
        {
            // The getter does no lazy creation: if nothing was ever assigned, it returns the
            // field's current value as is.
            get
            {
                return this._FMAL_05;
            }
            set
            {
                // Assignment for slot 05 overwrites the previous local-maximum result; the old
                // array is simply no longer referenced by this object.
                this._FMAL_05 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 06 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},6", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled06 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_06", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber06 IN (1)",
                "PI:ChannelNumber06 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 06 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_06
        {
            // Worked example for slot 06: template "FMAL{0} {1},6", read rule "PB:SlotEnabled06 IN
            // (True)", and overlay rules for ChannelNumber06 equal to 1 or 2.
            get
            {
                return this._FMAL_06;
            }
            // Overriding this virtual setter in a derived class replaces the direct field write,
            // so an override that skips base.FMAL_06 leaves _FMAL_06 untouched.
            set
            {
                this._FMAL_06 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 07 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},7", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled07 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_07", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber07 IN (1)",
                "PI:ChannelNumber07 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 07 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_07
        {
            // Every FMAL entry uses the Overlay relation with exactly two channel rules, values 1
            // and 2, keyed on the entry's own slot.
            get
            {
                return this._FMAL_07;
            }
            set
            {
                // No event, log or validation runs when slot 07 is assigned.
                this._FMAL_07 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 08 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled08 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_08", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber08 IN (1)",
                "PI:ChannelNumber08 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 08 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_08
        {
            // The slot number 8 appears in the template suffix, the read rule, both channel rules,
            // the serialize name and the description; a mismatch in any one of them would pair
            // this result with another slot's settings.
            get
            {
                return this._FMAL_08;
            }
            set
            {
                // Like every setter in this file, this is a single field write with no side
                // effects.
                this._FMAL_08 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 09 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},9", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled09 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_09", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber09 IN (1)",
                "PI:ChannelNumber09 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 09 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_09
        {
            // The getter for slot 09 is a single field read, so repeated calls return the same
            // instance until the setter runs again.
            get
            {
                return this._FMAL_09;
            }
            set
            {
                // Writes to _FMAL_09 are not synchronized with reads of any other property, so a
                // set of slots read together may mix older and newer arrays.
                this._FMAL_09 = value;
            }
        }

        /// <summary>
        /// 25.23 FMAL 10 Das lokale Maximum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMAL{0} {1},10", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled10 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMAL_10", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber10 IN (1)",
                "PI:ChannelNumber10 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.23 FMAL 10 Das lokale Maximum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMAL_10
        {
            // FMAL_10 closes the local-maximum block at slot 10, the same upper slot as the FMIA
            // entries here.
            get
            {
                return this._FMAL_10;
            }
            set
            {
                // As with FMAL_01 to FMAL_09, this stores the reference and returns; any range
                // check on the values belongs to the caller.
                this._FMAL_10 = value;
            }
        }

        /// <summary>
        /// 25.24 FMIL 01 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIL{0} {1},1", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled01 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIL_01", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber01 IN (1)",
                "PI:ChannelNumber01 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.24 FMIL 01 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIL_01
        {
            // The local-minimum block again starts at slot 01.
            get
            {
                // FMIL entries carry section 25.24, the local minimum within a rectangular window;
                // the getter returns the stored reference for slot 01 unchanged.
                return this._FMIL_01;
            }
            // The FMIL setter is virtual and public, so it is replaceable and writable despite
            // IsReadOnly = true in the communication attribute.
            set
            {
                // The array is stored as given.
                this._FMIL_01 = value;
            }
        }

        /// <summary>
        /// 25.24 FMIL 02 Das lokale Minimum innerhalb eines Rechteckfensters abfragen
        /// </summary>
        [ABCRPropertyAttributeCommunication("FMIL{0} {1},2", IsReadOnly = true, IsMeasResult = true, Order = 240, RuleRead = "PB:SlotEnabled02 IN (True)")]
        [ABCRPropertyAttributeSerialize("WINDOW", "FMIL_02", "0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.Long)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(MeldaTra.Reflection.Contracts.BCRMeasDataYChannelRelation.Overlay, new string[] {
                "PI:ChannelNumber02 IN (1)",
                "PI:ChannelNumber02 IN (2)"})]
        [System.ComponentModel.Category("WINDOW")]
        [System.ComponentModel.Description("25.24 FMIL 02 Das lokale Minimum innerhalb eines Rechteckfensters abfragen")]
        public virtual float[] FMIL_02
        {
            // FMIL_02 is the last entry in this file; its template "FMIL{0} {1},2" and rules use
            // slot 02.
            get
            {
                return this._FMIL_02;
            }
            // Null, empty or any-length arrays are accepted for slot 02 exactly as for the other
            // slots.
            set
            {
                // The stored reference is shared with the assigner, so later changes made through
                // that reference show up in FMIL_02.
                this._FMIL_02 = value;
            }
        }


    }
}
