/*
 * Holds the threshold-evaluation settings of a device program as part of the partial parameter
 * class. There is one integer that chooses the Y channel for threshold 4, and boolean switches,
 * one per threshold index, that say which measures are determined at a threshold. Each property
 * passes straight through to a private backing field, with no checks or side effects, so the
 * attributes define the behaviour. The serialize attribute gives the THRESHOLD section, key and
 * default. The communication attribute gives a command format whose trailing number equals the
 * property's index, plus an Order value. Hidden SKAN aliases forward to the YChannel properties.
 */
using System.ComponentModel;
using MeldaTra.Aop.Aspects;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel
    {
        #region public Propertys

        /// <summary>
        /// The serialize attribute stores this value under key SKAN_4 with default "1". It also
        /// sets DefValueNotReadFromDevice to "0", so this one setting carries two different
        /// defaults, while every other property in this file sets only the serialized default. The
        /// communication format ends in ",4", which ties it to threshold 4. Its {0} and {1} are
        /// placeholders filled by whatever code consumes the attribute.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SKAN_4", "1", DefValueNotReadFromDevice = "0"), Category("THRESHOLD"),
            Description("26.08 SKAN 4 Einstellen ob Schwelle bei Kanal Y1 oder Y2 bewertet wird"),
            ABCRPropertyAttributeCommunication("SKAN{0} {1},4", Order = 290)
        ]
        public virtual int YChannel4
        {
            // Returns skan4Value directly; SKAN_4 forwards here, so both names read the same
            // field.
            get { return skan4Value; }
            set
            {
                // Any int is stored exactly as given, with no range check and no change
                // notification. A value other than a code for the Y1 or Y2 channel named in the
                // description is kept as is.
                skan4Value = value;
            }
        }

        /// <summary>
        /// SKAN 1 to 4 under their command names, as the threshold controls bind them; the values
        /// are held by YChannel1 to YChannel4.
        /// </summary>
        [Browsable(false)]
        public virtual int SKAN_1 { get { return YChannel1; } set { YChannel1 = value; } }

        /// <summary>
        /// Forwards to YChannel2 rather than to a field. Because both properties are virtual, an
        /// override of YChannel2 in a derived class also changes what SKAN_2 reads and writes.
        /// </summary>
        [Browsable(false)]
        public virtual int SKAN_2 { get { return YChannel2; } set { YChannel2 = value; } }

        /// <summary>
        /// Has no serialize or communication attribute of its own, unlike YChannel4, so this alias
        /// adds no second key or command for the same value.
        /// </summary>
        [Browsable(false)]
        public virtual int SKAN_3 { get { return YChannel3; } set { YChannel3 = value; } }

        /// <summary>
        /// Browsable(false) hides this alias from a PropertyGrid, whereas YChannel4 above carries
        /// no such attribute and is listed; both names edit the one skan4Value.
        /// </summary>
        [Browsable(false)]
        public virtual int SKAN_4 { get { return YChannel4; } set { YChannel4 = value; } }

        /// <summary>
        /// The SAAF switches turn the absolute maximum at threshold 1 to 4 on or off, according to
        /// their descriptions. Each is serialized with default "False" under its own key and uses
        /// Order 290, like YChannel4. The ",1" to ",4" at the end of the format selects the
        /// threshold.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_1", "False"), Category("THRESHOLD"),
            Description("26.09 SAAF 1 Absolutes Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SAAF{0} {1},1", Order = 290)
        ]
        public virtual bool SAAF_1
        {
            // Returns the stored flag unchanged. No other property in this file reads
            // saaf1Enabled, so each switch is independent of the others and of the chosen Y
            // channel.
            get { return saaf1Enabled; }
            set
            {
                saaf1Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as SAAF_1 with index 2. Only the key, the format index and the backing
        /// field differ, so a copied block needs all three changed together or two properties end
        /// up sharing a key or field.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_2", "False"), Category("THRESHOLD"),
            Description("26.09 SAAF 2 Absolutes Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SAAF{0} {1},2", Order = 290)
        ]
        public virtual bool SAAF_2
        {
            get { return saaf2Enabled; }
            set
            {
                saaf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_3", "False"), Category("THRESHOLD"),
            Description("26.09 SAAF 3 Absolutes Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SAAF{0} {1},3", Order = 290)
        ]
        public virtual bool SAAF_3
        {
            get { return saaf3Enabled; }
            set
            {
                saaf3Enabled = value;
            }
        }

        /// <summary>
        /// The last SAAF entry; its ",4" matches the ",4" on YChannel4, so both settings address
        /// threshold 4.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SAAF_4", "False"), Category("THRESHOLD"),
            Description("26.09 SAAF 4 Absolutes Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SAAF{0} {1},4", Order = 290)
        ]
        public virtual bool SAAF_4
        {
            get { return saaf4Enabled; }
            set
            {
                saaf4Enabled = value;
            }
        }

        /// <summary>
        /// The SIAF switches cover the absolute minimum at threshold 1 to 4, per their
        /// descriptions. Keys, "False" defaults and Order 290 follow the SAAF group exactly, so
        /// only the command prefix and field change.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_1", "False"), Category("THRESHOLD"),
            Description("26.10 SIAF 1 Absolutes Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SIAF{0} {1},1", Order = 290)
        ]
        public virtual bool SIAF_1
        {
            get { return siaf1Enabled; }
            set
            {
                // Stores the flag without validation; setting the same value twice is harmless
                // because the field is simply overwritten.
                siaf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_2", "False"), Category("THRESHOLD"),
            Description("26.10 SIAF 2 Absolutes Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SIAF{0} {1},2", Order = 290)
        ]
        public virtual bool SIAF_2
        {
            get { return siaf2Enabled; }
            set
            {
                siaf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_3", "False"), Category("THRESHOLD"),
            Description("26.10 SIAF 3 Absolutes Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SIAF{0} {1},3", Order = 290)
        ]
        public virtual bool SIAF_3
        {
            get { return siaf3Enabled; }
            set
            {
                siaf3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SIAF_4", "False"), Category("THRESHOLD"),
            Description("26.10 SIAF 4 Absolutes Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SIAF{0} {1},4", Order = 290)
        ]
        public virtual bool SIAF_4
        {
            get { return siaf4Enabled; }
            set
            {
                siaf4Enabled = value;
            }
        }

        /// <summary>
        /// The SALF switches cover the local maximum at each threshold, per their descriptions.
        /// They use Order 290 and default "False" like the groups above.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_1", "False"), Category("THRESHOLD"),
            Description("26.11 SALF 1 Lokales Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SALF{0} {1},1", Order = 290)
        ]
        public virtual bool SALF_1
        {
            get { return salf1Enabled; }
            set
            {
                // Plain assignment; nothing else is updated when the flag changes.
                salf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_2", "False"), Category("THRESHOLD"),
            Description("26.11 SALF 2 Lokales Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SALF{0} {1},2", Order = 290)
        ]
        public virtual bool SALF_2
        {
            get { return salf2Enabled; }
            set
            {
                salf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_3", "False"), Category("THRESHOLD"),
            Description("26.11 SALF 3 Lokales Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SALF{0} {1},3", Order = 290)
        ]
        public virtual bool SALF_3
        {
            get { return salf3Enabled; }
            set
            {
                salf3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SALF_4", "False"), Category("THRESHOLD"),
            Description("26.11 SALF 4 Lokales Maximum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SALF{0} {1},4", Order = 290)
        ]
        public virtual bool SALF_4
        {
            get { return salf4Enabled; }
            set
            {
                salf4Enabled = value;
            }
        }

        /// <summary>
        /// The SILF switches cover the local minimum at each threshold. They are the last group in
        /// this file with communication Order 290.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SILF_1", "False"), Category("THRESHOLD"),
            Description("26.12 SILF 1 Lokales Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SILF{0} {1},1", Order = 290)
        ]
        public virtual bool SILF_1
        {
            get { return silf1Enabled; }
            set
            {
                // Writes only silf1Enabled; the matching SALF flag for the same threshold is
                // untouched, so minimum and maximum can be enabled in any combination.
                silf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SILF_2", "False"), Category("THRESHOLD"),
            Description("26.12 SILF 2 Lokales Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SILF{0} {1},2", Order = 290)
        ]
        public virtual bool SILF_2
        {
            get { return silf2Enabled; }
            set
            {
                silf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SILF_3", "False"), Category("THRESHOLD"),
            Description("26.12 SILF 3 Lokales Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SILF{0} {1},3", Order = 290)
        ]
        public virtual bool SILF_3
        {
            get { return silf3Enabled; }
            set
            {
                silf3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SILF_4", "False"), Category("THRESHOLD"),
            Description("26.12 SILF 4 Lokales Minimum bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SILF{0} {1},4", Order = 290)
        ]
        public virtual bool SILF_4
        {
            get { return silf4Enabled; }
            set
            {
                silf4Enabled = value;
            }
        }

        /// <summary>
        /// From here on the communication Order is 288 rather than 290, for the knee point,
        /// gradient, mean value and area switches. Wherever that value decides sequence, these
        /// settings sort apart from the earlier group, and editing it moves a setting between the
        /// two groups.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SKNF_1", "False"), Category("THRESHOLD"),
            Description("26.13 SKNF 1 Knickpunkt bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SKNF{0} {1},1", Order = 288)
        ]
        public virtual bool SKNF_1
        {
            get { return sknf1Enabled; }
            set
            {
                // Plain assignment, like every setter in this region.
                sknf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SKNF_2", "False"), Category("THRESHOLD"),
            Description("26.13 SKNF 2 Knickpunkt bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SKNF{0} {1},2", Order = 288)
        ]
        public virtual bool SKNF_2
        {
            get { return sknf2Enabled; }
            set
            {
                sknf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SKNF_3", "False"), Category("THRESHOLD"),
            Description("26.13 SKNF 3 Knickpunkt bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SKNF{0} {1},3", Order = 288)
        ]
        public virtual bool SKNF_3
        {
            get { return sknf3Enabled; }
            set
            {
                sknf3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SKNF_4", "False"), Category("THRESHOLD"),
            Description("26.13 SKNF 4 Knickpunkt bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SKNF{0} {1},4", Order = 288)
        ]
        public virtual bool SKNF_4
        {
            get { return sknf4Enabled; }
            set
            {
                sknf4Enabled = value;
            }
        }

        /// <summary>
        /// The SGRF switches cover the gradient at each threshold, per their descriptions. They
        /// have Order 288, default "False" and an index suffix that equals the threshold number.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SGRF_1", "False"), Category("THRESHOLD"),
            Description("26.14 SGRF 1 Gradient bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SGRF{0} {1},1", Order = 288)
        ]
        public virtual bool SGRF_1
        {
            get { return sgrf1Enabled; }
            set
            {
                // Stores the flag as given; a default of "False" means a freshly loaded object has
                // this switch off unless the stored data says otherwise.
                sgrf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SGRF_2", "False"), Category("THRESHOLD"),
            Description("26.14 SGRF 2 Gradient bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SGRF{0} {1},2", Order = 288)
        ]
        public virtual bool SGRF_2
        {
            get { return sgrf2Enabled; }
            set
            {
                sgrf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SGRF_3", "False"), Category("THRESHOLD"),
            Description("26.14 SGRF 3 Gradient bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SGRF{0} {1},3", Order = 288)
        ]
        public virtual bool SGRF_3
        {
            get { return sgrf3Enabled; }
            set
            {
                sgrf3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SGRF_4", "False"), Category("THRESHOLD"),
            Description("26.14 SGRF 4 Gradient bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SGRF{0} {1},4", Order = 288)
        ]
        public virtual bool SGRF_4
        {
            get { return sgrf4Enabled; }
            set
            {
                sgrf4Enabled = value;
            }
        }

        /// <summary>
        /// The SMIF switches cover the mean value at each threshold, per their descriptions. The
        /// attribute pattern is the same as in SGRF, with Order 288.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SMIF_1", "False"), Category("THRESHOLD"),
            Description("26.15 SMIF 1 Mittelwert bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SMIF{0} {1},1", Order = 288)
        ]
        public virtual bool SMIF_1
        {
            get { return smif1Enabled; }
            set
            {
                // Writes smif1Enabled only; no mean value is calculated here, only the switch is
                // kept.
                smif1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SMIF_2", "False"), Category("THRESHOLD"),
            Description("26.15 SMIF 2 Mittelwert bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SMIF{0} {1},2", Order = 288)
        ]
        public virtual bool SMIF_2
        {
            get { return smif2Enabled; }
            set
            {
                smif2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SMIF_3", "False"), Category("THRESHOLD"),
            Description("26.15 SMIF 3 Mittelwert bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SMIF{0} {1},3", Order = 288)
        ]
        public virtual bool SMIF_3
        {
            get { return smif3Enabled; }
            set
            {
                smif3Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SMIF_4", "False"), Category("THRESHOLD"),
            Description("26.15 SMIF 4 Mittelwert bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SMIF{0} {1},4", Order = 288)
        ]
        public virtual bool SMIF_4
        {
            get { return smif4Enabled; }
            set
            {
                smif4Enabled = value;
            }
        }

        /// <summary>
        /// The SFLF switches cover the area at each threshold, per their descriptions. They use
        /// Order 288 and default "False", and their format index follows the property suffix.
        /// </summary>
        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_1", "False"), Category("THRESHOLD"),
            Description("26.16 SFLF 1 Fläche bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SFLF{0} {1},1", Order = 288)
        ]
        public virtual bool SFLF_1
        {
            get { return sflf1Enabled; }
            set
            {
                // Stores the flag directly; the backing field is shared with the rest of the
                // partial class, so any other part of the class that writes sflf1Enabled also
                // changes what this property returns.
                sflf1Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_2", "False"), Category("THRESHOLD"),
            Description("26.16 SFLF 2 Fläche bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SFLF{0} {1},2", Order = 288)
        ]
        public virtual bool SFLF_2
        {
            get { return sflf2Enabled; }
            set
            {
                sflf2Enabled = value;
            }
        }

        [
            ABCRPropertyAttributeSerialize("THRESHOLD", "SFLF_3", "False"), Category("THRESHOLD"),
            Description("26.16 SFLF 3 Fläche bei einer Schwelle bestimmen ein / aus"),
            ABCRPropertyAttributeCommunication("SFLF{0} {1},3", Order = 288)
        ]
        public virtual bool SFLF_3
        {
            get { return sflf3Enabled; }
            set
            {
                // Like the other setters, this raises nothing and validates nothing, so toggling
                // the switch changes only sflf3Enabled at that moment.
                sflf3Enabled = value;
            }
        }
        #endregion
    }
}
