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
        /// The communication template's {0} and {1} are filled in by the communication layer, not
        /// here. The serialize tag files the value under section MEASUREMENT, key STOT, with the
        /// default "0" when the key is absent.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STOT{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOT", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOT Stoppwert Timeout")]

        public virtual float STOT
        {
            get
            {
                return stageLimit;
            }
            // Publish sits on the setter only, so a change notification goes out for every
            // assignment; reads never publish. Repeating the same value still counts as a set.
            [Publish(nameof(STOT), EventMessageType.IsSetOf)]
            set
            {
                stageLimit = value;
            }
        }

        [ABCRPropertyAttributeCommunication("STOX{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOX", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOX Stoppwert X")]

        public virtual float STOX
        {
            get
            {
                return stageTarget;
            }
            [Publish(nameof(STOX), EventMessageType.IsSetOf)]
            set
            {
                stageTarget = value;
            }
        }

        [ABCRPropertyAttributeCommunication("STOY{0} {1}")]
        [ABCRPropertyAttributeSerialize("MEASUREMENT", "STOY", "0")]

        [Category("MEASUREMENT")]
        [Description("17.22 STOX Stoppwert X")]

        public virtual float STOY
        {
            get
            {
                return stageBias;
            }
            [Publish(nameof(STOY), EventMessageType.IsSetOf)]
            set
            {
                stageBias = value;
            }
        }

        /// <summary>
        /// STST_Y and STST_X share the STST command and differ only by the trailing channel
        /// argument: 1 for Y1 and 0 for X. Keep that suffix paired with the property, or the switch
        /// reaches the wrong channel.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_Y", "False")]

        [Category("SENSORTEST")]
        [Description("34.1 STST  Sensortest Kanal Y1 Ein/Aus")]

        public virtual bool STST_Y
        {
            // The setting is stored in isStageActive, so the field name does not follow the STST
            // name.
            get { return isStageActive; }
            [Publish(nameof(STST_Y), EventMessageType.IsSetOf)]
            set { isStageActive = value; }
        }


        /// <summary>
        /// Channel X uses suffix 0 here, matching STRW_X and STAB_X below.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STST{0} {1}, 0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STST_X", "False")]

        [Category("SENSORTEST")]
        [Description("34.1 STST  Sensortest Kanal X Ein/Aus")]

        public virtual bool STST_X
        {
            get { return isStageFixed; }
            [Publish(nameof(STST_X), EventMessageType.IsSetOf)]
            set { isStageFixed = value; }
        }

        /// <summary>
        /// IsTeachInRelevant marks both reference values, so they are handled with teach-in. The
        /// tolerances in STAB do not carry this flag.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STRW{0} {1},1", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_Y", "0")]

        [Category("SENSORTEST")]
        [Description("34.2 STRW Referenzwert Sensortest Kanal Y1")]

        public virtual float STRW_Y
        {
            get
            {
                // STRW_Y reads and writes pressureLow. These field names do not match the
                // parameter names, so always trace the field rather than guess from its name.
                return pressureLow;
            }
            [Publish(nameof(STRW_Y), EventMessageType.IsSetOf)]
            set
            {
                pressureLow = value;
            }
        }

        [ABCRPropertyAttributeCommunication("STRW{0} {1},0", IsTeachInRelevant = true)]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STRW_X", "0")]

        [Category("SENSORTEST")]
        [Description("34.2 STRW Referenzwert Sensortest Kanal X")]

        public virtual float STRW_X
        {
            get
            {
                return pressureHigh;
            }
            [Publish(nameof(STRW_X), EventMessageType.IsSetOf)]
            set
            {
                pressureHigh = value;
            }
        }

        /// <summary>
        /// STAB gives the permitted deviation for the sensor test on each channel, using the same
        /// 1/0 channel suffix as STRW.
        /// </summary>
        [ABCRPropertyAttributeCommunication("STAB{0} {1},1")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STAB_Y", "0")]

        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal Y")]

        public virtual float STAB_Y
        {
            get
            {
                return pressureMid;
            }
            [Publish(nameof(STAB_Y), EventMessageType.IsSetOf)]
            set
            {
                pressureMid = value;
            }
        }

        [ABCRPropertyAttributeCommunication("STAB{0} {1},0")]
        [ABCRPropertyAttributeSerialize("SENSORTEST", "STAB_X", "0")]

        [Category("SENSORTEST")]
        [Description("34.3 STAB Zulässige Abweichung Sensortest Kanal X")]

        public virtual float STAB_X
        {
            get
            {
                return pressureOffset;
            }
            [Publish(nameof(STAB_X), EventMessageType.IsSetOf)]
            set
            {
                pressureOffset = value;
            }
        }

        /// <summary>
        /// SCHA_1 is the only SCHA_1 member with communication and serialize attributes. Device
        /// commands and file storage therefore move the switch point as one composite value through
        /// GetScha and SetScha. The default "0,0,0,0" gives the four parts value, channel, level
        /// and reference, all zero.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SCHA{0} {1},1", Order = 453)]
        [ABCRPropertyAttributeSerialize("SWITCHPOINTS", "SCHA_1", "0,0,0,0")]
        [Category("SWITCHPOINTS")]
        [Description("32.1 SCHA 1 Schaltpunkte")]

        public virtual DC9311SwichtPoints SCHA_1
        {
            get
            {
                // Each read builds the composite from the backing fields of the four SCHA_1_*
                // properties through GetScha with index 1.
                return GetScha(1);
            }
            [Publish(nameof(SCHA_1), EventMessageType.IsSetOf)]
            set
            {
                // Writing the composite goes through SetScha with index 1. Its Publish reports
                // SCHA_1 only, not the individual parts it may change.
                SetScha(value, 1);
            }

        }


        /// <summary>
        /// The SCHA_n_Value, _Chanel, _Level and _Reference properties carry only Category and
        /// Description. They appear for property display but are never sent or serialized on their
        /// own.
        /// </summary>
        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 1")]
        public virtual float SCHA_1_Value
        {
            get
            {
                // The value of switch point 1 is stored in pressureRange, while its channel, level
                // and reference are stored in the cycle* fields below.
                return pressureRange;
            }
            [Publish(nameof(SCHA_1_Value), EventMessageType.IsSetOf)]
            set
            {
                pressureRange = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_1_Chanel
        {
            get
            {
                return cycleCount;
            }
            [Publish(nameof(SCHA_1_Chanel), EventMessageType.IsSetOf)]
            set
            {
                cycleCount = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_1_Level
        {
            get
            {
                return cycleIndex;
            }
            [Publish(nameof(SCHA_1_Level), EventMessageType.IsSetOf)]
            set
            {
                cycleIndex = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_1_Reference
        {
            get
            {
                return cycleRank;
            }
            [Publish(nameof(SCHA_1_Reference), EventMessageType.IsSetOf)]
            set
            {
                cycleRank = value;
            }
        }

        /// <summary>
        /// Switch point 2 uses the same pattern with suffix 2 and Order 454. The Order value places
        /// this command among the other device commands.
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
                // The value of switch point 2 is stored in cycleTime, not in a scha2* field like
                // its other parts.
                return cycleTime;
            }
            [Publish(nameof(SCHA_2_Value), EventMessageType.IsSetOf)]
            set
            {
                cycleTime = value;
            }
        }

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
        /// Switch point 3 uses suffix 3 and Order 455.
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
                // The level and reference of switch point 3 are stored in channelCount and
                // channelRank.
                return channelCount;
            }
            [Publish(nameof(SCHA_3_Level), EventMessageType.IsSetOf)]
            set
            {
                channelCount = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_3_Reference
        {
            get
            {
                return channelRank;
            }
            [Publish(nameof(SCHA_3_Reference), EventMessageType.IsSetOf)]
            set
            {
                channelRank = value;
            }
        }

        /// <summary>
        /// The command suffix always matches the index passed to GetScha and SetScha, here 6. Keep
        /// the two in step when editing.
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


        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 6")]
        public virtual float SCHA_6_Value
        {
            get
            {
                return channelGain;
            }
            [Publish(nameof(SCHA_6_Value), EventMessageType.IsSetOf)]
            set
            {
                channelGain = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_6_Chanel
        {
            get
            {
                return channelMode;
            }
            [Publish(nameof(SCHA_6_Chanel), EventMessageType.IsSetOf)]
            set
            {
                channelMode = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_6_Level
        {
            get
            {
                return channelLevel;
            }
            [Publish(nameof(SCHA_6_Level), EventMessageType.IsSetOf)]
            set
            {
                channelLevel = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_6_Reference
        {
            get
            {
                return channelStep;
            }
            [Publish(nameof(SCHA_6_Reference), EventMessageType.IsSetOf)]
            set
            {
                channelStep = value;
            }
        }

        /// <summary>
        /// Switch point 5 uses suffix 5 with index 5.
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


        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 5")]
        public virtual float SCHA_5_Value
        {
            get
            {
                return channelOffset;
            }
            [Publish(nameof(SCHA_5_Value), EventMessageType.IsSetOf)]
            set
            {
                channelOffset = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_5_Chanel
        {
            get
            {
                return channelLimit;
            }
            [Publish(nameof(SCHA_5_Chanel), EventMessageType.IsSetOf)]
            set
            {
                channelLimit = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_5_Level
        {
            get
            {
                return channelTarget;
            }
            [Publish(nameof(SCHA_5_Level), EventMessageType.IsSetOf)]
            set
            {
                channelTarget = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_5_Reference
        {
            get
            {
                return channelBias;
            }
            [Publish(nameof(SCHA_5_Reference), EventMessageType.IsSetOf)]
            set
            {
                channelBias = value;
            }
        }

        /// <summary>
        /// Switch point 4 uses suffix 4 with index 4.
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


        [Category("SWITCHPOINTS")]
        [Description("SCHA Schaltpunktwert 4")]
        public virtual float SCHA_4_Value
        {
            get
            {
                return channelRange;
            }
            [Publish(nameof(SCHA_4_Value), EventMessageType.IsSetOf)]
            set
            {
                channelRange = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Kanalnummer")]
        public virtual int SCHA_4_Chanel
        {
            get
            {
                return channelRate;
            }
            [Publish(nameof(SCHA_4_Chanel), EventMessageType.IsSetOf)]
            set
            {
                channelRate = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Pegel")]
        public virtual int SCHA_4_Level
        {
            get
            {
                return channelDepth;
            }
            [Publish(nameof(SCHA_4_Level), EventMessageType.IsSetOf)]
            set
            {
                channelDepth = value;
            }
        }

        [Category("SWITCHPOINTS")]
        [Description("SCHA Bezug")]
        public virtual int SCHA_4_Reference
        {
            get
            {
                return channelWidth;
            }
            [Publish(nameof(SCHA_4_Reference), EventMessageType.IsSetOf)]
            set
            {
                channelWidth = value;
            }
        }

        /// <summary>
        /// SWST_1 switches threshold 1 on or off. The serialize default is "False", so the
        /// threshold reads as off when no stored value exists.
        /// </summary>
        [ABCRPropertyAttributeCommunication("SWST{0} {1},1", Order = 285)]
        [ABCRPropertyAttributeSerialize("THRESHOLD", "SWST_1", "False")]
        [Category("THRESHOLD")]
        [Description("26.01 SWST 1 Schwellen ein- / ausschalten")]

        public virtual bool SWST_1
        {
            get
            {
                // The on/off state is stored in isChannelOn.
                return isChannelOn;
            }
            [Publish(nameof(SWST_1), EventMessageType.IsSetOf)]
            set
            {
                isChannelOn = value;
            }
        }

    }
}
