/*
 * Declares part of a device parameter program as virtual properties: stop-value measurement
 * settings, sensor-test switches, reference and deviation values for an X and a Y channel, six
 * switch points and one threshold switch. Most properties read and write one field and hold no
 * logic beyond metadata. That metadata is a communication format string with two placeholders, a
 * serialization entry (section, key, default text), and the System.ComponentModel Category and
 * Description that a Windows Forms PropertyGrid uses to group and label a property. Each setter is
 * marked with Publish, which names its own property through nameof. Switch points appear twice: as
 * a composite SCHA_n property routed through GetScha(n) and SetScha(value, n), and as four plain
 * part properties (value, channel, level and reference) that carry no communication or
 * serialization attribute.
 */
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9311.Device;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using System.Windows.Forms;
using System.ComponentModel;
using PostSharp.Patterns.Diagnostics;
using MeldaTra.Aop.Logging.Contracts;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
     {
        /// <summary>
        /// Both placeholders in the communication format are left open for the caller. The
        /// serialization entry files the value under section MEASUREMENT and key STOT, with the
        /// default text 0 for a float.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STOT{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOT", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOT Stoppwert Timeout")]

        public virtual float STOT
        {
            // Returns the stored float as it is, with no unit conversion or rounding between the
            // field and the property.
            get
            {
                return stot;
            }
            // Publish is placed on the set accessor only, so reads are not marked. nameof keeps
            // the published name equal to the property name if the property is renamed.
            [Publish(nameof(STOT), EventMessageType.IsSetOf)]
            set
            {
                // The value is stored without a range check, so zero, negative numbers or NaN are
                // kept exactly as assigned.
                stot = value;
            }
        }

        /// <summary>
        /// Same form as STOT with the prefix and key STOX. Only the command prefix, the
        /// serialization key and the field differ.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STOX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOX", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOX Stoppwert X")]

        public virtual float STOX
        {
            get
            {
                return stox;
            }
            [Publish(nameof(STOX), EventMessageType.IsSetOf)]
            set
            {
                stox = value;
            }
        }

        /// <summary>
        /// Uses the STOY command prefix and serialization key and the stoy field, in the same form
        /// as STOT and STOX.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STOY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOY", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOX Stoppwert X")]

        public virtual float STOY
        {
            get
            {
                return stoy;
            }
            [Publish(nameof(STOY), EventMessageType.IsSetOf)]
            set
            {
                stoy = value;
            }
        }

        /// <summary>
        /// The format ends in a fixed ", 1" after the two placeholders, while STST_X ends in ", 0".
        /// That trailing digit is the only difference between the two commands. The default text
        /// False matches the bool type.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_Y", "False")]

        [Category("SENSORTEST")]
        [Description("34.1 STST  Sensortest Kanal Y1 Ein/Aus")]

        public virtual bool STST_Y
        {
            // The setting is stored in ststY.
            get { return ststY; }
            // True or false is stored as given, and Publish names STST_Y for this write.
            [Publish(nameof(STST_Y), EventMessageType.IsSetOf)]
            set { ststY = value; }
        }


        /// <summary>
        /// Same command as STST_Y with a trailing 0 instead of 1. The X and Y switches use separate
        /// fields, so changing one leaves the other untouched.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_X", "False")]

        [Category("SENSORTEST")]
        [Description("34.1 STST  Sensortest Kanal X Ein/Aus")]

        public virtual bool STST_X
        {
            get { return ststX; }
            [Publish(nameof(STST_X), EventMessageType.IsSetOf)]
            set { ststX = value; }
        }

        /// <summary>
        /// IsTeachInRelevant is set on the two STRW properties and on no other property in this
        /// file. The trailing ,1 is the same digit STST_Y uses to mark its channel.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STRW{0} {1},1", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_Y", "0")]

        [Category("SENSORTEST")]
        [Description("34.2 STRW Referenzwert Sensortest Kanal Y1")]

        public virtual float STRW_Y
        {
            get
            {
                // STRW_Y reads and writes strwY.
                return strwY;
            }
            [Publish(nameof(STRW_Y), EventMessageType.IsSetOf)]
            set
            {
                strwY = value;
            }
        }

        /// <summary>
        /// Counterpart of STRW_Y, ending in ,0 instead of ,1, and also flagged IsTeachInRelevant.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STRW{0} {1},0", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_X", "0")]

        [Category("SENSORTEST")]
        [Description("34.2 STRW Referenzwert Sensortest Kanal X")]

        public virtual float STRW_X
        {
            get
            {
                return strwX;
            }
            [Publish(nameof(STRW_X), EventMessageType.IsSetOf)]
            set
            {
                strwX = value;
            }
        }

        /// <summary>
        /// STAB marks the channel the same way, with ,1 here and ,0 on STAB_X. Unlike STRW, it
        /// carries no IsTeachInRelevant flag.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STAB_Y", "0")]

        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal Y")]

        public virtual float STAB_Y
        {
            get
            {
                return stabY;
            }
            [Publish(nameof(STAB_Y), EventMessageType.IsSetOf)]
            set
            {
                stabY = value;
            }
        }

        /// <summary>
        /// The allowed deviation for the X channel is stored as any float, with no check against
        /// the STRW_X reference.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STAB_X", "0")]

        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal X")]

        public virtual float STAB_X
        {
            get
            {
                return stabX;
            }
            [Publish(nameof(STAB_X), EventMessageType.IsSetOf)]
            set
            {
                stabX = value;
            }
        }

        /// <summary>
        /// Composite switch point 1. The serialization default 0,0,0,0 has four comma-separated
        /// entries, as many as the part properties below. The command ends in ,1, the same index
        /// passed to GetScha and SetScha. Order is set here to 453.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},1", Order = 453)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_1", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 1 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_1
        {
            // Reads through GetScha(1) rather than a field, so the result depends on that helper
            // and the index it is given.
            get
            {
                return GetScha(1);
            }
            [Publish(nameof(SCHA_1), EventMessageType.IsSetOf)]
            set
            {
                // Hands the whole DC9311SwichtPoints value and index 1 to SetScha. This index must
                // match the one in the getter and the command format, or the property would write
                // one switch point and read another.
                SetScha(value, 1);
            }

        }


        /// <summary>
        /// SCHA_1_Value and the three properties after it are the parts of switch point 1. The
        /// value is a float; channel, level and reference are ints. Each has only display
        /// attributes and a Publish-marked setter.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 1")]
        public virtual float SCHA_1_Value
        {
            get
            {
                // The value of switch point 1 is stored in scha1Value, while its channel, level
                // and reference are stored in the other scha1* fields below.
                return scha1Value;
            }
            [Publish(nameof(SCHA_1_Value), EventMessageType.IsSetOf)]
            set
            {
                scha1Value = value;
            }
        }

        /// <summary>
        /// The channel is kept as a plain int with no range check, so any integer, including a
        /// negative one, is stored.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_1_Chanel
        {
            get
            {
                return scha1Chanel;
            }
            [Publish(nameof(SCHA_1_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha1Chanel = value;
            }
        }

        /// <summary>
        /// The level is stored as given in scha1Level, and nothing here ties it to the channel or
        /// reference.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_1_Level
        {
            get
            {
                return scha1Level;
            }
            [Publish(nameof(SCHA_1_Level), EventMessageType.IsSetOf)]
            set
            {
                scha1Level = value;
            }
        }

        /// <summary>
        /// The reference is an int written straight to scha1Reference, without validation.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_1_Reference
        {
            get
            {
                return scha1Reference;
            }
            [Publish(nameof(SCHA_1_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha1Reference = value;
            }
        }

        /// <summary>
        /// Switch point 2 repeats the layout of switch point 1, with index 2 in the command,
        /// GetScha and SetScha, and Order 454.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},2", Order = 454)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_2", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 2 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_2
        {
            get
            {
                return GetScha(2);
            }
            [Publish(nameof(SCHA_2), EventMessageType.IsSetOf)]
            set
            {
                SetScha(value, 2);
            }

        }


        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 2")]
        public virtual float SCHA_2_Value
        {
            get
            {
                // The value of switch point 2 is stored in scha2Value, like its other parts.
                return scha2Value;
            }
            [Publish(nameof(SCHA_2_Value), EventMessageType.IsSetOf)]
            set
            {
                scha2Value = value;
            }
        }

        /// <summary>
        /// Backed by scha2Channel. Switch points 2 and 3 spell their channel fields with Channel,
        /// while 1, 4, 5 and 6 use Chanel, so a search for one spelling misses the others. The
        /// property names all use Chanel.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_2_Chanel
        {
            get
            {
                return scha2Channel;
            }
            [Publish(nameof(SCHA_2_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha2Channel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_2_Level
        {
            get
            {
                return scha2Level;
            }
            [Publish(nameof(SCHA_2_Level), EventMessageType.IsSetOf)]
            set
            {
                scha2Level = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_2_Reference
        {
            get
            {
                return scha2Reference;
            }
            [Publish(nameof(SCHA_2_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha2Reference = value;
            }
        }

        /// <summary>
        /// Switch point 3, with index 3 in the command, GetScha and SetScha, and Order 455.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},3", Order = 455)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_3", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 3 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_3
        {
            get
            {
                return GetScha(3);
            }
            [Publish(nameof(SCHA_3), EventMessageType.IsSetOf)]
            set
            {
                SetScha(value, 3);
            }

        }


        /// <summary>
        /// The value part for switch point 3 is a float stored as given in scha3Value.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 3")]
        public virtual float SCHA_3_Value
        {
            get
            {
                return scha3Value;
            }
            [Publish(nameof(SCHA_3_Value), EventMessageType.IsSetOf)]
            set
            {
                scha3Value = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_3_Chanel
        {
            get
            {
                return scha3Channel;
            }
            [Publish(nameof(SCHA_3_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha3Channel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_3_Level
        {
            get
            {
                // The level and reference of switch point 3 are stored in scha3Level and
                // scha3Reference.
                return scha3Level;
            }
            [Publish(nameof(SCHA_3_Level), EventMessageType.IsSetOf)]
            set
            {
                scha3Level = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_3_Reference
        {
            get
            {
                return scha3Reference;
            }
            [Publish(nameof(SCHA_3_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha3Reference = value;
            }
        }

        /// <summary>
        /// Switch point 6 is declared before 5 and 4. Each composite passes its own number to
        /// GetScha, SetScha and the ,n at the end of its command format, so declaration order does
        /// not change which switch point a property addresses.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},6", Order = 456)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_6", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 6 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_6
        {
            get
            {
                return GetScha(6);
            }
            [Publish(nameof(SCHA_6), EventMessageType.IsSetOf)]
            set
            {
                SetScha(value, 6);
            }

        }


        /// <summary>
        /// The value part for switch point 6 is stored in scha6Value as a float, with no range
        /// check.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 6")]
        public virtual float SCHA_6_Value
        {
            get
            {
                return scha6Value;
            }
            [Publish(nameof(SCHA_6_Value), EventMessageType.IsSetOf)]
            set
            {
                scha6Value = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_6_Chanel
        {
            get
            {
                return scha6Chanel;
            }
            [Publish(nameof(SCHA_6_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha6Chanel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_6_Level
        {
            get
            {
                return scha6Level;
            }
            [Publish(nameof(SCHA_6_Level), EventMessageType.IsSetOf)]
            set
            {
                scha6Level = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_6_Reference
        {
            get
            {
                return scha6Reference;
            }
            [Publish(nameof(SCHA_6_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha6Reference = value;
            }
        }

        /// <summary>
        /// Switch point 5, whose index 5 appears alike in the command format, in GetScha and in
        /// SetScha.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},5", Order = 456)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_5", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 5 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_5
        {
            get
            {
                return GetScha(5);
            }
            [Publish(nameof(SCHA_5), EventMessageType.IsSetOf)]
            set
            {
                SetScha(value, 5);
            }

        }


        /// <summary>
        /// The value part for switch point 5 follows the same plain field pattern as the other
        /// switch points.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 5")]
        public virtual float SCHA_5_Value
        {
            get
            {
                return scha5Value;
            }
            [Publish(nameof(SCHA_5_Value), EventMessageType.IsSetOf)]
            set
            {
                scha5Value = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_5_Chanel
        {
            get
            {
                return scha5Chanel;
            }
            [Publish(nameof(SCHA_5_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha5Chanel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_5_Level
        {
            get
            {
                return scha5Level;
            }
            [Publish(nameof(SCHA_5_Level), EventMessageType.IsSetOf)]
            set
            {
                scha5Level = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_5_Reference
        {
            get
            {
                return scha5Reference;
            }
            [Publish(nameof(SCHA_5_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha5Reference = value;
            }
        }

        /// <summary>
        /// Switch point 4. Across the six composites, the indices 1 to 6 are each used once.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},4", Order = 456)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_4", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 4 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_4
        {
            get
            {
                return GetScha(4);
            }
            [Publish(nameof(SCHA_4), EventMessageType.IsSetOf)]
            set
            {
                SetScha(value, 4);
            }

        }


        /// <summary>
        /// The value part for switch point 4 is stored in scha4Value without conversion.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 4")]
        public virtual float SCHA_4_Value
        {
            get
            {
                return scha4Value;
            }
            [Publish(nameof(SCHA_4_Value), EventMessageType.IsSetOf)]
            set
            {
                scha4Value = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_4_Chanel
        {
            get
            {
                return scha4Chanel;
            }
            [Publish(nameof(SCHA_4_Chanel), EventMessageType.IsSetOf)]
            set
            {
                scha4Chanel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_4_Level
        {
            get
            {
                return scha4Level;
            }
            [Publish(nameof(SCHA_4_Level), EventMessageType.IsSetOf)]
            set
            {
                scha4Level = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_4_Reference
        {
            get
            {
                return scha4Reference;
            }
            [Publish(nameof(SCHA_4_Reference), EventMessageType.IsSetOf)]
            set
            {
                scha4Reference = value;
            }
        }

        /// <summary>
        /// Threshold switch 1. The command ends in ,1 after the two placeholders, the serialization
        /// default is False, and Order is set to 285.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_1", "False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 1 Schwellen ein- / ausschalten")]

        public virtual bool SWST_1
        {
            get
            {
                // The on/off state is stored in swst1.
                return swst1;
            }
            // Stores the on/off state as given, and Publish names SWST_1 for this write.
            [Publish(nameof(SWST_1), EventMessageType.IsSetOf)]
            set
            {
                swst1 = value;
            }
        }

    }
}
