/*
 * Declares part of the DC9307MeasParameter measurement-parameter class. It holds envelope point
 * lists for two channels, the three-part KANA channel setting with its per-channel pieces, user
 * unit texts, per-channel unit codes and common program fields. Each property's attributes give it
 * a command template with {0} and {1} placeholders, a send order, a serialize section, key and
 * default, and read rules written over other properties such as HRAW_1 or KANA[0]. Each setter
 * stores its value and then passes a PostSharp MethodExecutionArgs for this instance to a numbered
 * behavior's OnSuccess, so notification always follows the store. GetOnOfWindowsArray combines ten
 * indexed FEST and FKAN values read through GetValue with KANA_Y2.
 */
using MeldaTra.Aop;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9307.Parameter.Program;
using System;
using System.ComponentModel;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Device Parameter
    /// </summary>
    public partial class DC9307MeasParameter : MeldaTra.Parameters.Contracts.CBCPMeasParameterBase, IDC9307UnitModel
    {
        #region Parameter

        #region HKRX1



        /// <summary>
        /// HKRX
        /// X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRX{0} {1},1", Order = 510, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRX_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE")]
        [Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HKRX_1
        {
            // The list is created lazily, so callers never get null and can add points straight
            // away. The stored instance itself is returned, so Add or Clear on it changes HKRX_1
            // in place without going through the setter and without any notification.
            get
            {
                // A null assigned through the setter is replaced here by a new empty list on the
                // next read. That replacement is written directly to the field and raises no
                // notification.
                if (_HKRX_1 == null)
                    _HKRX_1 = new System.Collections.Generic.List<float>();
                return _HKRX_1;
            }
            set
            {
                // The args object carries this instance and no argument list. It is created before
                // the field changes but handed to OnSuccess only after the store, so anything
                // reacting already sees the new list.
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // The list is kept as given, not copied, so later changes the caller makes to the
                // same list show up in HKRX_1. Null is accepted here.
                _HKRX_1 = value;
                // Setters in this part each call their own numbered behavior, 86 through 108 in
                // declaration order. The behavior is named in the setter itself, so moving a
                // property keeps its behavior.
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior86.OnSuccess(args);
            }
        }

        #endregion

        #region HRYM_1



        /// <summary>
        /// HRYM
        /// Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRYM{0} {1},1", Order = 511, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRYM_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE")]
        [Description("29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HRYM_1
        {
            // HRYM_1 reads and writes the field _HKRY_1, not a field carrying its own name. Code
            // that touches the backing field directly must use that name.
            get
            {
                // This follows the same lazy rule as HKRX_1: an empty list is created in place of
                // null on first read.
                if (_HKRY_1 == null)
                    _HKRY_1 = new System.Collections.Generic.List<float>();
                return _HKRY_1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HKRY_1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior87.OnSuccess(args);
            }
        }

        #endregion

        #region HDMI_1



        /// <summary>
        /// HDMI
        /// Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMI{0} {1},1", Order = 512, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMI_1", "")]
        [Category("ENVELOPE")]
        [Description("29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HDMI_1
        {
            // Channel 1 envelope lists share the read rule on HRAW_1, the HKKN_1 conditions and
            // send orders 510 to 513. Channel 2 lists use HRAW_2, HKKN_2 and orders from 611. In
            // the command template, only the number after the comma, 1 or 2, differs between the
            // channels.
            get
            {
                if (_HDMI_1 == null)
                    _HDMI_1 = new System.Collections.Generic.List<float>();
                return _HDMI_1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HDMI_1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior88.OnSuccess(args);
            }
        }

        #endregion

        #region HDMA_1



        /// <summary>
        /// HDMA
        /// Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMA{0} {1},1", Order = 513, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMA_1", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
        [Category("ENVELOPE")]
        [Description("29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HDMA_1
        {
            // As with the other envelope lists, IsSendAsByteList is set on the communication
            // attribute and the acquisition depth is Last. The getter likewise never returns null.
            get
            {
                if (_HDMA_1 == null)
                    _HDMA_1 = new System.Collections.Generic.List<float>();
                return _HDMA_1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HDMA_1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior89.OnSuccess(args);
            }
        }

        #endregion

        #region HKRX2



        /// <summary>
        /// HKRX
        /// X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRX{0} {1},2", Order = 611, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRX_2", "")]
        [Category("ENVELOPE")]
        [Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HKRX_2
        {
            // This is the channel 2 counterpart of HKRX_1, with its own field _HKRX_2. The two
            // lists are independent, so filling one leaves the other unchanged.
            get
            {
                if (_HKRX_2 == null)
                    _HKRX_2 = new System.Collections.Generic.List<float>();
                return _HKRX_2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HKRX_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior90.OnSuccess(args);
            }
        }

        #endregion

        #region HRYM_2



        /// <summary>
        /// HRYM
        /// Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HRYM{0} {1},2", Order = 612, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRYM_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE")]
        [Description("29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HRYM_2
        {
            // HRYM_2 is backed by _HKRY_2, matching the _HKRY_1 naming used for channel 1.
            get
            {
                if (_HKRY_2 == null)
                    _HKRY_2 = new System.Collections.Generic.List<float>();
                return _HKRY_2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HKRY_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior91.OnSuccess(args);
            }
        }

        #endregion

        #region HDMI_2



        /// <summary>
        /// HDMI
        /// Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMI{0} {1},2", Order = 613, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMI_2", "")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [Category("ENVELOPE")]
        [Description("29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HDMI_2
        {
            // HDMI_2 has the same lazy creation and store-then-notify order as HDMI_1, using the
            // field _HDMI_2 and behavior 92.
            get
            {
                if (_HDMI_2 == null)
                    _HDMI_2 = new System.Collections.Generic.List<float>();
                return _HDMI_2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HDMI_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior92.OnSuccess(args);
            }
        }

        #endregion

        #region HDMA_2



        /// <summary>
        /// HDMA
        /// Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurven. Anzahl enspricht Basisprogramm Kurvenpunkte x 2
        /// </summary>
        [ABCRPropertyAttributeCommunication("HDMA{0} {1},2", Order = 613, IsSendAsByteList = true, RuleRead = "PI:HRAW_2 NOT IS (0)")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Last)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Increase, "PI:HKKN_2 IN (1)", "PI:HKKN_2 IN (2)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMA_2", "")]
        [Category("ENVELOPE")]
        [Description("29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve")]
        public virtual System.Collections.Generic.List<float> HDMA_2
        {
            // HDMA_2 matches HDMA_1 except for the field _HDMA_2, behavior 93 and the channel 2
            // read rule on HRAW_2.
            get
            {
                if (_HDMA_2 == null)
                    _HDMA_2 = new System.Collections.Generic.List<float>();
                return _HDMA_2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                _HDMA_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior93.OnSuccess(args);
            }
        }

        #endregion

        /// <summary>
        /// KANA has no backing field of its own. It is a three-element view over KANA_X, KANA_Y1
        /// and KANA_Y2 in that order, so PI:KANA[0] in read rules refers to KANA_X and KANA[2] to
        /// KANA_Y2. Its serialize default holds three zero fields separated by bars.
        /// </summary>
        [ABCRPropertyAttributeCommunication("KANA{0} {1}", Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "KANA", "0|0|0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("CHANEL")]
        [Description("18.01 KANA Kanäle einstellen (Anschluss, Sensor)")]
        public virtual Int32[] KANA
        {
            get
            {
                // A new array is built on every read. Writing into the returned array, for example
                // KANA[1] = 5, changes only that copy and leaves KANA_Y1 as it was; assign a whole
                // array to change the channels.
                return new Int32[] { this.KANA_X, this.KANA_Y1, this.KANA_Y2 };
            }
            set
            {
                // The setter needs an array of at least three elements. Null throws
                // NullReferenceException, and elements past index 2 are ignored. With {4, 7},
                // KANA_X becomes 4 and KANA_Y1 becomes 7, then value[2] throws
                // IndexOutOfRangeException: KANA_Y2 stays unchanged and behavior 94 is not called.
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // Writing through the properties rather than the fields means each channel raises
                // its own notification (96, 97, 98) first. KANA's behavior 94 follows, so
                // listeners see three single-channel changes and then the combined one.
                this.KANA_X = value[0];
                this.KANA_Y1 = value[1];
                this.KANA_Y2 = value[2];
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior94.OnSuccess(args);
            }
        }
        #region KANA_UNIT



        /// <summary>
        /// KANA
        /// Test ohne Arraybezug
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA Test ohne Arraybezug")]
        public virtual int KANA_UNIT
        {
            // KANA_UNIT is not part of the KANA array and carries no communication or serialize
            // attribute. It is only stored in _KANA_UNIT and raises a notification.
            get
            {
                return this._KANA_UNIT;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._KANA_UNIT = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior95.OnSuccess(args);
            }
        }

        #endregion

        #region KANA_X



        /// <summary>
        /// KANA
        /// KANA P2 Anschluß und Sensor von Kanal X
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA P2 Anschluss und Sensor von Kanal X")]
        public virtual int KANA_X
        {
            get
            {
                // KANA_X, KANA_Y1 and KANA_Y2 carry no communication or serialize attribute of
                // their own. They reach the device and storage only through the KANA array
                // property built from them.
                return this._KANA_X;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                // The value is stored without a range check. Any int is accepted, and it only
                // reaches the device as element 0 of KANA.
                this._KANA_X = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior96.OnSuccess(args);
            }
        }

        #endregion

        #region KANA_Y1



        /// <summary>
        /// KANA
        /// KANA P3 Anschluß und Sensor von Kanal Y1
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA P3 Anschluss und Sensor von Kanal Y1")]
        public virtual int KANA_Y1
        {
            get
            {
                // KANA_Y1 is element 1 of KANA. The EINH_Y1 read rule tests KANA[1] against 13, 15
                // and 16.
                return this._KANA_Y1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._KANA_Y1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior97.OnSuccess(args);
            }
        }

        #endregion

        #region KANA_Y2



        /// <summary>
        /// KANA
        /// KANA P4 Anschluß und Sensor von Kanal Y2
        /// </summary>
        [Category("CHANEL")]
        [Description("KANA P4 Anschluss und Sensor von Kanal Y2")]
        public virtual int KANA_Y2
        {
            get
            {
                // KANA_Y2 is element 2 of KANA. Besides the EINH_Y2 read rule, GetOnOfWindowsArray
                // compares this value with 16 to decide whether FKAN can turn a window entry off.
                return this._KANA_Y2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._KANA_Y2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior98.OnSuccess(args);
            }
        }

        #endregion

        #region BEIN_0



        /// <summary>
        /// BEIN
        /// BEIN benutzerdefinierte Einheiten
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},0")]
        [ABCRPropertyAttributeSerialize("CHANEL", "BEIN_0", "aaaa", Order = 55)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("CHANEL")]
        [Description("18.05 BEIN 0 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_0
        {
            get
            {
                // The three BEIN strings share serialize Order 55 and differ in the trailing index
                // 0, 1 or 2 of their command template and in their default text. No checks are
                // applied, so null or empty strings are stored as given.
                return this._BEIN_0;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._BEIN_0 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior99.OnSuccess(args);
            }
        }

        #endregion

        #region BEIN_1



        /// <summary>
        /// BEIN
        /// BEIN benutzerdefinierte Einheiten
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},1")]
        [ABCRPropertyAttributeSerialize("CHANEL", "BEIN_1", "bbbb", Order = 55)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("CHANEL")]
        [Description("18.05 BEIN 1 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_1
        {
            get
            {
                // BEIN_1 follows BEIN_0 exactly, with index 1 in the template and behavior 100.
                return this._BEIN_1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._BEIN_1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior100.OnSuccess(args);
            }
        }

        #endregion

        #region BEIN_2



        /// <summary>
        /// BEIN
        /// BEIN benutzerdefinierte Einheiten
        /// </summary>
        [ABCRPropertyAttributeCommunication("BEIN{0} {1},2")]
        [ABCRPropertyAttributeSerialize("CHANEL", "BEIN_2", "cccc", Order = 55)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("CHANEL")]
        [Description("18.05 BEIN 2 Benutzerdefinierte Einheiten")]
        public virtual string BEIN_2
        {
            get
            {
                // BEIN_2 follows BEIN_0 exactly, with index 2 in the template and behavior 101.
                return this._BEIN_2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._BEIN_2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior101.OnSuccess(args);
            }
        }

        #endregion

        #region EINH_X



        /// <summary>
        /// EINH
        /// Einheit von Kanal X
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},0", Order = 33, RuleRead = "PI:KANA[0] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINH_X", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal X Einheit")]
        public virtual int EINH_X
        {
            // A channel's unit code is read only when the matching KANA element is not 13, 15 or
            // 16. EINH_X follows KANA[0], which is KANA_X, and has send order 33; Y1 and Y2 follow
            // at 34 and 35.
            get
            {
                return this._EINH_X;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._EINH_X = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior102.OnSuccess(args);
            }
        }

        #endregion

        #region EINH_Y1



        /// <summary>
        /// EINH
        /// Einheit von Kanal Y1
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},1", Order = 34, RuleRead = "PI:KANA[1] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y1", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y1, "", "")]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal Y1 Einheit")]
        public virtual int EINH_Y1
        {
            // EINH_Y1 and EINH_Y2 differ from EINH_X in their Y-channel relation, Y1 and Y2, where
            // EINH_X has Null.
            get
            {
                return this._EINH_Y1;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._EINH_Y1 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior103.OnSuccess(args);
            }
        }

        #endregion

        #region EINH_Y2



        /// <summary>
        /// EINH
        /// Einheit von Kanal Y2
        /// </summary>
        [ABCRPropertyAttributeCommunication("EINH{0} {1},2", Order = 35, RuleRead = "PI:KANA[2] NOT IN (13,15,16)")]
        [ABCRPropertyAttributeSerialize("CHANEL", "EINH_Y2", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.Null)]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Y2, "", "")]
        [Category("CHANEL")]
        [Description("18.04 EINH Kanal Y2 Einheit")]
        public virtual int EINH_Y2
        {
            // EINH_Y2's read rule depends on KANA[2], the same KANA_Y2 value that
            // GetOnOfWindowsArray tests.
            get
            {
                return this._EINH_Y2;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._EINH_Y2 = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior104.OnSuccess(args);
            }
        }

        #endregion

        #region PRNR



        /// <summary>
        /// PRNR
        /// Derzeit eingestellte Messprogrammnummer
        /// </summary>
        [ABCRPropertyAttributeCommunication("PRNR{0}", Order = 1)]
        [ABCRPropertyAttributeSerialize("COMMON", "PRNR", "0", SaveAnyway = true)]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("COMMON")]
        [Description("Derzeit eingestellte Messprogrammnummer")]
        public virtual int PRNR
        {
            get
            {
                // PRNR has send order 1, the lowest given in this part, ahead of KANA at 2.
                // SaveAnyway is set on its serialize attribute.
                return this._PRNR;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._PRNR = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior105.OnSuccess(args);
            }
        }

        #endregion

        #region BUID



        /// <summary>
        /// BUID
        /// Geräteinfo
        /// </summary>
        [ABCRPropertyAttributeCommunication("BUID{0}", IsReadOnly = true)]
        [ABCRPropertyAttributeSerialize("COMMON", "BUID", ",,,,,,,,,,,,,,,,,,,,,,")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("COMMON")]
        [Description("Geräteinfo")]
        public virtual string[] BUID
        {
            get
            {
                // The array is returned and stored by reference, so changing an element of the
                // returned array changes BUID in place without notification. IsReadOnly is set on
                // the communication attribute, and the public setter stores any array, null
                // included. The serialize default is made only of commas.
                return this._BUID;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._BUID = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior106.OnSuccess(args);
            }
        }

        #endregion

        #region PNAM



        /// <summary>
        /// PNAM
        /// Name des Messprogramms
        /// </summary>
        [ABCRPropertyAttributeCommunication("PNAM{0} {1}")]
        [ABCRPropertyAttributeSerialize("COMMON", "PNAM", "ProgName")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("COMMON")]
        [Description("05.2 PNAM Name des Messprogramms eingeben bzw. abfragen")]
        public virtual string PNAM
        {
            get
            {
                // PNAM holds the program name, with serialize default ProgName. The text is stored
                // without length or character checks.
                return this._PNAM;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._PNAM = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior107.OnSuccess(args);
            }
        }

        #endregion

        #region EIGE



        /// <summary>
        /// EIGE
        /// ID: 3.5 Einstellung geändert Zähler abfragen bzw. zurücksetzen
        /// </summary>
        [ABCRPropertyAttributeCommunication("EIGE{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 108)]
        [ABCRPropertyAttributeSerialize("COMMON", "EIGE", "0")]
        [ABCRPropertyAttributeMeasDataAcquisitionDepth()]
        [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Null, "", "")]
        [Category("COMMON")]
        [Description("3.5 Einstellung geändert Zähler abfragen bzw. zurücksetzen")]
        public virtual uint EIGE
        {
            get
            {
                // EIGE is an unsigned counter marked both read-only and a measurement result on
                // its communication attribute, with send order 108. Because it is held as uint,
                // negative numbers cannot be stored.
                return this._EIGE;
            }
            set
            {
                var args = new PostSharp.Aspects.MethodExecutionArgs(this, null);
                this._EIGE = value;
                PostSharp.ImplementationDetails_c7d704ea.BehaviorCache.NotifyBehavior108.OnSuccess(args);
            }
        }

        #endregion


        /// <summary>
        /// Builds one flag for each of the windows 1 to 10 and returns them in a ten-element array,
        /// with window i at position i - 1. A window counts as on when its FEST value is true,
        /// unless KANA_Y2 is 16 and that window's FKAN value is 2.
        /// </summary>
        public bool[] GetOnOfWindowsArray()
        {
            // The loop below writes every slot, so none of the array's default false values
            // survive.
            var output = new bool[10];
            // Each index is formatted with two digits, so 1 becomes "01" and 10 stays "10". It is
            // passed to GetValue together with the name template.
            for (int i = 1; i <= 10; i++)
            {
                // Because && short-circuits, FKAN is read only when FEST is true and KANA_Y2
                // equals 16. Example: with KANA_Y2 = 16, FEST for "04" true and FKAN for "04"
                // equal to 2, output[3] is false; with KANA_Y2 = 13, the same window is true
                // whatever FKAN holds.
                var isSet = GetValue<bool>("FEST_{0}", i.ToString("00")) && (!(KANA_Y2 == 16 && GetValue<int>("FKAN_{0}",i.ToString("00")) == 2));
                output[i - 1] = isSet;
            }
            // A new array is returned on each call, so callers may change it without affecting
            // later results.
            return output;
        }
        #endregion
    }
}
