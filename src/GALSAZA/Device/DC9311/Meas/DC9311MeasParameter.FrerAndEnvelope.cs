/*
 * Adds two groups of attributed properties to the partial DC9311MeasParameter class. The first
 * group is the read-only FRER measurement results for indexes 8 and 13 to 20. The second is the
 * settings and results for envelope (Hüllkurve) 1. The properties themselves hold no logic beyond
 * storage: each one's command template, serialization section, key and default, acquisition depth
 * and Y-channel relation are declared as attributes. The only code is in HKGR_1 and HKDE_1, which
 * expose two float properties as one two-element array. Every envelope property except HKST_1 and
 * HKDA_1 carries a RuleRead naming HKST_1 and True, which ties those reads to the envelope switch.
 */
using System;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Meas
{
     public partial class DC9311MeasParameter : CBCPMeasParameterBase, IDC9311UnitModel
     {
          #region FRER  

          /// <summary>
          /// Each FRER entry has the same shape: read-only, IsMeasResult, Order 290, default
          /// acquisition depth and no Y-channel rules. The entries differ in the number after the
          /// comma in the command template, the serialize key and the Description. The template's
          /// placeholders {0} and {1} are not filled here; only the trailing index is fixed per
          /// property.
          /// </summary>
          [ABCRPropertyAttributeCommunication("FRER{0} {1},13", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_13", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 13 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_13
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("FRER{0} {1},14", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_14", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 14 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_14
          {
               get;
               set;
          }

          /// <summary>
          /// Like the other FRER entries, this one has the IsMeasResult flag, so it is marked
          /// as a measurement result and uses the same command, order and defaults.
          /// </summary>
          [ABCRPropertyAttributeCommunication("FRER{0} {1},15", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_15", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 15 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_15
          {
               get;
               set;
          }

          /// <summary>
          /// Adding another FRER index means copying a whole attribute block and changing the
          /// command suffix, serialize key, Description and property name together, since nothing
          /// here derives one from another.
          /// </summary>
          [ABCRPropertyAttributeCommunication("FRER{0} {1},16", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_16", "0,Aus,909090.0,0,")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 16 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_16
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("FRER{0} {1},17", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_17", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 17 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_17
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("FRER{0} {1},18", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_18", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 18 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_18
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("FRER{0} {1},19", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_19", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 19 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_19
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("FRER{0} {1},20", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_20", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 20 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_20
          {
               get;
               set;
          }

          /// <summary>
          /// FRER_08 pads its index to two digits in the serialize key and Description ("FRER_08")
          /// but uses the plain ",8" in the command template. A property's key and command text
          /// therefore need not match in form.
          /// </summary>
          [ABCRPropertyAttributeCommunication("FRER{0} {1},8", IsReadOnly = true, IsMeasResult = true, Order = 290)]
          [ABCRPropertyAttributeSerialize("COMMON", "FRER_08", "0,Aus,909090.0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("COMMON"), Description("41.6 FRER 08 Messerbegnis der frei definierbaren Werte abfragen")]
          public virtual DC9311FrerValues FRER_08
          {
               get;
               set;
          }

          #endregion


          #region Bewertung (Hüllkurve) [ENVELOPE]

          /// <summary>
          /// HKST_1 is the switch that the other envelope properties' RuleRead strings name. It has
          /// no IsReadOnly flag, serializes with default "False" and uses MeasOut acquisition
          /// depth. Its Order is 275, below the 279 and 280 used by the properties that name it.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKST{0} {1}", Order = 275)]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKST_1", "False")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasOut)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.1 HKST 1 Hüllkurven ein- / ausschalten")]
          public virtual bool HKST_1
          {
               get;
               set;
          }

          /// <summary>
          /// HKGR_1 carries the communication and serialize attributes and is stored as one value
          /// with the pipe-separated default "0|0". In memory it is split into HKGR_1_Xstart and
          /// HKGR_1_Xend, which carry only Category and Description.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKGR{0} {1}", Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKGR_1", "0|0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.2 HKGR 1 Startwert und Endwert der Hüllkurven")]
          public virtual float[] HKGR_1
          {
               get
               {
                    // The getter builds a new array on every read, so writing into the result
                    // (HKGR_1[0] = 5) changes neither backing property; assign a whole array
                    // instead. Example: after HKGR_1 = new[] { 10f, 250f }, Xstart is 10, Xend is
                    // 250, and each get returns a fresh { 10, 250 }.
                    return new float[] { HKGR_1_Xstart, HKGR_1_Xend };
               }
               set
               {
                    // Only elements 0 and 1 are read, and extra elements are ignored. A null array
                    // throws NullReferenceException before anything is assigned. A one-element
                    // array sets Xstart and then throws IndexOutOfRangeException on value[1],
                    // leaving Xend unchanged.
                    this.HKGR_1_Xstart = value[0];
                    this.HKGR_1_Xend = value[1];
               }
          }
          /// <summary>
          /// Both X bounds start at float.MinValue rather than 0. Before any assignment, HKGR_1
          /// therefore returns { float.MinValue, float.MinValue }, which differs from the "0|0"
          /// serialize default declared on HKGR_1.
          /// </summary>
          [Category("ENVELOPE"), Description("Hüllkurve 1 Xstart")]
          public virtual float HKGR_1_Xstart
          {
               get;
               set;
          } = float.MinValue;
          [Category("ENVELOPE"), Description("Hüllkurve 1 Xende")]
          public virtual float HKGR_1_Xend
          {
               get;
               set;
          } = float.MinValue;

          /// <summary>
          /// HKDE_1 pairs HKDE_1_DeltaYmin and HKDE_1_DeltaYmax exactly as HKGR_1 pairs its bounds,
          /// with the same fresh-array getter and the same null and short-array behaviour in the
          /// setter. Its floats have no initializer, so an unset HKDE_1 reads { 0, 0 }, matching
          /// its "0|0" default.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKDE{0} {1}", Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDE_1", "0|0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.3 HKDE 1 Delta Min- und Maxwert der Hüllkurven")]
          public virtual float[] HKDE_1
          {
               get
               {
                    return new float[] { HKDE_1_DeltaYmin, HKDE_1_DeltaYmax };
               }
               set
               {
                    this.HKDE_1_DeltaYmin = value[0];
                    this.HKDE_1_DeltaYmax = value[1];
               }
          }
          [Category("ENVELOPE"), Description("Hüllkurve 1 Delta Y min")]
          public virtual float HKDE_1_DeltaYmin
          {
               get;
               set;
          }
          [Category("ENVELOPE"), Description("Hüllkurve 1 Delta Y max")]
          public virtual float HKDE_1_DeltaYmax
          {
               get;
               set;
          }

          /// <summary>
          /// HKDA_1 is read-only and has no RuleRead, so unlike its neighbours it is not tied to
          /// HKST_1. Its Order is 146, far below the 275 to 280 used by the other envelope entries.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKDA{0} {1}", IsReadOnly = true, Order = 146)]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKDA_1", "False")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("31.18\tHKDA  Abfragen: Gibt es überhaupt Hüllkurven")]
          public virtual bool HKDA_1
          {
               get;
               set;
          }

          /// <summary>
          /// HRAW_1 is the only property here whose Y-channel relation passes rule strings instead
          /// of two empty strings. These name HKKN_1 with the values 1 and 2 respectively.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HRAW{0} {1}", Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HRAW_1", "0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "PI:HKKN_1 IN (1)", "PI:HKKN_1 IN (2)")]
          [Category("ENVELOPE"), Description("29.12 HRAW 1 Index des letzten Punktes der Hüllkurven-Referenzkurve")]
          public virtual int HRAW_1
          {
               get;
               set;
          }

          /// <summary>
          /// HKES_1 and HKKA_1 are writable ints with Order 279, one below the 280 of HKGR_1,
          /// HKDE_1, HRAW_1 and the envelope result entries.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKES{0} {1}", Order = 279, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKES_1", "0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.5 HKES 1 Eintrittseite der Hüllkurven")]
          public virtual int HKES_1
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("HKKA{0} {1}", Order = 279, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKKA_1", "0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.6 HKKA 1 Kurvenabschnitt der Hüllkurven")]
          public virtual int HKKA_1
          {
               get;
               set;
          }

          /// <summary>
          /// HKBF_1 through HKAU_1 are read-only measurement results under the same HKST_1
          /// RuleRead. HKBF_1 alone uses MeasOut depth, like HKST_1, while the others use
          /// MeasProcessTotal.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKBF{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKBF_1", "0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasOut)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.8 HKBF 01 Bewertungsergebnis einer Hüllkurve abfragen")]
          public virtual int HKBF_1
          {
               get;
               set;
          }

          /// <summary>
          /// HKNI_1 is declared uint, so the counter it holds cannot be negative, and its serialize
          /// default is "0".
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKNI{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKNI_1", "0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.9 HKNI 01 NIO-Zähler einer Hüllkurve abfragen")]
          public virtual uint HKNI_1
          {
               get;
               set;
          }

          /// <summary>
          /// HKEI_1 and HKAU_1 share the type DC9311IndexXYValues and the three-field
          /// comma-separated default "0,0,0". They differ only in command, key and Description.
          /// </summary>
          [ABCRPropertyAttributeCommunication("HKEI{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKEI_1", "0,0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.10 HKEI 01 Kurveneintrittswerte eines Hüllkurve abfragen")]
          public virtual DC9311IndexXYValues HKEI_1
          {
               get;
               set;
          }

          [ABCRPropertyAttributeCommunication("HKAU{0} {1}", IsReadOnly = true, IsMeasResult = true, Order = 280, RuleRead = "PB:HKST_1 IN (True)")]
          [ABCRPropertyAttributeSerialize("ENVELOPE", "HKAU_1", "0,0,0")]
          [ABCRPropertyAttributeMeasDataAcquisitionDepth(MeasDataAcquisitionDepth = BCRMeasDataAcquisitionDepth.MeasProcessTotal)]
          [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.None, "", "")]
          [Category("ENVELOPE"), Description("29.11 HKAU 01 Kurvenaustrittswerte einer Hüllkurve abfragen")]
          public virtual DC9311IndexXYValues HKAU_1
          {
               get;
               set;
          }

          #endregion

     }

}
