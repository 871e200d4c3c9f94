/*
 * Holds one measurement record for a device with five channels and grades each channel against its
 * limits. Readings arrive in WERT_10, limits in LIMT1 to LIMT5, limit switches in LENA_1 to
 * LENA_5, and channel activation bits in KANL. The MeasResultChannel0x getters do the grading and,
 * as a side effect, refill the per-channel error text and marker fields; Result, MeasResult, Icon
 * and Image are built on those getters. GetMeasValuesObjects turns the graded record into a cached
 * list of report rows, and Dispose empties that cache and the curves. Many members are fetched by
 * formatted name patterns, so their names must stay in step.
 */
using MeldaTra.Aop.Core.Aspects.Logging;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Parameter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;

using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

namespace GALSAZA.Device.DC2511.Meas
{
   /// <summary>
   /// Marked Serializable, so binary serialization takes every instance field, including the cached
   /// report list, since no field here is marked NonSerialized. The five channels are handled by
   /// five parallel sets of members with the suffix 1 to 5, and several methods build member names
   /// from that suffix at run time, so a new or renamed channel member has to follow the same
   /// naming.
   /// </summary>
   [LogAspect]
   [Serializable]
   public class DC2511MeasParameter : CBCPMeasParameterBase, GALSAZA.Device.DC2511.Parameter.Program.IDC2511UnitModel
   {
      /// <summary>
      /// Forced Program Number is used to temporary program the device with a different parameter set
      /// </summary>
      public int ForcedMeasresultProgram = -1; // -1: Not used

      /// <summary>
      /// Sets the identity text and the measurement-kind flag on the base and makes sure Curves
      /// holds a list, so curves can be added right after construction without a null check.
      /// </summary>
      public DC2511MeasParameter()
      {
         base.Info_Ident = "2511";
         base.IsResistomatMeasurement = true;

         // The list is created only when the base left Curves null; a list the base already built
         // is kept together with its contents.
         if (base.Curves == null)
         {
            base.Curves = new List<CBCPCurveDataXY1Y2>();
         }
      }

      public void PostReadCleanUp()
      {
      }

      #region Dispose

      /// <summary>
      /// Drops the cached report rows and the property info cache, disposes every curve, then lets
      /// the base finish. Local cleanup runs before base.Dispose so that base members such as
      /// Curves are still in place while this method uses them. Because the cache field ends up
      /// null, a later call to GetMeasValuesObjects would build a fresh list.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The list is cleared before the field is released because GetMeasValuesObjects hands out
         // this same reference; every caller that still holds it sees it empty afterwards.
         if (this._cacheMeasValuesObjects != null)
         {
            this._cacheMeasValuesObjects.Clear();
            this._cacheMeasValuesObjects = null;
         }

         if (this.PropertyInfoCache != null)
         {
            this.PropertyInfoCache.Clear();
            this.PropertyInfoCache = null;
         }

         // Each curve is disposed but left in the list; the list itself is neither cleared nor
         // replaced here.
         if (base.Curves != null)
            foreach (var item in base.Curves)
               item.Dispose();

         base.Dispose(disposing);
      }

      #endregion


      #region BCMPMeasParameterBase

      #region PRNR

      public virtual System.Int32 PRNR
      {
         get { return hf; }
         set { try { hf = value; } finally { } }
      }

      #endregion
      #region PNAM

      public virtual System.String PNAM
      {
         get { return hg; }
         set { try { hg = value; } finally { } }
      }

      #endregion

      #region STAT

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("STAT{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("COMMON", "STAT", ",,,,,,,,,,,,,,,,,,,,,,")]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("COMMON")]
      [System.ComponentModel.Description("Bewertungseinstellungen")]
      public virtual System.String[] STAT
      {
         get { return hh; }
         set { try { hh = value; } finally { } }
      }

      #endregion
      #region WERT_10

      /// <summary>
      /// Every channel grade and every report row reads from this value (Wert1 to Wert5 for the
      /// channels, and Datetime and Temperature for the overview), so it must hold the current
      /// readings before MeasResult or GetMeasValuesObjects is used.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("WERT{0} 10", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("COMMON", "WERT_10", ",,,,,,,,,,,,,,,,,,,,,,")]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("COMMON")]
      [System.ComponentModel.Description("Bewertungseinstellungen")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511WERT10 WERT_10
      {
         get { return hi; }
         set { try { hi = value; } finally { } }
      }

      #endregion
      #region MeasResult, MeasResultColor, ...

      /// <summary>
      /// Green only when MeasResult equals the UI_IO text; any other text, UI_NIO included, gives
      /// red. Each read goes through MeasResult and so re-grades the channels, rewriting their
      /// error and marker fields as a side effect.
      /// </summary>
      public override Icon Icon
      {
         get { return MeasResult.Equals(GALSAZA.Device.DC2511.Properties.Resources.UI_IO) ? GALSAZA.Device.DC2511.Properties.Resources.SmileyGreen16 : GALSAZA.Device.DC2511.Properties.Resources.SmileyRed16; }
      }

      /// <summary>
      /// Makes the same green or red choice as Icon, but ToBitmap creates a new Bitmap on every
      /// read, so the caller owns the returned image and is responsible for disposing it.
      /// </summary>
      public override System.Drawing.Image Image
      {
         get { return MeasResult.Equals(GALSAZA.Device.DC2511.Properties.Resources.UI_IO) ? GALSAZA.Device.DC2511.Properties.Resources.SmileyGreen16.ToBitmap() : GALSAZA.Device.DC2511.Properties.Resources.SmileyRed16.ToBitmap(); }
      }

      /// <summary>
      /// This record reports no program name, program number or piece count: these three overrides
      /// return constant empty or zero values, whatever PRNR and PNAM hold.
      /// </summary>
      public override string MeasProgName
      {
         get { return ""; }
      }

      public override string MeasProgNo
      {
         get { return ""; }
      }

      public override Int64 PieceCounter
      {
         get { return 0; }
      }

      /// <summary>
      /// Counts active channels, not readings: each of KANL_01 to KANL_05 that is true adds one.
      /// Example: KANL = 21 (binary 10101) makes KANL_01, KANL_03 and KANL_05 true, so the result
      /// is 3. With KANL = 0 the result is 0.
      /// </summary>
      public override Int32 MeasValues
      {
         get
         {
            Int32 result = 0;
            for (Int32 i = 1; i <= 5; i++)
               if (base.GetValue<bool>("KANL_0{0}", i))
                  result++;
            return result;
         }
      }

      /// <summary>
      /// When true, GetMeasValuesObjects leaves out the whole documentation section.
      /// </summary>
      public override bool MeasloggerData
      {
         get { return hj; }
         set { try { hj = value; } finally { } }
      }

      /// <summary>
      /// Written by the MeasResultChannel01 getter, which first empties it and then fills it with
      /// the decoded device error text or the joined limit-violation texts. A value set from
      /// outside lasts only until the next grading of channel 1. GetMeasValuesObjects reads it by
      /// the name pattern MeasResultErrorTextChannel0{0}.
      /// </summary>
      public String MeasResultErrorTextChannel01
      {
         get { return hk; }
         set { try { hk = value; } finally { } }
      }
      public String MeasResultErrorTextChannel02
      {
         get { return hl; }
         set { try { hl = value; } finally { } }
      }
      public String MeasResultErrorTextChannel03
      {
         get { return hm; }
         set { try { hm = value; } finally { } }
      }
      public String MeasResultErrorTextChannel04
      {
         get { return hn; }
         set { try { hn = value; } finally { } }
      }
      public String MeasResultErrorTextChannel05
      {
         get { return ho; }
         set { try { ho = value; } finally { } }
      }

      /// <summary>
      /// Per-channel marker for the Rac check: empty when the limit passed or was not checked,
      /// otherwise the underusage or exceeding character resource. Only the matching
      /// MeasResultChannel0x getter resets and sets it.
      /// </summary>
      public String MeasResultCharChannel01Rac
      {
         get { return hp; }
         set { try { hp = value; } finally { } }
      }
      public String MeasResultCharChannel02Rac
      {
         get { return hq; }
         set { try { hq = value; } finally { } }
      }
      public String MeasResultCharChannel03Rac
      {
         get { return hr; }
         set { try { hr = value; } finally { } }
      }
      public String MeasResultCharChannel04Rac
      {
         get { return hs; }
         set { try { hs = value; } finally { } }
      }
      public String MeasResultCharChannel05Rac
      {
         get { return ht; }
         set { try { ht = value; } finally { } }
      }

      /// <summary>
      /// Rdc markers stay empty whenever BART_P2 is 3 or more, because the grading getters skip the
      /// Rdc check in that case; otherwise they follow the same reset-then-set rule as the Rac
      /// markers.
      /// </summary>
      public String MeasResultCharChannel01Rdc
      {
         get { return hu; }
         set { try { hu = value; } finally { } }
      }
      public String MeasResultCharChannel02Rdc
      {
         get { return hv; }
         set { try { hv = value; } finally { } }
      }
      public String MeasResultCharChannel03Rdc
      {
         get { return hw; }
         set { try { hw = value; } finally { } }
      }
      public String MeasResultCharChannel04Rdc
      {
         get { return hx; }
         set { try { hx = value; } finally { } }
      }
      public String MeasResultCharChannel05Rdc
      {
         get { return hy; }
         set { try { hy = value; } finally { } }
      }

      /// <summary>
      /// Ucell markers follow the same reset-then-set rule as the Rac markers and do not depend on
      /// BART_P2.
      /// </summary>
      public String MeasResultCharChannel01Ucell
      {
         get { return hz; }
         set { try { hz = value; } finally { } }
      }
      public String MeasResultCharChannel02Ucell
      {
         get { return ia; }
         set { try { ia = value; } finally { } }
      }
      public String MeasResultCharChannel03Ucell
      {
         get { return ib; }
         set { try { ib = value; } finally { } }
      }
      public String MeasResultCharChannel04Ucell
      {
         get { return ic; }
         set { try { ic = value; } finally { } }
      }
      public String MeasResultCharChannel05Ucell
      {
         get { return id; }
         set { try { id = value; } finally { } }
      }

      /// <summary>
      /// Grades channel 1 and returns true when it passes. An inactive channel, or a reading that
      /// is not valid while its error code is zero, passes with all text empty. A nonzero error
      /// code fails the channel with the decoded error text and skips the limit checks. Otherwise
      /// each enabled limit is checked with strict comparisons, so a value equal to a limit passes,
      /// and a NaN value passes because both comparisons are false. Reading this property rewrites
      /// the error and marker fields.
      /// </summary>
      public Boolean MeasResultChannel01
      {
         get
         {
            var result = true;
            // All outputs are cleared first so each read starts from scratch; without this, text
            // from an earlier failing reading would remain after the channel passes.
            MeasResultErrorTextChannel01 = "";

            MeasResultCharChannel01Rac = "";
            MeasResultCharChannel01Rdc = "";
            MeasResultCharChannel01Ucell = "";

            if (KANL_01)
            {
               // A device error takes precedence over the limits: the decoded error text stands
               // alone, no limit is evaluated, and the three marker fields stay empty.
               if (WERT_10.Wert1.ErrorCode != 0)
               {
                  MeasResultErrorTextChannel01 = GetMeasErrorCodeText(WERT_10.Wert1.ErrorCode);
                  result = false;
               }
               else if (WERT_10.Wert1.IsValid && WERT_10.Wert1.ErrorCode == 0)
               {
                  Single value, max, min;
                  Boolean activ;

                  //RAC Limitprüfung
                  value = WERT_10.Wert1.ValueRac;
                  max = LIMT1_UpperLimitRac;
                  min = LIMT1_LowerLimitRac;
                  activ = LENA_1_Rac;
                  // Rac is checked first and assigns the text outright instead of appending, which
                  // works only because the text is still empty at this point. Example: with limits
                  // 10 to 20, a value of 25 sets the exceeding text and marker and fails the
                  // channel; a value of exactly 20 passes.
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel01 = Properties.Resources.ErrorLimitUnderusageRac;
                     MeasResultCharChannel01Rac = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel01 = Properties.Resources.ErrorLimitExceedingRac;
                     MeasResultCharChannel01Rac = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }

                  //RDC Limitprüfung
                  value = WERT_10.Wert1.ValueRdc;
                  max = LIMT1_UpperLimitRdc;
                  min = LIMT1_LowerLimitRdc;
                  activ = LENA_1_Rdc;
                  // Rdc is graded only when BART_P2 is below 3. With 3 or more, the Rdc limits and
                  // LENA_1_Rdc are ignored and the Rdc marker stays empty.
                  if (BART_P2 < 3)
                  {
                     if (activ && value < min)
                     {
                        // Appends with a " | " separator only when text already exists. Example:
                        // Rac exceeded and then Rdc under gives the Rac exceeding text, " | ", and
                        // the Rdc underusage text; an Rdc violation alone gives only the Rdc text.
                        MeasResultErrorTextChannel01 += (MeasResultErrorTextChannel01 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageRdc;
                        MeasResultCharChannel01Rdc = Properties.Resources.ErrorLimitUnderusageChar;
                        result = false;
                     }
                     else if (activ && value > max)
                     {
                        MeasResultErrorTextChannel01 += (MeasResultErrorTextChannel01 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingRdc;
                        MeasResultCharChannel01Rdc = Properties.Resources.ErrorLimitExceedingChar;
                        result = false;
                     }
                  }

                  //Ucell Limitprüfung
                  value = WERT_10.Wert1.ValueVoltage;
                  max = LIMT1_UpperLimitUcell;
                  min = LIMT1_LowerLimitUcell;
                  activ = LENA_1_Ucell;
                  // Ucell is checked whenever its switch is on, whatever BART_P2 is. Example: with
                  // limits 3.0 to 4.2 and a reading of 2.9, the underusage text is appended and
                  // the channel fails even if Rac and Rdc passed.
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel01 += (MeasResultErrorTextChannel01 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageUcell;
                     MeasResultCharChannel01Ucell = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel01 += (MeasResultErrorTextChannel01 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingUcell;
                     MeasResultCharChannel01Ucell = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }
               }
            }

            // The result is true unless a device error or an enabled limit violation set it to
            // false; several violations still give a single false.
            return result;
         }
      }

      /// <summary>
      /// Same grading as channel 1, but it reads KANL_02, WERT_10.Wert2, the LIMT2_* limits and the
      /// LENA_2_* switches, and writes the channel 2 text and markers. A change to the rules has to
      /// be repeated in all five getters to keep the channels alike.
      /// </summary>
      public Boolean MeasResultChannel02
      {
         get
         {
            var result = true;
            MeasResultErrorTextChannel02 = "";

            MeasResultCharChannel02Rac = "";
            MeasResultCharChannel02Rdc = "";
            MeasResultCharChannel02Ucell = "";

            if (KANL_02)
            {
               // As for channel 1, a nonzero error code ends grading here with only the decoded
               // error text.
               if (WERT_10.Wert2.ErrorCode != 0)
               {
                  MeasResultErrorTextChannel02 = GetMeasErrorCodeText(WERT_10.Wert2.ErrorCode);
                  result = false;
               }
               else if (WERT_10.Wert2.IsValid && WERT_10.Wert2.ErrorCode == 0)
               {
                  Single value, max, min;
                  Boolean activ;

                  //RAC Limitprüfung
                  value = WERT_10.Wert2.ValueRac;
                  max = LIMT2_UpperLimitRac;
                  min = LIMT2_LowerLimitRac;
                  activ = LENA_2_Rac;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel02 = Properties.Resources.ErrorLimitUnderusageRac;
                     MeasResultCharChannel02Rac = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel02 = Properties.Resources.ErrorLimitExceedingRac;
                     MeasResultCharChannel02Rac = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }

                  //RDC Limitprüfung
                  value = WERT_10.Wert2.ValueRdc;
                  max = LIMT2_UpperLimitRdc;
                  min = LIMT2_LowerLimitRdc;
                  activ = LENA_2_Rdc;
                  // BART_P2 is shared by all channels, so one setting turns Rdc grading on or off
                  // for every channel at once.
                  if (BART_P2 < 3)
                  {
                     if (activ && value < min)
                     {
                        MeasResultErrorTextChannel02 += (MeasResultErrorTextChannel02 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageRdc;
                        MeasResultCharChannel02Rdc = Properties.Resources.ErrorLimitUnderusageChar;
                        result = false;
                     }
                     else if (activ && value > max)
                     {
                        MeasResultErrorTextChannel02 += (MeasResultErrorTextChannel02 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingRdc;
                        MeasResultCharChannel02Rdc = Properties.Resources.ErrorLimitExceedingChar;
                        result = false;
                     }
                  }

                  //Ucell Limitprüfung
                  value = WERT_10.Wert2.ValueVoltage;
                  max = LIMT2_UpperLimitUcell;
                  min = LIMT2_LowerLimitUcell;
                  activ = LENA_2_Ucell;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel02 += (MeasResultErrorTextChannel02 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageUcell;
                     MeasResultCharChannel02Ucell = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel02 += (MeasResultErrorTextChannel02 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingUcell;
                     MeasResultCharChannel02Ucell = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Channel 3 copy of the grading: it reads KANL_03, WERT_10.Wert3, the LIMT3_* limits and the
      /// LENA_3_* switches, and writes only the channel 3 text and marker fields.
      /// </summary>
      public Boolean MeasResultChannel03
      {
         get
         {
            var result = true;
            MeasResultErrorTextChannel03 = "";

            MeasResultCharChannel03Rac = "";
            MeasResultCharChannel03Rdc = "";
            MeasResultCharChannel03Ucell = "";

            if (KANL_03)
            {
               if (WERT_10.Wert3.ErrorCode != 0)
               {
                  MeasResultErrorTextChannel03 = GetMeasErrorCodeText(WERT_10.Wert3.ErrorCode);
                  result = false;
               }
               else if (WERT_10.Wert3.IsValid && WERT_10.Wert3.ErrorCode == 0)
               {
                  Single value, max, min;
                  Boolean activ;

                  //RAC Limitprüfung
                  value = WERT_10.Wert3.ValueRac;
                  max = LIMT3_UpperLimitRac;
                  min = LIMT3_LowerLimitRac;
                  activ = LENA_3_Rac;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel03 = Properties.Resources.ErrorLimitUnderusageRac;
                     MeasResultCharChannel03Rac = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel03 = Properties.Resources.ErrorLimitExceedingRac;
                     MeasResultCharChannel03Rac = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }

                  //RDC Limitprüfung
                  value = WERT_10.Wert3.ValueRdc;
                  max = LIMT3_UpperLimitRdc;
                  min = LIMT3_LowerLimitRdc;
                  activ = LENA_3_Rdc;
                  // The Rdc check is skipped when BART_P2 is 3 or more, exactly as on the other
                  // channels.
                  if (BART_P2 < 3)
                  {
                     if (activ && value < min)
                     {
                        MeasResultErrorTextChannel03 += (MeasResultErrorTextChannel03 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageRdc;
                        MeasResultCharChannel03Rdc = Properties.Resources.ErrorLimitUnderusageChar;
                        result = false;
                     }
                     else if (activ && value > max)
                     {
                        MeasResultErrorTextChannel03 += (MeasResultErrorTextChannel03 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingRdc;
                        MeasResultCharChannel03Rdc = Properties.Resources.ErrorLimitExceedingChar;
                        result = false;
                     }
                  }

                  //Ucell Limitprüfung
                  value = WERT_10.Wert3.ValueVoltage;
                  max = LIMT3_UpperLimitUcell;
                  min = LIMT3_LowerLimitUcell;
                  activ = LENA_3_Ucell;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel03 += (MeasResultErrorTextChannel03 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageUcell;
                     MeasResultCharChannel03Ucell = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel03 += (MeasResultErrorTextChannel03 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingUcell;
                     MeasResultCharChannel03Ucell = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Channel 4 copy of the grading: it reads KANL_04, WERT_10.Wert4, the LIMT4_* limits and the
      /// LENA_4_* switches; the same order applies: error code, validity, then Rac, Rdc and Ucell.
      /// </summary>
      public Boolean MeasResultChannel04
      {
         get
         {
            var result = true;
            MeasResultErrorTextChannel04 = "";

            MeasResultCharChannel04Rac = "";
            MeasResultCharChannel04Rdc = "";
            MeasResultCharChannel04Ucell = "";

            if (KANL_04)
            {
               if (WERT_10.Wert4.ErrorCode != 0)
               {
                  MeasResultErrorTextChannel04 = GetMeasErrorCodeText(WERT_10.Wert4.ErrorCode);
                  result = false;
               }
               else if (WERT_10.Wert4.IsValid && WERT_10.Wert4.ErrorCode == 0)
               {
                  Single value, max, min;
                  Boolean activ;

                  //RAC Limitprüfung
                  value = WERT_10.Wert4.ValueRac;
                  max = LIMT4_UpperLimitRac;
                  min = LIMT4_LowerLimitRac;
                  activ = LENA_4_Rac;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel04 = Properties.Resources.ErrorLimitUnderusageRac;
                     MeasResultCharChannel04Rac = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel04 = Properties.Resources.ErrorLimitExceedingRac;
                     MeasResultCharChannel04Rac = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }

                  //RDC Limitprüfung
                  value = WERT_10.Wert4.ValueRdc;
                  max = LIMT4_UpperLimitRdc;
                  min = LIMT4_LowerLimitRdc;
                  activ = LENA_4_Rdc;
                  if (BART_P2 < 3)
                  {
                     if (activ && value < min)
                     {
                        MeasResultErrorTextChannel04 += (MeasResultErrorTextChannel04 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageRdc;
                        MeasResultCharChannel04Rdc = Properties.Resources.ErrorLimitUnderusageChar;
                        result = false;
                     }
                     else if (activ && value > max)
                     {
                        MeasResultErrorTextChannel04 += (MeasResultErrorTextChannel04 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingRdc;
                        MeasResultCharChannel04Rdc = Properties.Resources.ErrorLimitExceedingChar;
                        result = false;
                     }
                  }

                  //Ucell Limitprüfung
                  value = WERT_10.Wert4.ValueVoltage;
                  max = LIMT4_UpperLimitUcell;
                  min = LIMT4_LowerLimitUcell;
                  activ = LENA_4_Ucell;
                  // Ucell text is appended after any Rac or Rdc text, so for channel 4 the joined
                  // text always lists Rac first, then Rdc, then Ucell.
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel04 += (MeasResultErrorTextChannel04 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageUcell;
                     MeasResultCharChannel04Ucell = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel04 += (MeasResultErrorTextChannel04 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingUcell;
                     MeasResultCharChannel04Ucell = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Channel 5 copy of the grading: it reads KANL_05, WERT_10.Wert5, the LIMT5_* limits and the
      /// LENA_5_* switches, and writes the channel 5 text and markers.
      /// </summary>
      public Boolean MeasResultChannel05
      {
         get
         {
            var result = true;
            MeasResultErrorTextChannel05 = "";

            MeasResultCharChannel05Rac = "";
            MeasResultCharChannel05Rdc = "";
            MeasResultCharChannel05Ucell = "";

            if (KANL_05)
            {
               if (WERT_10.Wert5.ErrorCode != 0)
               {
                  MeasResultErrorTextChannel05 = GetMeasErrorCodeText(WERT_10.Wert5.ErrorCode);
                  result = false;
               }
               else if (WERT_10.Wert5.IsValid && WERT_10.Wert5.ErrorCode == 0)
               {
                  Single value, max, min;
                  Boolean activ;

                  //RAC Limitprüfung
                  value = WERT_10.Wert5.ValueRac;
                  max = LIMT5_UpperLimitRac;
                  min = LIMT5_LowerLimitRac;
                  activ = LENA_5_Rac;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel05 = Properties.Resources.ErrorLimitUnderusageRac;
                     MeasResultCharChannel05Rac = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel05 = Properties.Resources.ErrorLimitExceedingRac;
                     MeasResultCharChannel05Rac = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }

                  //RDC Limitprüfung
                  value = WERT_10.Wert5.ValueRdc;
                  max = LIMT5_UpperLimitRdc;
                  min = LIMT5_LowerLimitRdc;
                  activ = LENA_5_Rdc;
                  // As everywhere, the Rdc limits of channel 5 count only when BART_P2 is below 3.
                  if (BART_P2 < 3)
                  {
                     if (activ && value < min)
                     {
                        MeasResultErrorTextChannel05 += (MeasResultErrorTextChannel05 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageRdc;
                        MeasResultCharChannel05Rdc = Properties.Resources.ErrorLimitUnderusageChar;
                        result = false;
                     }
                     else if (activ && value > max)
                     {
                        MeasResultErrorTextChannel05 += (MeasResultErrorTextChannel05 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingRdc;
                        MeasResultCharChannel05Rdc = Properties.Resources.ErrorLimitExceedingChar;
                        result = false;
                     }
                  }

                  //Ucell Limitprüfung
                  value = WERT_10.Wert5.ValueVoltage;
                  max = LIMT5_UpperLimitUcell;
                  min = LIMT5_LowerLimitUcell;
                  activ = LENA_5_Ucell;
                  if (activ && value < min)
                  {
                     MeasResultErrorTextChannel05 += (MeasResultErrorTextChannel05 == "" ? "" : " | ") + Properties.Resources.ErrorLimitUnderusageUcell;
                     MeasResultCharChannel05Ucell = Properties.Resources.ErrorLimitUnderusageChar;
                     result = false;
                  }
                  else if (activ && value > max)
                  {
                     MeasResultErrorTextChannel05 += (MeasResultErrorTextChannel05 == "" ? "" : " | ") + Properties.Resources.ErrorLimitExceedingUcell;
                     MeasResultCharChannel05Ucell = Properties.Resources.ErrorLimitExceedingChar;
                     result = false;
                  }
               }
            }

            return result;
         }
      }

      /// <summary>
      /// Passes only when all five channel grades pass. Inactive channels count as passing, so with
      /// no channel active the result is true. The &amp;&amp; operator stops at the first failing
      /// channel, so the later channel getters do not run during this read and their error text and
      /// markers keep whatever they held before.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("COMMON", "RESULT", "false")]
      [System.ComponentModel.Category("COMMON")]
      [System.ComponentModel.Description("Bewertungseinstellungen")]
      public Boolean Result
      {
         get { return this.MeasResultChannel01 && this.MeasResultChannel02 && this.MeasResultChannel03 && this.MeasResultChannel04 && this.MeasResultChannel05; }
      }

      /// <summary>
      /// Maps Result to the UI_IO or UI_NIO text and mirrors the pass flag into ResultY1 of the
      /// first curve. Each read re-grades the channels through Result.
      /// </summary>
      public override string MeasResult
      {
         get
         {
            var result = this.Result ? GALSAZA.Device.DC2511.Properties.Resources.UI_IO : GALSAZA.Device.DC2511.Properties.Resources.UI_NIO;

            try
            {
            }
            finally
            {
               // The Count checks guard the indexer: an empty Curves list or an empty first curve
               // would otherwise throw. The flag is set by string equality with UI_IO, which
               // matches how result was chosen just above.
               if (base.Curves != null && base.Curves.Count > 0 && base.Curves[0].Count > 0)
                  base.Curves[0].ResultY1 = result == GALSAZA.Device.DC2511.Properties.Resources.UI_IO;
            }

            return result;
         }
      }

      /// <summary>
      /// Returns the second entry of INFO, but only when INFO exists and has at least five entries;
      /// a null or shorter INFO yields an empty string instead of throwing. Example: a seven-entry
      /// INFO returns INFO[1].
      /// </summary>
      public override string DeviceSerialNo
      {
         get
         {
            if (null != this.INFO && this.INFO.Length >= 5)
               return this.INFO[1];
            else
               return "";
         }
      }

      /// <summary>
      /// Decodes the error code bit by bit in the fixed order 0x01, 0x02, 0x04, 0x08 and joins the
      /// matching texts with ", ". Example: 0x05 sets bits 0x01 and 0x04 and gives the
      /// UcellOverrange text followed by the SenseContactError text. Zero returns the NoError text;
      /// a code with only higher bits set, such as 0x10, matches nothing and returns an empty
      /// string.
      /// </summary>
      public string GetMeasErrorCodeText(UInt32 error)
      {
         var result = "";

         if (error == 0)
            return Properties.Resources.NoError;

         // Each test looks at one bit; the ternary adds the separator only after the first match,
         // so the text never starts with a comma.
         if ((error & 0x01) == 0x01)
            result += (result.Length == 0) ? Properties.Resources.UcellOverrange : ", " + Properties.Resources.UcellOverrange;

         if ((error & 0x02) == 0x02)
            result += (result.Length == 0) ? Properties.Resources.ImpedanceOverrange : ", " + Properties.Resources.ImpedanceOverrange;

         if ((error & 0x04) == 0x04)
            result += (result.Length == 0) ? Properties.Resources.SenseContactError : ", " + Properties.Resources.SenseContactError;

         if ((error & 0x08) == 0x08)
            result += (result.Length == 0) ? Properties.Resources.ForceContactError : ", " + Properties.Resources.ForceContactError;

         return result;
      }

      /// <summary>
      /// A constant station name, independent of STAN, GBEZ or any other value read from the
      /// device.
      /// </summary>
      public override string DeviceStationName
      {
         get { return "BatteryTest 2511"; }
      }

      public Boolean UdapteAllUnits()
      {
         return false;
      }

      /// <summary>
      /// Holds the report rows built by the first GetMeasValuesObjects call. Later calls return
      /// this same list, so changes to readings, limits or settings made after that do not show up
      /// until Dispose sets the field back to null.
      /// </summary>
      private List<DC2511MeasValuesObject> _cacheMeasValuesObjects;
      /// <summary>
      /// Builds the report as a flat list of rows, each tagged with a Range key ("OVERVIEW",
      /// "CHANNEL1" to "CHANNEL5", "ORDERSHEET", "DOCU") and a group caption, in this order:
      /// overview, per-channel results, order sheet, documentation. The list is cached and handed
      /// out by reference, so all callers share it and see Dispose clear it.
      /// </summary>
      public List<DC2511MeasValuesObject> GetMeasValuesObjects()
      {
         // The application context is fetched even on cached calls; below, it is used only for the
         // order-sheet setting.
         var tTypeService = GlobalFactory.CurrentAppContext;

         if (null != this._cacheMeasValuesObjects)
            return this._cacheMeasValuesObjects;

         // The capacity is only a preallocation; it lies well above the number of rows this method
         // can add, and the list would still grow if needed.
         var measValues = new List<DC2511MeasValuesObject>(20000);

         #region Kanal

         string range, groupe;

         #endregion

         #region Overview

         range = "OVERVIEW";
         groupe = Properties.Resources.REP_Overview;

         // Overview rows come first: the device caption, remark and serial come from GBEZ, GBEM
         // and DeviceSerialNo, and the date from WERT_10.Datetime.
         measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.CreatedWithDevice, Value1 = Properties.Resources.Digiforce2311 });
         measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.DeviceCaption, Value1 = this.GBEZ });
         measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.DeviceRemark, Value1 = this.GBEM });
         measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.DeviceSerial, Value1 = this.DeviceSerialNo });
         measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.MeasDate, Value1 = this.WERT_10.Datetime.ToString() });
         // MeasResult is read twice here, and each read re-grades the channels; both reads see the
         // same readings, so the text and the icon agree.
         measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.REP_TotalResult, Value = this.MeasResult, Icon = MeasResult == Properties.Resources.UI_IO ? Properties.Resources.SmileyGreen : Properties.Resources.SmileyRed });

         // The temperature row appears only when TEMP_MeasurementEnabled is exactly 1. A reading
         // equal to 909090 is shown as the InvalidValue text instead of a number with the °C
         // suffix.
         if (this.TEMP_MeasurementEnabled == 1)
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.Temperature, Value1 = (WERT_10.Temperature != 909090f) ? String.Format("{0} °C", WERT_10.Temperature) : Properties.Resources.InvalidValue });
         

         #endregion

         #region Messung

         // wert is declared outside the loop but is reassigned for every active channel before
         // use; inactive channels add no rows at all.
         DC2511WERT wert = new DC2511WERT();
         for (Int32 i = 1; i <= 5; i++)
         {
            // range is still "OVERVIEW" here, so each channel's summary rows sit in the overview
            // range under a group caption per channel. For i = 2 the caption joins the MeasResult
            // text, the MeasChannel text and 2.
            groupe = String.Format("{0} {1} {2}", Properties.Resources.MeasResult, Properties.Resources.MeasChannel, i);

            if (base.GetValue<Boolean>("KANL_0{0}", i))
            {
               switch (i)
               {
                  default: break;
                  case 1: wert = WERT_10.Wert1; break;
                  case 2: wert = WERT_10.Wert2; break;
                  case 3: wert = WERT_10.Wert3; break;
                  case 4: wert = WERT_10.Wert4; break;
                  case 5: wert = WERT_10.Wert5; break;
               }

               // Reading the grade by name runs MeasResultChannel0i, which refreshes that
               // channel's error text. The error text read just below depends on this order,
               // because the earlier MeasResult read may have stopped at a failing channel before
               // reaching this one.
               var result = base.GetValue<Boolean>("MeasResultChannel0{0}", i);
               measValues.Add(new DC2511MeasValuesObjectIconString()
               {
                  Range = range,
                  Groupe = groupe,
                  Titel = Properties.Resources.REP_EvalResult,
                  Value = result ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO,
                  Icon = result ? Properties.Resources.SmileyGreen : Properties.Resources.SmileyRed,
               });

               String errorMessage = base.GetValue<String>("MeasResultErrorTextChannel0{0}", i);
               // A device error code takes precedence and its decoded text is shown. Only without
               // one does the limit-violation text from the grade appear, and nothing is added
               // when that text is null or empty.
               if (wert.ErrorCode != 0)
               {
                  measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.MeasError, Value = GetMeasErrorCodeText(wert.ErrorCode), Icon = Properties.Resources.Invalid });
               }
               else if (errorMessage != null && errorMessage.Length > 0)
               {
                  measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.MeasError, Value = errorMessage, Icon = Properties.Resources.Invalid });
               }
               
               // In the overview group the Rac row is left out only when the reading equals
               // 909090, whatever the error code is; the channel range further down uses the error
               // code instead.
               if (wert.ValueRac != 909090)
               {
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = String.Format("{0} {1}", Properties.Resources.MeasValueRac, Properties.Resources.FrequencyF1Khz), Value1 = String.Format("{0} {1}", wert.ValueRac, Properties.Resources.LimitRacUnit) });
               }
               // The Rdc row needs a zero error code and BART_P2 below 3; its title carries the
               // frequency text that GetDcMeasFrequency picks for BART_P2.
               if (wert.ErrorCode == 0 && BART_P2 < 3)
               {
                  var bart_p3 = GetDcMeasFrequency(BART_P2);
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = String.Format("{0} {1}", Properties.Resources.MeasValueRdc, bart_p3), Value1 = String.Format("{0} {1}", wert.ValueRdc, Properties.Resources.LimitRdcUnit) });
               }  
               // The Ucell row follows the same 909090 rule as the Rac row, so it appears even
               // when the channel reported an error code.
               if (wert.ValueVoltage != 909090)
               {
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.MeasValueUcell, Value1 = String.Format("{0} {1}", wert.ValueVoltage, Properties.Resources.LimitUcellUnit) });
               }

               // A second copy of the channel details goes under its own range, "CHANNEL1" to
               // "CHANNEL5", with the MeasResults caption. The grade is read again here, which
               // runs the channel getter once more.
               var channelRange = String.Format("CHANNEL{0}", i);
               var channelGroupe = Properties.Resources.MeasResults;
               measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.REP_EvalResult, Value1 = base.GetValue<Boolean>("MeasResultChannel0{0}", i) ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO });
               if (wert.ErrorCode != 0)
               {
                  measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.MeasError, Value = GetMeasErrorCodeText(wert.ErrorCode), Icon = Properties.Resources.Invalid });
               }
               else if (errorMessage != null && errorMessage.Length > 0)
               {
                  // In this range the limit text appears under the ErrorEvent title, while the
                  // overview group above uses the MeasError title for the same text.
                  measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorEvent, Value = errorMessage, Icon = Properties.Resources.Invalid });
               }
               // With a nonzero error code, neither the Rac nor the Rdc row appears in the channel
               // range; the Ucell row below still appears unless the reading equals 909090.
               if (wert.ErrorCode == 0)
               {
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.MeasValueRac, Properties.Resources.FrequencyF1Khz), Value1 = String.Format("{0} {1}", wert.ValueRac, Properties.Resources.LimitRacUnit) });

                  if (BART_P2 < 3)
                  {
                     var bart_p3 = "";
                     // Labels the BART_P2 values 0, 1 and 2 with the FrequencyF1Hz, FrequencyF10Hz
                     // and FrequencyF100Hz texts. Any other value that passed the guard, which can
                     // only be a negative one, leaves the suffix empty.
                     switch (BART_P2)
                     {
                        case 0: bart_p3 = Properties.Resources.FrequencyF1Hz; break;
                        case 1: bart_p3 = Properties.Resources.FrequencyF10Hz; break;
                        case 2: bart_p3 = Properties.Resources.FrequencyF100Hz; break;
                     }

                     measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.MeasValueRdc, bart_p3), Value1 = String.Format("{0} {1}", wert.ValueRdc, Properties.Resources.LimitRdcUnit) });
                  }
               }
               if (wert.ValueVoltage != 909090)
               {
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.MeasValueUcell, Value1 = String.Format("{0} {1}", wert.ValueVoltage, Properties.Resources.LimitUcellUnit) });
               }
               // The counter rows read SIST_i and ANIO_i by name and format them with ToString, so
               // the current culture applies.
               measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.UI_UctrlSchichtSistTable, Value1 = base.GetValue<Int32>("SIST_{0}", i).ToString() });
               measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.UI_UctrlSchichtAnioTable, Value1 = base.GetValue<Int32>("ANIO_{0}", i).ToString() });

               // Limit rows appear for every enabled limit, whatever the error code or validity,
               // and the comparison is done again here rather than taken from the grade. From this
               // point channelGroupe names a limit-settings group, so the rows that follow land in
               // that group.
               if (base.GetValue<Boolean>("LENA_{0}_Rac", i))
               {
                  var rac_limMin = base.GetValue<Single>("LIMT{0}_LowerLimitRac", i);
                  var rac_limMax = base.GetValue<Single>("LIMT{0}_UpperLimitRac", i);
                  channelGroupe = String.Format("{0} {1}", Properties.Resources.LimitSettings, "Rac");
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.LowerLimit, "Rac"), Value1 = String.Format("{0} {1}", rac_limMin, Properties.Resources.LimitRacUnit) });
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.UpperLimit, "Rac"), Value1 = String.Format("{0} {1}", rac_limMax, Properties.Resources.LimitRacUnit) });
                  // Exceeding is tested before underusage, so at most one of the two rows is
                  // added. A violation adds a row both to the overview group and to the channel's
                  // limit group.
                  if (wert.ValueRac > rac_limMax)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitExceedingRac, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitExceedingRac, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
                  else if (wert.ValueRac < rac_limMin)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitUnderusageRac, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitUnderusageRac, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
               }
               // Rdc limits are listed only when BART_P2 is below 3, the same rule the grading
               // uses.
               if (BART_P2 < 3 && base.GetValue<Boolean>("LENA_{0}_Rdc", i))
               {
                  var rdc_limMin = base.GetValue<Single>("LIMT{0}_LowerLimitRdc", i);
                  var rdc_limMax = base.GetValue<Single>("LIMT{0}_UpperLimitRdc", i);
                  channelGroupe = String.Format("{0} {1}", Properties.Resources.LimitSettings, "Rdc");
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.LowerLimit, "Rdc"), Value1 = String.Format("{0} {1}", rdc_limMin, Properties.Resources.LimitRdcUnit) });
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.UpperLimit, "Rdc"), Value1 = String.Format("{0} {1}", rdc_limMax, Properties.Resources.LimitRdcUnit) });
                  if (wert.ValueRdc > rdc_limMax)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitExceedingRdc, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitExceedingRdc, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
                  else if (wert.ValueRdc < rdc_limMin)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitUnderusageRdc, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitUnderusageRdc, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
               }
               // The Ucell group and titles use the localized Ucell text, where Rac and Rdc use
               // fixed literals.
               if (base.GetValue<Boolean>("LENA_{0}_Ucell", i))
               {
                  var ucell_limMin = base.GetValue<Single>("LIMT{0}_LowerLimitUcell", i);
                  var ucell_limMax = base.GetValue<Single>("LIMT{0}_UpperLimitUcell", i);
                  channelGroupe = String.Format("{0} {1}", Properties.Resources.LimitSettings, Properties.Resources.Ucell);
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.LowerLimit, Properties.Resources.Ucell), Value1 = String.Format("{0} {1}", ucell_limMin, Properties.Resources.LimitUcellUnit) });
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = channelRange, Groupe = channelGroupe, Titel = String.Format("{0} {1}", Properties.Resources.UpperLimit, Properties.Resources.Ucell), Value1 = String.Format("{0} {1}", ucell_limMax, Properties.Resources.LimitUcellUnit) });
                  if (wert.ValueVoltage > ucell_limMax)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitExceedingUcell, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitExceedingUcell, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
                  else if (wert.ValueVoltage < ucell_limMin)
                  {
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = range, Groupe = groupe, Titel = Properties.Resources.ErrorLimitUnderusageUcell, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                     measValues.Add(new DC2511MeasValuesObjectIconString() { Range = channelRange, Groupe = channelGroupe, Titel = Properties.Resources.ErrorLimitUnderusageUcell, Value = Properties.Resources.REP_Yes, Icon = Properties.Resources.Invalid });
                  }
               }
            }
         }

         #endregion

         #region OrderSheet

         // The order-sheet section depends on an application-wide setting, not on this record.
         // Because the list is cached, changing the setting later does not alter a list that was
         // already built.
         if (tTypeService.ApplicationSettings.PrintExportShowOrdersheet)
         {
            range = "ORDERSHEET";
            groupe = Properties.Resources.UI_UctrlParamOrderSheet;

            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAuwe, Value1 = this.AUWE });
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAunr, Value1 = this.AUNR });
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAuch, Value1 = this.AUCH });
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAuba, Value1 = this.AUBA });

            // Per-channel order-sheet rows come only from active channels and read AUS1_i and
            // AUS2_i by name.
            for (Int32 i = 1; i <= 5; i++)
            {
               if (base.GetValue<Boolean>("KANL_0{0}", i))
               {
                  groupe = String.Format("{0} {1} {2} {3}", Properties.Resources.MeasResult, Properties.Resources.OrderSheet, Properties.Resources.MeasChannel, i);
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAus1, Value1 = base.GetValue<System.String>("AUS1_{0}", i) });
                  measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.UI_UctrlSchichtAus2, Value1 = base.GetValue<System.String>("AUS2_{0}", i) });
               }
            }
         }

         #endregion

         #region Docu

         // Documentation rows are skipped for measlogger data and when DocuComponent is null or
         // empty. Batch and part number are added even when empty; remark and group caption are
         // added only when present.
         if (!MeasloggerData && !String.IsNullOrEmpty(DocuComponent))
         {
            range = "DOCU";
            groupe = Properties.Resources.Documentation;

            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.Component, Value1 = DocuComponent});
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.Batch, Value1 = DocuBatch });
            measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.PartNo, Value1 = DocuIndex });
            if (!String.IsNullOrEmpty(DocuRemark))
            {
               measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.Remark, Value1 = DocuRemark });
            }
            if (!String.IsNullOrEmpty(DocuGroupCaption))
            {
               measValues.Add(new DC2511MeasValuesObjectString() { Range = range, Groupe = groupe, Titel = Properties.Resources.NameInTheGroup, Value1 = DocuGroupCaption });
            }
         }

         #endregion

         // The list is stored before returning so the next call returns early at the cache check.
         this._cacheMeasValuesObjects = measValues;
         return this._cacheMeasValuesObjects;
      }

      /// <summary>
      /// Maps the mode number to a frequency text: 1 gives FrequencyF10Hz, 2 gives FrequencyF100Hz,
      /// and every other value, 0 and negatives included, gives FrequencyF1Hz. The callers in this
      /// class pass BART_P2 only after checking that it is below 3.
      /// </summary>
      public string GetDcMeasFrequency(int bart_p3)
      {
         var result = "";
         switch (bart_p3)
         {
            default: result = Properties.Resources.FrequencyF1Hz; break;
            case 1: result = Properties.Resources.FrequencyF10Hz; break;
            case 2: result = Properties.Resources.FrequencyF100Hz; break;
         }
         return result;
      }
      #endregion

      #endregion



      #region DigiMessParameter

      #region KANL

      /// <summary>
      /// A bit mask of active channels, bit 0 for channel 1 up to bit 4 for channel 5. The KANL_0x
      /// properties read and write single bits of it, and grading and reporting skip any channel
      /// whose bit is clear. Bits above bit 4 are kept, but nothing here reads them.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("KANL{0}", Order = 1)]
      [ABCRPropertyAttributeSerialize("CHANEL", "KANL", "1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.1\tKANL Activate Channels for Measurement")]
      public virtual System.Int32 KANL
      {
         get { return ie; }
         set { try { ie = value; } finally { } }
      }

      /// <summary>
      /// This Boolean value is a little trick, as this property is not directly communicated to the device. 
      /// Instead, it has impact in the setter for the KANL also.
      /// It has the visibility for the properties table however.
      /// </summary>
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Bit 0: Activation state channel 1")]
      public virtual Boolean KANL_01
      {
         // Sets or clears only this channel's bit and keeps the others. Example: with KANL = 5
         // (channels 1 and 3), setting KANL_02 true gives 5 | 2 = 7; setting KANL_01 false
         // afterwards gives 7 & ~1 = 6.
         set { try { KANL = value == true ? KANL | (0x01 << (1 - 1)) : KANL & ~(0x01 << (1 - 1)); } finally { } }
         get { return (KANL & (0x01 << (1 - 1))) == (0x01 << (1 - 1)); }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Bit 1: Activation state channel 2")]
      public virtual Boolean KANL_02
      {
         // Same pattern with the mask 0x01 << 1 = 2; the getter compares the masked value with the
         // mask, so it is true exactly when bit 1 is set.
         set { try { KANL = value == true ? KANL | (0x01 << (2 - 1)) : KANL & ~(0x01 << (2 - 1)); } finally { } }
         get { return (KANL & (0x01 << (2 - 1))) == (0x01 << (2 - 1)); }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Bit 3: Activation state channel 4")]
      public virtual Boolean KANL_04
      {
         // Channel 4 uses the mask 0x01 << 3 = 8. Example: KANL = 12 has bits 2 and 3 set, so both
         // KANL_03 and KANL_04 read true.
         set { try { KANL = value == true ? KANL | (0x01 << (4 - 1)) : KANL & ~(0x01 << (4 - 1)); } finally { } }
         get { return (KANL & (0x01 << (4 - 1))) == (0x01 << (4 - 1)); }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Bit 2: Activation state channel 3")]
      public virtual Boolean KANL_03
      {
         // Channel 3 uses the mask 0x01 << 2 = 4; setting it false on KANL = 7 gives 7 & ~4 = 3.
         set { try { KANL = value == true ? KANL | (0x01 << (3 - 1)) : KANL & ~(0x01 << (3 - 1)); } finally { } }
         get { return (KANL & (0x01 << (3 - 1))) == (0x01 << (3 - 1)); }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Bit 4: Activation state channel 5")]
      public virtual Boolean KANL_05
      {
         // Channel 5 uses the mask 0x01 << 4 = 16, the highest bit that MeasValues and the report
         // loops look at.
         set { try { KANL = value == true ? KANL | (0x01 << (5 - 1)) : KANL & ~(0x01 << (5 - 1)); } finally { } }
         get { return (KANL & (0x01 << (5 - 1))) == (0x01 << (5 - 1)); }
      }

      #endregion

      #region ANIO

      /// <summary>
      /// Groups the five per-channel NOK counters for transfer. The getter builds a new array on
      /// each read, so changing an element of the returned array does not change ANIO_1 to ANIO_5.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("ANIO{0}", IsReadOnly = true, IsMeasResult = true, Order = 63)]
      [ABCRPropertyAttributeSerialize("CHANEL", "ANIO", "0|0|0|0|0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 1 - 5")]
      public virtual System.Int32[] ANIO
      {
         get { return new Int32[] { this.ANIO_1, this.ANIO_2, this.ANIO_3, this.ANIO_4, this.ANIO_5 }; }
         // The setter needs at least five elements: fewer throws IndexOutOfRangeException partway
         // through, after the earlier counters are already written. Extra elements are ignored.
         set { try { ANIO_1 = value[0]; ANIO_2 = value[1]; ANIO_3 = value[2]; ANIO_4 = value[3]; ANIO_5 = value[4]; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.6.1 ANIO Counter NOK Measurements Channel 1")]
      public virtual System.Int32 ANIO_1
      {
         get { return ig; }
         set { try { ig = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.6.1 ANIO Counter NOK Measurements Channel 2")]
      public virtual System.Int32 ANIO_2
      {
         get { return ih; }
         set { try { ih = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.6.1 ANIO Counter NOK Measurements Channel 3")]
      public virtual System.Int32 ANIO_3
      {
         get { return ii; }
         set { try { ii = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.6.1 ANIO Counter NOK Measurements Channel 4")]
      public virtual System.Int32 ANIO_4
      {
         get { return ij; }
         set { try { ij = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.6.1 ANIO Counter NOK Measurements Channel 5")]
      public virtual System.Int32 ANIO_5
      {
         get { return ik; }
         set { try { ik = value; } finally { } }
      }

      #endregion

      #region SIST

      /// <summary>
      /// Groups the five per-channel SIST counters with the same array mechanics as ANIO: a fresh
      /// array on every read and writes that go into SIST_1 to SIST_5.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("SIST{0}", IsReadOnly = true, IsMeasResult = true, Order = 62)]
      [ABCRPropertyAttributeSerialize("CHANEL", "SIST", "0|0|0|0|0|0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("SIST Shift Counter All Measurements Channel 5")]
      public virtual System.Int32[] SIST
      {
         get { return new Int32[] { this.SIST_1, this.SIST_2, this.SIST_3, this.SIST_4, this.SIST_5 }; }
         // Same five-element requirement as ANIO; a shorter array leaves the later counters
         // unchanged and throws.
         set { try { SIST_1 = value[0]; SIST_2 = value[1]; SIST_3 = value[2]; SIST_4 = value[3]; SIST_5 = value[4]; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 1")]
      public virtual System.Int32 SIST_1
      {
         get { return il; }
         set { try { il = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 2")]
      public virtual System.Int32 SIST_2
      {
         get { return im; }
         set { try { im = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 3")]
      public virtual System.Int32 SIST_3
      {
         get { return io; }
         set { try { io = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 4")]
      public virtual System.Int32 SIST_4
      {
         get { return ip; }
         set { try { ip = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("ANIO Shift Counter NOK Measurements Channel 5")]
      public virtual System.Int32 SIST_5
      {
         get { return iq; }
         set { try { iq = value; } finally { } }
      }

      #endregion

      #region FREI

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("FREI{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("CHANEL", "FREI", "1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("3.1.6\tFREI BRS-Messkanäle grundsätzlich freigeben/sperren")]
      public virtual System.Int32 FREI
      {
         get { return ir; }
         set { try { ir = value; } finally { } }
      }

      #endregion
      #region UMES

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("UMES{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("CHANEL", "UMES", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("3.1.7\tUMES BRS-Messkanäle Hochvoltmessung freigeben/sperren")]
      public virtual System.Int32 UMES
      {
         get { return it; }
         set { try { it = value; } finally { } }
      }

      #endregion
      #region PYDA

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("PYDA{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("CHANEL", "PYDA", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.4.1\tPYDA Pyrometer Option available?")]
      public virtual System.Int32 PYDA
      {
         get { return iu; }
         set { try { iu = value; } finally { } }
      }

      #endregion
      #region BART

      /// <summary>
      /// Three mode values passed as one array. In this class only BART_P2 is read: a value below 3
      /// turns on Rdc grading and reporting and selects the Rdc frequency label.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("BART{0}", Order = 2)]
      [ABCRPropertyAttributeSerialize("CHANEL", "BART", "0|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.1\tBART Channel Operation Modes")]
      public virtual System.Int32[] BART
      {
         get { return new Int32[] { this.BART_P1, this.BART_P2, this.BART_P3 }; }
         // Needs at least three elements; a shorter array throws after the earlier modes are
         // already set.
         set { try { BART_P1 = value[0]; BART_P2 = value[1]; BART_P3 = value[2]; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.1\tBART Channel Operation Modes")]
      public virtual System.Int32 BART_P1
      {
         get { return iv; }
         set { try { iv = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.1\tBART Channel Operation Modes")]
      public virtual System.Int32 BART_P2
      {
         get { return iw; }
         set { try { iw = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.1\tBART Channel Operation Modes")]
      public virtual System.Int32 BART_P3
      {
         get { return ix; }
         set { try { ix = value; } finally { } }
      }

      #endregion
      #region TEMP

      /// <summary>
      /// The temperature setting is passed as one composite value. The setter spreads it into the
      /// enable flag, the temperature and the counter; the getter builds a new composite from them
      /// each time.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("TEMP{0}", Order = 3)]
      [ABCRPropertyAttributeSerialize("CHANEL", "TEMP", "0|22|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.4.5\tTEMP Read current Temperature")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511TEMP_Param TEMP
      {
         set
         {
            try
            {
               // The bool is stored as 1 or 0, and the report shows the temperature only when this
               // is exactly 1.
               this.TEMP_MeasurementEnabled = value.MeasurementEnabled ? 1 : 0;
               this.TEMP_MeasuredTemperature = value.MeasuredTemperature;
               this.TEMP_Counter = value.Counter;
            }
            finally
            { }
         }
         get
         {
            // Invariant formatting keeps a point as the decimal separator, so the comma-separated
            // text stays splittable in any culture. Example: enabled, 22.5 and counter 7 give
            // "1,22.5,7".
            return new GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511TEMP_Param()
            {
               Persistable = String.Format("{0},{1},{2}", this.TEMP_MeasurementEnabled, this.TEMP_MeasuredTemperature.ToString(NumberFormatInfo.InvariantInfo), this.TEMP_Counter)
            };
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Temperature measurement enabled")]
      public virtual int TEMP_MeasurementEnabled
      {
         get { return iy; }
         set { try { iy = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Measured Temperature in [°C]")]
      public virtual float TEMP_MeasuredTemperature
      {
         get { return iz; }
         set { try { iz = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Toggle Counter, is incremented with every new measurement to indicate new data")]
      public virtual int TEMP_Counter
      {
         get { return ja; }
         set { try { ja = value; } finally { } }
      }

      #endregion
      #region LIMT

      #region LIMT_1

      /// <summary>
      /// Channel 1 limits as one composite value. The setter copies its six limits into the LIMT1_*
      /// properties that grading reads, and the getter packs them into text in the order Rdc low,
      /// Rdc high, Rac low, Rac high, Ucell low, Ucell high.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LIMT{0} 1",
         Order = 10,
         RuleRead = "PB:KANL_01 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LIMT1", "1|2|3|4|5|6", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLIMT For future use: Limits")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LIMT LIMT1
      {
         set
         {
            LIMT1_LowerLimitRdc = value.LowerLimitRdc;
            LIMT1_UpperLimitRdc = value.UpperLimitRdc;
            LIMT1_LowerLimitRac = value.LowerLimitRac;
            LIMT1_UpperLimitRac = value.UpperLimitRac;
            LIMT1_LowerLimitUcell = value.LowerLimitUcell;
            LIMT1_UpperLimitUcell = value.UpperLimitUcell;
         }
         get
         {
            var result = new DC2511LIMT();
            // Invariant culture writes each float with a point, so commas only separate fields.
            // Example: 0.5, 1.5, 10, 20, 3 and 4.2 become "0.5,1.5,10,20,3,4.2".
            result.Persistable = String.Format("{0},{1},{2},{3},{4},{5}",
               LIMT1_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT1_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT1_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT1_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT1_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
               LIMT1_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            return result;
         }
      }

      /// <summary>
      /// Grading compares strictly against the bounds, so a reading equal to a bound passes. The
      /// report reads these properties by the name pattern LIMT{0}_LowerLimitRdc and the like, so
      /// the names must keep the channel number right after LIMT.
      /// </summary>
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rdc")]
      public virtual float LIMT1_LowerLimitRdc
      {
         get { return jb; }
         set { try { jb = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rdc")]
      public virtual float LIMT1_UpperLimitRdc
      {
         get { return jc; }
         set { try { jc = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rac")]
      public virtual float LIMT1_LowerLimitRac
      {
         get { return jd; }
         set { try { jd = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rac")]
      public virtual float LIMT1_UpperLimitRac
      {
         get { return je; }
         set { try { je = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Ucell")]
      public virtual float LIMT1_LowerLimitUcell
      {
         get { return jf; }
         set { try { jf = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Ucell")]
      public virtual float LIMT1_UpperLimitUcell
      {
         get { return jg; }
         set { try { jg = value; } finally { } }
      }

      #endregion

      #region LIMT_2

      /// <summary>
      /// Channel 2 limits, with the same copy-in and pack-out as LIMT1 and the same field order in
      /// the text.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LIMT{0} 2",
         Order = 11,
         RuleRead = "PB:KANL_02 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LIMT2", "1|2|3|4|5|6", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLIMT For future use: Limits")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LIMT LIMT2
      {
         set
         {
            LIMT2_LowerLimitRdc = value.LowerLimitRdc;
            LIMT2_UpperLimitRdc = value.UpperLimitRdc;
            LIMT2_LowerLimitRac = value.LowerLimitRac;
            LIMT2_UpperLimitRac = value.UpperLimitRac;
            LIMT2_LowerLimitUcell = value.LowerLimitUcell;
            LIMT2_UpperLimitUcell = value.UpperLimitUcell;
         }
         get
         {
            var result = new DC2511LIMT();
            // Same invariant, comma-separated layout as LIMT1, so both directions of conversion
            // line up field by field.
            result.Persistable = String.Format("{0},{1},{2},{3},{4},{5}",
               LIMT2_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT2_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT2_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT2_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT2_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
               LIMT2_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            return result;
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rdc")]
      public virtual float LIMT2_LowerLimitRdc
      {
         get { return jh; }
         set { try { jh = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rdc")]
      public virtual float LIMT2_UpperLimitRdc
      {
         get { return ji; }
         set { try { ji = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rac")]
      public virtual float LIMT2_LowerLimitRac
      {
         get { return jj; }
         set { try { jj = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rac")]
      public virtual float LIMT2_UpperLimitRac
      {
         get { return jk; }
         set { try { jk = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Ucell")]
      public virtual float LIMT2_LowerLimitUcell
      {
         get { return jl; }
         set { try { jl = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Ucell")]
      public virtual float LIMT2_UpperLimitUcell
      {
         get { return jm; }
         set { try { jm = value; } finally { } }
      }

      #endregion

      #region LIMT_3

      /// <summary>
      /// Channel 3 limits, handled exactly like LIMT1; only the LIMT3_* properties it fills feed
      /// the channel 3 grade.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LIMT{0} 3",
         Order = 12,
         RuleRead = "PB:KANL_03 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LIMT3", "1|2|3|4|5|6", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLIMT For future use: Limits")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LIMT LIMT3
      {
         set
         {
            LIMT3_LowerLimitRdc = value.LowerLimitRdc;
            LIMT3_UpperLimitRdc = value.UpperLimitRdc;
            LIMT3_LowerLimitRac = value.LowerLimitRac;
            LIMT3_UpperLimitRac = value.UpperLimitRac;
            LIMT3_LowerLimitUcell = value.LowerLimitUcell;
            LIMT3_UpperLimitUcell = value.UpperLimitUcell;
         }
         get
         {
            var result = new DC2511LIMT();
            result.Persistable = String.Format("{0},{1},{2},{3},{4},{5}",
               LIMT3_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT3_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT3_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT3_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT3_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
               LIMT3_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            return result;
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rdc")]
      public virtual float LIMT3_LowerLimitRdc
      {
         get { return jn; }
         set { try { jn = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rdc")]
      public virtual float LIMT3_UpperLimitRdc
      {
         get { return jo; }
         set { try { jo = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rac")]
      public virtual float LIMT3_LowerLimitRac
      {
         get { return jp; }
         set { try { jp = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rac")]
      public virtual float LIMT3_UpperLimitRac
      {
         get { return jq; }
         set { try { jq = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Ucell")]
      public virtual float LIMT3_LowerLimitUcell
      {
         get { return jr; }
         set { try { jr = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Ucell")]
      public virtual float LIMT3_UpperLimitUcell
      {
         get { return js; }
         set { try { js = value; } finally { } }
      }

      #endregion

      #region LIMT_4

      /// <summary>
      /// Channel 4 limits, handled exactly like LIMT1; the order Rdc, Rac, Ucell in the text
      /// differs from the order Rac, Rdc, Ucell in which grading checks them.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LIMT{0} 4",
         Order = 13,
         RuleRead = "PB:KANL_04 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LIMT4", "1|2|3|4|5|6", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLIMT For future use: Limits")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LIMT LIMT4
      {
         set
         {
            LIMT4_LowerLimitRdc = value.LowerLimitRdc;
            LIMT4_UpperLimitRdc = value.UpperLimitRdc;
            LIMT4_LowerLimitRac = value.LowerLimitRac;
            LIMT4_UpperLimitRac = value.UpperLimitRac;
            LIMT4_LowerLimitUcell = value.LowerLimitUcell;
            LIMT4_UpperLimitUcell = value.UpperLimitUcell;
         }
         get
         {
            var result = new DC2511LIMT();
            result.Persistable = String.Format("{0},{1},{2},{3},{4},{5}",
               LIMT4_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT4_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT4_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT4_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT4_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
               LIMT4_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            return result;
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rdc")]
      public virtual float LIMT4_LowerLimitRdc
      {
         get { return jt; }
         set { try { jt = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rdc")]
      public virtual float LIMT4_UpperLimitRdc
      {
         get { return ju; }
         set { try { ju = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rac")]
      public virtual float LIMT4_LowerLimitRac
      {
         get { return jv; }
         set { try { jv = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rac")]
      public virtual float LIMT4_UpperLimitRac
      {
         get { return jw; }
         set { try { jw = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Ucell")]
      public virtual float LIMT4_LowerLimitUcell
      {
         get { return jx; }
         set { try { jx = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Ucell")]
      public virtual float LIMT4_UpperLimitUcell
      {
         get { return jy; }
         set { try { jy = value; } finally { } }
      }

      #endregion

      #region LIMT_5

      /// <summary>
      /// Channel 5 limits, handled exactly like LIMT1 and read by the channel 5 grade and report
      /// rows.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LIMT{0} 5",
         Order = 14,
         RuleRead = "PB:KANL_05 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LIMT5", "1|2|3|4|5|6", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLIMT For future use: Limits")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LIMT LIMT5
      {
         set
         {
            LIMT5_LowerLimitRdc = value.LowerLimitRdc;
            LIMT5_UpperLimitRdc = value.UpperLimitRdc;
            LIMT5_LowerLimitRac = value.LowerLimitRac;
            LIMT5_UpperLimitRac = value.UpperLimitRac;
            LIMT5_LowerLimitUcell = value.LowerLimitUcell;
            LIMT5_UpperLimitUcell = value.UpperLimitUcell;
         }
         get
         {
            var result = new DC2511LIMT();
            result.Persistable = String.Format("{0},{1},{2},{3},{4},{5}",
               LIMT5_LowerLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT5_UpperLimitRdc.ToString(NumberFormatInfo.InvariantInfo),
               LIMT5_LowerLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT5_UpperLimitRac.ToString(NumberFormatInfo.InvariantInfo),
               LIMT5_LowerLimitUcell.ToString(NumberFormatInfo.InvariantInfo),
               LIMT5_UpperLimitUcell.ToString(NumberFormatInfo.InvariantInfo));
            return result;
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rdc")]
      public virtual float LIMT5_LowerLimitRdc
      {
         get { return kf; }
         set { try { kf = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rdc")]
      public virtual float LIMT5_UpperLimitRdc
      {
         get { return kg; }
         set { try { kg = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Rac")]
      public virtual float LIMT5_LowerLimitRac
      {
         get { return kh; }
         set { try { kh = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Rac")]
      public virtual float LIMT5_UpperLimitRac
      {
         get { return ki; }
         set { try { ki = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Lower Limit for Ucell")]
      public virtual float LIMT5_LowerLimitUcell
      {
         get { return kj; }
         set { try { kj = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("Upper Limit for Ucell")]
      public virtual float LIMT5_UpperLimitUcell
      {
         get { return kk; }
         set { try { kk = value; } finally { } }
      }

      #endregion

      #endregion
      #region LENA

      #region LENA_1

      /// <summary>
      /// Limit switches per quantity. Only a component value of exactly 1 turns a check on, so 2 or
      /// -1 turns it off. The getter writes them back as 1 or 0 in the order Rdc, Rac, Ucell.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LENA{0} 1",
         Order = 14,
         RuleRead = "PB:KANL_01 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LENA_1", "1|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLENA Limit check enable")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LENA LENA_1
      {
         set
         {
            LENA_1_Rdc = value.LENA_Rdc == 1;
            LENA_1_Rac = value.LENA_Rac == 1;
            LENA_1_Ucell = value.LENA_Ucell == 1;
         }
         get
         {
            return new DC2511LENA()
            {
               Persistable = String.Format("{0},{1},{2}",
                  LENA_1_Rdc ? 1 : 0,
                  LENA_1_Rac ? 1 : 0,
                  LENA_1_Ucell ? 1 : 0
               )
            };
         }
      }

      /// <summary>
      /// When false, the Rdc limits of channel 1 are neither graded nor listed in the report; when
      /// true, they still count only while BART_P2 is below 3.
      /// </summary>
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rdc")]
      public virtual Boolean LENA_1_Rdc
      {
         get { return jz; }
         set { try { jz = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rac")]
      public virtual Boolean LENA_1_Rac
      {
         get { return ka; }
         set { try { ka = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Ucell")]
      public virtual Boolean LENA_1_Ucell
      {
         get { return kb; }
         set { try { kb = value; } finally { } }
      }

      #endregion

      #region LENA_2

      /// <summary>
      /// Channel 2 switches, same mapping as LENA_1: exactly 1 enables a check and any other number
      /// disables it.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LENA{0} 2",
         Order = 14,
         RuleRead = "PB:KANL_02 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LENA_2", "1|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLENA Limit check enable")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LENA LENA_2
      {
         set
         {
            LENA_2_Rdc = value.LENA_Rdc == 1;
            LENA_2_Rac = value.LENA_Rac == 1;
            LENA_2_Ucell = value.LENA_Ucell == 1;
         }
         get
         {
            return new DC2511LENA()
            {
               Persistable = String.Format("{0},{1},{2}",
                  LENA_2_Rdc ? 1 : 0,
                  LENA_2_Rac ? 1 : 0,
                  LENA_2_Ucell ? 1 : 0
               )
            };
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rdc")]
      public virtual Boolean LENA_2_Rdc
      {
         get { return kc; }
         set { try { kc = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rac")]
      public virtual Boolean LENA_2_Rac
      {
         get { return kd; }
         set { try { kd = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Ucell")]
      public virtual Boolean LENA_2_Ucell
      {
         get { return ke; }
         set { try { ke = value; } finally { } }
      }

      #endregion

      #region LENA_5

      /// <summary>
      /// Channel 5 switches, same mapping as LENA_1; read by name as LENA_5_Rac, LENA_5_Rdc and
      /// LENA_5_Ucell in the report.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LENA{0} 5",
         Order = 14,
         RuleRead = "PB:KANL_05 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LENA_5", "1|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLENA Limit check enable")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LENA LENA_5
      {
         set
         {
            LENA_5_Rdc = value.LENA_Rdc == 1;
            LENA_5_Rac = value.LENA_Rac == 1;
            LENA_5_Ucell = value.LENA_Ucell == 1;
         }
         get
         {
            return new DC2511LENA()
            {
               Persistable = String.Format("{0},{1},{2}",
                  LENA_5_Rdc ? 1 : 0,
                  LENA_5_Rac ? 1 : 0,
                  LENA_5_Ucell ? 1 : 0
               )
            };
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rdc")]
      public virtual Boolean LENA_5_Rdc
      {
         get { return kl; }
         set { try { kl = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rac")]
      public virtual Boolean LENA_5_Rac
      {
         get { return km; }
         set { try { km = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Ucell")]
      public virtual Boolean LENA_5_Ucell
      {
         get { return kn; }
         set { try { kn = value; } finally { } }
      }

      #endregion

      #region LENA_4

      /// <summary>
      /// Channel 4 switches, same mapping as LENA_1; a disabled Ucell switch means channel 4 passes
      /// whatever its voltage reading is.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LENA{0} 4",
         Order = 14,
         RuleRead = "PB:KANL_04 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LENA_4", "1|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLENA Limit check enable")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LENA LENA_4
      {
         set
         {
            LENA_4_Rdc = value.LENA_Rdc == 1;
            LENA_4_Rac = value.LENA_Rac == 1;
            LENA_4_Ucell = value.LENA_Ucell == 1;
         }
         get
         {
            return new DC2511LENA()
            {
               Persistable = String.Format("{0},{1},{2}",
                  LENA_4_Rdc ? 1 : 0,
                  LENA_4_Rac ? 1 : 0,
                  LENA_4_Ucell ? 1 : 0
               )
            };
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rdc")]
      public virtual Boolean LENA_4_Rdc
      {
         get { return ko; }
         set { try { ko = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rac")]
      public virtual Boolean LENA_4_Rac
      {
         get { return kp; }
         set { try { kp = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Ucell")]
      public virtual Boolean LENA_4_Ucell
      {
         get { return kq; }
         set { try { kq = value; } finally { } }
      }

      #endregion

      #region LENA_3

      /// <summary>
      /// Channel 3 switches, same mapping as LENA_1 and the same "1,0,1" style of text in the
      /// getter.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "LENA{0} 3",
         Order = 14,
         RuleRead = "PB:KANL_03 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("CHANEL", "LENA_3", "1|1|1", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("2.3.2\tLENA Limit check enable")]
      public virtual GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511LENA LENA_3
      {
         set
         {
            LENA_3_Rdc = value.LENA_Rdc == 1;
            LENA_3_Rac = value.LENA_Rac == 1;
            LENA_3_Ucell = value.LENA_Ucell == 1;
         }
         get
         {
            return new DC2511LENA()
            {
               Persistable = String.Format("{0},{1},{2}",
                  LENA_3_Rdc ? 1 : 0,
                  LENA_3_Rac ? 1 : 0,
                  LENA_3_Ucell ? 1 : 0
               )
            };
         }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rdc")]
      public virtual Boolean LENA_3_Rdc
      {
         get { return kr; }
         set { try { kr = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Rac")]
      public virtual Boolean LENA_3_Rac
      {
         get { return ks; }
         set { try { ks = value; } finally { } }
      }

      [System.ComponentModel.Category("CHANEL")]
      [System.ComponentModel.Description("OP State Limit Check Ucell")]
      public virtual Boolean LENA_3_Ucell
      {
         get { return kt; }
         set { try { kt = value; } finally { } }
      }

      #endregion

      #endregion
      #region INFO

      #region DISP

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("DISP{0}", IsReadOnly = true, Order = 1)]
      [ABCRPropertyAttributeSerialize("INFO", "DISP", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("3.1.2\tDISP Displayfunktion")]
      public virtual System.Int32 DISP
      {
         get { return ku; }
         set { try { ku = value; } finally { } }
      }

      #endregion
      #region STAN

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("STAN{0}", IsReadOnly = true, Order = 23)]
      [ABCRPropertyAttributeSerialize("INFO", "STAN", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("2.6.1\tSTAN Station Name")]
      public virtual System.String STAN
      {
         get { return kv; }
         set { try { kv = value; } finally { } }
      }

      #endregion
      #region GBEZ

      /// <summary>
      /// Shown as the device caption row in the report overview.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("GBEZ{0}", IsReadOnly = true, Order = 21)]
      [ABCRPropertyAttributeSerialize("INFO", "GBEZ", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("3.1.1\tGBEZ Device Name")]
      public virtual System.String GBEZ
      {
         get { return kw; }
         set { try { kw = value; } finally { } }
      }
      
      #endregion
      #region GBEM

      /// <summary>
      /// Shown as the device remark row in the report overview.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("GBEM{0}", IsReadOnly = true, Order = 20)]
      [ABCRPropertyAttributeSerialize("INFO", "GBEM", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("3.1.2\tGBEM Device Comment")]
      public virtual System.String GBEM
      {
         get { return kx; }
         set { try { kx = value; } finally { } }
      }

      #endregion
      #region DIGI

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("DIGI{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("INFO", "DIGI", "0|0|0|0|0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("2.1.2\tDIGI Version Info for PC-Software")]
      public virtual System.Int32[] DIGI
      {
         get { return ky; }
         set { try { ky = value; } finally { } }
      }

      #endregion
      #region INFO

      /// <summary>
      /// DeviceSerialNo reads INFO[1], but only when this array holds at least five entries.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("INFO{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("INFO", "INFO", ",,,,,,,,,,,,,,,,,,,,,,", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("2.1.1\tINFO Info-String")]
      public virtual System.String[] INFO
      {
         get { return kz; }
         set { try { kz = value; } finally { } }
      }

      #endregion
      #region BNFO

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("BNFO{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("INFO", "BNFO", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("3.1.1\tBNFO BRS-Info")]
      public virtual System.String[] BNFO
      {
         get { return la; }
         set { try { la = value; } finally { } }
      }

      #endregion
      #region BTYP

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("BTYP{0}", IsReadOnly = true)]
      [ABCRPropertyAttributeSerialize("INFO", "BTYP", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("INFO")]
      [System.ComponentModel.Description("3.1.3\tBTYP Field Bus Type")]
      public virtual System.Int32 BTYP
      {
         get { return lb; }
         set { try { lb = value; } finally { } }
      }

      #endregion

      #region AUS2_5

      /// <summary>
      /// AUS2 Part Serial Number 2 - 5
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS2{0} 5", 
         Order = 61, 
         RuleRead = "PB:KANL_05 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_5", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS2 Part Serial Number 2- 5")]
      public virtual System.String AUS2_5
      {
         // Read by the order-sheet section through the name pattern AUS2_{i}, so the suffixes 1 to
         // 5 must stay tied to the channel numbers.
         get { return lc; }
         set { try { lc = value; } finally { } }
      }
      
      #endregion
      #region AUS2_4

      /// <summary>
      /// AUS2 Part Serial Number 2 - 4
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS2{0} 4", 
         Order = 61, 
         RuleRead = "PB:KANL_04 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_4", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS2 Part Serial Number 2- 4")]
      public virtual System.String AUS2_4
      {
         get { return ld; }
         set { try { ld = value; } finally { } }
      }
      
      #endregion
      #region AUS2_3

      /// <summary>
      /// AUS2 Part Serial Number 2 - 3
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS2{0} 3", 
         Order = 61, 
         RuleRead = "PB:KANL_03 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_3", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS2 Part Serial Number 2- 3")]
      public virtual System.String AUS2_3
      {
         get { return le; }
         set { try { le = value; } finally { } }
      }
      
      #endregion
      #region AUS2_2

      /// <summary>
      /// AUS2 Part Serial Number 2 - 2
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS2{0} 2", 
         Order = 61, 
         RuleRead = "PB:KANL_02 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_2", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS2 Part Serial Number 2- 2")]
      public virtual System.String AUS2_2
      {
         get { return lf; }
         set { try { lf = value; } finally { } }
      }

      #endregion
      #region AUS2_1

      /// <summary>
      /// AUS2 Part Serial Number 2 - 1
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS2{0} 1", 
         Order = 61, 
         RuleRead = "PB:KANL_01 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS2_1", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS2 Part Serial Number 2- 1")]
      public virtual System.String AUS2_1
      {
         get { return lg; }
         set { try { lg = value; } finally { } }
      }

      #endregion
      #region AUS1_5

      /// <summary>
      /// AUS1 Part Serial Number 1 - 5
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS1{0} 5", 
         Order = 60, 
         RuleRead = "PB:KANL_05 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_5", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS1 Part Serial Number 1 - 5")]
      public virtual System.String AUS1_5
      {
         // Read by the order-sheet section through the name pattern AUS1_{i}, and only for
         // channels whose KANL bit is set.
         get { return lh; }
         set { try { lh = value; } finally { } }
      }

      #endregion
      #region AUS1_4

      /// <summary>
      /// AUS1 Part Serial Number 1 - 4
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS1{0} 4", 
         Order = 60, 
         RuleRead = "PB:KANL_04 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_4", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS1 Part Serial Number 1 - 4")]
      public virtual System.String AUS1_4
      {
         get { return li; }
         set { try { li = value; } finally { } }
      }

      #endregion
      #region AUS1_3

      /// <summary>
      /// AUS1 Part Serial Number 1 - 3
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS1{0} 3", 
         Order = 60, 
         RuleRead = "PB:KANL_03 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_3", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS1 Part Serial Number 1 - 3")]
      public virtual System.String AUS1_3
      {
         get { return lj; }
         set { try { lj = value; } finally { } }
      }

      #endregion
      #region AUS1_2

      /// <summary>
      /// AUS1 Part Serial Number 1 - 2
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS1{0} 2", 
         Order = 60, 
         RuleRead = "PB:KANL_02 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_2", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS1 Part Serial Number 1 - 2")]
      public virtual System.String AUS1_2
      {
         get { return lk; }
         set { try { lk = value; } finally { } }
      }

      #endregion
      #region AUS1_1

      /// <summary>
      /// AUS1 Part Serial Number 1 - 1
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication(
         "AUS1{0} 1", 
         Order = 60, 
         RuleRead = "PB:KANL_01 IN (True)"
      )]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUS1_1", "0", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.6\tAUS1 Part Serial Number 1 - 1")]
      public virtual System.String AUS1_1
      {
         get { return ll; }
         set { try { ll = value; } finally { } }
      }

      #endregion
      #region AUBA

      /// <summary>
      /// Shown in the order-sheet section after AUWE, AUNR and AUCH, and only when the application
      /// setting enables that section.
      /// </summary>
      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("AUBA{0}", Order = 53)]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUBA", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.5\tAUBA Part Name")]
      public virtual System.String AUBA
      {
         get { return lm; }
         set { try { lm = value; } finally { } }
      }

      #endregion
      #region AUCH

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("AUCH{0}", Order = 52)]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUCH", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.4\tAUCH Charge Number")]
      public virtual System.String AUCH
      {
         get { return ln; }
         set { try { ln = value; } finally { } }
      }

      #endregion
      #region AUNR

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("AUNR{0}", Order = 51)]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUNR", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.3\tAUNR Order Number")]
      public virtual System.String AUNR
      {
         get { return lo; }
         set { try { lo = value; } finally { } }
      }
      
      #endregion
      #region AUWE

      [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeCommunication("AUWE{0}", Order = 50)]
      [ABCRPropertyAttributeSerialize("JOBSHEET", "AUWE", "", SaveAnyway = true)]
      [ABCRPropertyAttributeMeasDataAcquisitionDepth]
      [ABCRPropertyAttributeMeasDataYChannelRelation(BCRMeasDataYChannelRelation.Independent)]
      [System.ComponentModel.Category("JOBSHEET")]
      [System.ComponentModel.Description("2.6.2\tAUWE Worker Name")]
      public virtual System.String AUWE
      {
         get { return lp; }
         set { try { lp = value; } finally { } }
      }
      #endregion

      #endregion
      #endregion

      #region Fields

      /// <summary>
      /// Each field below backs exactly one property above through a plain get and set. Grading and
      /// report code always go through the properties, so a derived class that overrides one of the
      /// virtual properties changes what they see.
      /// </summary>
      private System.Int32 hf;
      private System.String hg;
      private System.String[] hh;
      private GALSAZA.Device.DC2511.Parameter.DataTyps.DC2511WERT10 hi;
      private bool hj;
      private string hk;
      private string hl;
      private string hm;
      private string hn;
      private string ho;
      private string hp;
      private string hq;
      private string hr;
      private string hs;
      private string ht;
      private string hu;
      private string hv;
      private string hw;
      private string hx;
      private string hy;
      private string hz;
      private string ia;
      private string ib;
      private string ic;
      private string id;
      private int ie;
      private int ig;
      private int ih;
      private int ii;
      private int ij;
      private int ik;
      private int il;
      private int im;
      private int io;
      private int ip;
      private int iq;
      private int ir;
      private int it;
      private int iu;
      private int iv;
      private int iw;
      private int ix;
      private int iy;
      private float iz;
      private int ja;
      private float jb;
      private float jc;
      private float jd;
      private float je;
      private float jf;
      private float jg;
      private float jh;
      private float ji;
      private float jj;
      private float jk;
      private float jl;
      private float jm;
      private float jn;
      private float jo;
      private float jp;
      private float jq;
      private float jr;
      private float js;
      private float jt;
      private float ju;
      private float jv;
      private float jw;
      private float jx;
      private float jy;
      private bool jz;
      private bool ka;
      private bool kb;
      private bool kc;
      private bool kd;
      private bool ke;
      private float kf;
      private float kg;
      private float kh;
      private float ki;
      private float kj;
      private float kk;
      private bool kl;
      private bool km;
      private bool kn;
      private bool ko;
      private bool kp;
      private bool kq;
      private bool kr;
      private bool ks;
      private bool kt;
      private int ku;
      private string kv;
      private string kw;
      private string kx;
      private int[] ky;
      private string[] kz;
      private string[] la;
      private int lb;
      private string lc;
      private string ld;
      private string le;
      private string lf;
      private string lg;
      private string lh;
      private string li;
      private string lj;
      private string lk;
      private string ll;
      private string lm;
      private string ln;
      private string lo;
      private string lp;

      #endregion

   }
}
