/*
 * Checks a device program's parameter set and converts switch-point and channel values between
 * separate properties and combined forms. ValidateSettings reads parameters by name through
 * GetValue and applies each rule to a key in the shared ValidatingProblems list: it adds a problem
 * for that key or removes it. A rerun therefore refreshes the findings for the keys it checks, and
 * the method reports success only when the whole list is empty. SetSchaReference derives the six
 * reference-enabled flags from each switch point's channel and BZUG. GetScha and SetScha pack and
 * unpack one numbered switch point, and the remaining properties expose envelope coordinate lists
 * and the KANA channel pair.
 */
using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using MeldaTra.Graph.EvalObjects.Envelope;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    public partial class D9311ParameterProgram : CBCPDataObject, IDC9311UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        /// <summary>
        /// Works through channels, scaling, windows, trapezoids, thresholds, envelope and
        /// start/stop modes in turn, updating ValidatingProblems as it goes. Rule sections that are
        /// independent can be reordered, but each section must keep its own remove-or-add logic so
        /// that stale entries are cleared when a rule passes.
        /// </summary>
        public bool ValidateSettings(int iFwVersion, CBD9311Device device)
        {
            // The list is created on first use and then kept across calls, so earlier results
            // persist until a key is removed again.
            if (ValidatingProblems == null)
                ValidatingProblems = new BCUValidateProblemList();

            float valueLower;
            float valueUpper;

            int kanaX = 0;
            int kanaY = 0;

            // Both channel settings are read once here and reused by the multiple-sensor check and
            // by the STAM/STOM checks at the end.
            kanaX = GetValue<int>("KANA_X");
            kanaY = GetValue<int>("KANA_Y");

            // Both keys are cleared first, but a failure is reported only under KANA_X.
            ValidatingProblems.Remove("KANA_X");
            ValidatingProblems.Remove("KANA_Y");

            // Flags a conflict when X and Y both fall in 0..1 or both fall in 2..4 (inclusive).
            // For example, X=1 and Y=0 is reported, and so is X=2 and Y=4, while X=1 and Y=3
            // passes both tests.
            if (ValidateCheckKanaNok(kanaX, kanaY, 0, 1) ||
                ValidateCheckKanaNok(kanaX, kanaY, 2, 4))
            {
                ValidatingProblems.Add("KANA_X", "", Properties.Resources.ValidateMessageProgramChannelSettingsMultipleSensorTerminal);
            }

            // Two passes, one per axis; the index only selects the letter used to build the SKAL
            // parameter keys.
            for (int i = 0; i <= 1; i++)
            {
                // The letter is set by the switch below, so this initial value is only the
                // fallback for the first pass.
                string iString = "X";
                switch (i)
                {
                    case 0:
                        iString = "X";
                        break;
                    case 1:
                        iString = "Y";
                        break;
                }


                // The scaling values are checked only when CheckComRuleWrite allows SKAL_X or
                // SKAL_Y for this firmware version. Otherwise the else branch drops any earlier
                // problems for that axis.
                if (CheckComRuleWrite(string.Format("SKAL_{0}", iString), iFwVersion))
                {
                    valueLower = GetValue<float>(string.Format("SKAL_{0}_Kal_U", iString));
                    valueUpper = GetValue<float>(string.Format("SKAL_{0}_Kal_O", iString));

                    // Only exact equality of the lower and upper value is rejected; a reversed
                    // pair such as lower 10 and upper 5 passes this check.
                    if (valueLower == valueUpper)
                    {
                        ValidatingProblems.AddFormat(string.Format("SKAL_{0}_Kal_U", iString), "", Properties.Resources.ValidateMessageProgramLowerUpperCalValueSettings, iString);
                    }
                    else
                        ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", iString));

                    valueLower = GetValue<float>(string.Format("SKAL_{0}_Skal_U", iString));
                    valueUpper = GetValue<float>(string.Format("SKAL_{0}_Skal_O", iString));

                    if (valueLower == valueUpper)
                    {
                        ValidatingProblems.AddFormat(string.Format("SKAL_{0}_Skal_U", iString), "", Properties.Resources.ValidateMessageProgramLowerUpperScaleValueSettings, iString);
                    }
                    else
                        ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", iString));
                }
                else
                {
                    // Clears both keys so that problems from an earlier run with a different
                    // firmware version do not remain.
                    ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", iString));
                    ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", iString));
                }

            }


            /* FGRZ */

            int iFobeCount = 0;

            // Three windows, whose keys use a two-digit index, e.g. FGRZ_01_Xmin through
            // FGRZ_03_Xmin.
            for (int i = 1; i <= 3; i++)
            {
                // For each axis, min must be strictly below max. An equal pair such as 5 and 5 is
                // reported, just as a reversed pair is.
                valueLower = GetValue<float>(string.Format("FGRZ_{0}_Xmin", i.ToString("00")));
                valueUpper  = GetValue<float>(string.Format("FGRZ_{0}_Xmax", i.ToString("00")));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("FGRZ_{0}_Xmin", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.UI_UctrWindowDataFgrzP2XminLabel, Properties.Resources.UI_UctrWindowDataFgrzP3XmaxLabel, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("FGRZ_{0}_Xmin", i.ToString("00")));


                valueLower = GetValue<float>(string.Format("FGRZ_{0}_Ymin", i.ToString("00")));
                valueUpper =  GetValue<float>(string.Format("FGRZ_{0}_Ymax", i.ToString("00")));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("FGRZ_{0}_Ymin", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.UI_UctrWindowDataFgrzP4YminLabel, Properties.Resources.UI_UctrWindowDataFgrzP5YmaxLabel, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("FGRZ_{0}_Ymin", i.ToString("00")));


                /* FOBE */

                int iFobe = GetValue<int>(string.Format("FOBE_{0}", i.ToString("00")));

                // Counts windows whose FOBE value is positive, so the check below can detect more
                // than one window using it.
                if (iFobe > 0)
                {
                    iFobeCount++;
                }

                // Reads eight boolean flags for this window through GetValue's format-argument
                // form, with the same two-digit index as the FOBE key.
                bool signalEl = GetValue<bool>("FEAU_{0}_EL", i.ToString("00"));
                bool signalEr = GetValue<bool>("FEAU_{0}_ER", i.ToString("00"));
                bool signalEu = GetValue<bool>("FEAU_{0}_EU", i.ToString("00"));
                bool signalEo = GetValue<bool>("FEAU_{0}_EO", i.ToString("00"));
                bool signalAl = GetValue<bool>("FEAU_{0}_AL", i.ToString("00"));
                bool signalAr = GetValue<bool>("FEAU_{0}_AR", i.ToString("00"));
                bool signalAu = GetValue<bool>("FEAU_{0}_AU", i.ToString("00"));
                bool signalAo = GetValue<bool>("FEAU_{0}_AO", i.ToString("00"));

                // The FOBE key is cleared before the pattern and count checks, so only failures
                // found in this pass stay listed.
                ValidatingProblems.Remove(string.Format("FOBE_{0}", i.ToString("00")));

                // Each FOBE value from 1 to 4 requires exactly two of the eight flags to be set
                // and all the others clear. Zero, or any value outside 1..4, skips the pattern
                // check. The message label is looked up by indexing the FOBE data list with the
                // same value.
                switch (iFobe)
                {
                    // Only EL and AR may be set.
                    case 1: // Ein links aus rechts
                        if (!signalEl || signalEr || signalEu || signalEo || signalAl || !signalAr || signalAu || signalAo)
                            ValidatingProblems.AddFormat(string.Format("FOBE_{0}", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramFobeSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.REP_OnlineSignal, DC9311ParameterUIPrintDataListFactory.GetFobeDataList()[iFobe].Text, Properties.Resources.UI_UctrWindowEditEntryLeft, Properties.Resources.UI_UctrWindowEditExitRight);
                        break;
                    // Only ER and AL may be set.
                    case 2: // Ein rechts aus links
                        if (signalEl || !signalEr || signalEu || signalEo || !signalAl || signalAr || signalAu || signalAo)
                            ValidatingProblems.AddFormat(string.Format("FOBE_{0}", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramFobeSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.REP_OnlineSignal, DC9311ParameterUIPrintDataListFactory.GetFobeDataList()[iFobe].Text, Properties.Resources.UI_UctrWindowEditEntryRight, Properties.Resources.UI_UctrWindowEditExitLeft);
                        break;
                    // Only EU and AO may be set.
                    case 3: // Ein oben aus unten
                        if (signalEl || signalEr || !signalEu || signalEo || signalAl || signalAr || signalAu || !signalAo)
                            ValidatingProblems.AddFormat(string.Format("FOBE_{0}", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramFobeSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.REP_OnlineSignal, DC9311ParameterUIPrintDataListFactory.GetFobeDataList()[iFobe].Text, Properties.Resources.UI_UctrWindowEditEntryLower, Properties.Resources.UI_UctrWindowEditExitUpper);
                        break;
                    // Only EO and AU may be set.
                    case 4: // Ein unten aus oben
                        if (signalEl || signalEr || signalEu || !signalEo || signalAl || signalAr || !signalAu || signalAo)
                            ValidatingProblems.AddFormat(string.Format("FOBE_{0}", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramFobeSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.REP_OnlineSignal, DC9311ParameterUIPrintDataListFactory.GetFobeDataList()[iFobe].Text, Properties.Resources.UI_UctrWindowEditEntryUpper, Properties.Resources.UI_UctrWindowEditExitLower);
                        break;
                }

                // Reports the window at which a second positive FOBE value appears. For example,
                // if windows 1 and 2 are both positive, the count reaches 2 at i=2 and FOBE_02 is
                // reported.
                if (iFobeCount > 1)
                {
                    // Pushing the count far below zero stops later windows from reaching 2 again,
                    // so the count problem is added only once. In the example above, a positive
                    // window 3 only moves the count to -998.
                    iFobeCount = -999;
                    ValidatingProblems.AddFormat(string.Format("FOBE_{0}", i.ToString("00")), "Window", Properties.Resources.ValidateMessageProgramFobeCountSettings, Properties.Resources.UI_UctrEvaluationCmdWindow, i, Properties.Resources.REP_OnlineSignal);
                }
            }


            /* TGR */
            for (int i = 1; i <= 2; i++)
            {
                // Two trapezoids, whose keys carry the index without padding. Each of the three
                // value pairs must have its first value strictly below its second.
                valueLower = GetValue<float>(string.Format("TRGR_{0}_XulYul", i));
                valueUpper = GetValue<float>(string.Format("TRGR_{0}_XurYol", i));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("TRGR_{0}_XulYul", i), "Trapez", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdTrapezWindow + " X", i, Properties.Resources.UI_UctrTrapezWindowDataTxgrP2XminLabel, Properties.Resources.UI_UctrTrapezWindowDataTxgrP3XmaxLabel, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("TRGR_{0}_XulYul", i));


                valueLower = GetValue<float>(string.Format("TRGR_{0}_XolYur", i));
                valueUpper = GetValue<float>(string.Format("TRGR_{0}_XorYor", i));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("TRGR_{0}_XolYur", i), "Trapez", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdTrapezWindow + " X", i, Properties.Resources.UI_UctrTrapezWindowDataTxgrP2XminLabel, Properties.Resources.UI_UctrTrapezWindowDataTxgrP3XmaxLabel, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("TRGR_{0}_XolYur", i));

                valueLower = GetValue<float>(string.Format("TRGR_{0}_XYmin", i));
                valueUpper = GetValue<float>(string.Format("TRGR_{0}_XYmax", i));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("TYGR_{0}_XYmin", i), "Trapez", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdTrapezWindow + " Y", i, Properties.Resources.UI_UctrTrapezWindowDataTxgrP2YminLabel, Properties.Resources.UI_UctrTrapezWindowDataTxgrP3YmaxLabel, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("TYGR_{0}_XYmin", i));
            }

            /* SGRZ */
            for (int i = 1; i <= 2; i++)
            {
                // The STYP value affects only which labels appear in the message: type 0 uses the
                // Y labels and any other type uses the X labels. It does not change the rule
                // itself.
                int type = GetValue<int>(string.Format("STYP_{0}", i));

                valueLower = GetValue<float>(string.Format("SGRZ_{0}_Min", i));
                valueUpper = GetValue<float>(string.Format("SGRZ_{0}_Max", i));

                if (valueLower >= valueUpper)
                {
                    ValidatingProblems.AddFormat(string.Format("SGRZ_{0}_Min", i), "Threshold", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdThreshold, i, type == 0 ? Properties.Resources.UI_UctrThresholdDataSgrzYmin : Properties.Resources.UI_UctrThresholdDataSgrzXmin, type == 0 ? Properties.Resources.UI_UctrThresholdDataSgrzYmax : Properties.Resources.UI_UctrThresholdDataSgrzXmax, valueLower, valueUpper);
                }
                else
                    ValidatingProblems.Remove(string.Format("SGRZ_{0}_Min", i));
            }

            /* HKGR 1 */
            for (int i = 1; i <= 1; i++)
            {
                // A single envelope; the loop form keeps the key construction the same as in the
                // other sections.
                bool hkda = GetValue<bool>(string.Format("HKDA_{0}", i));
                bool hkst = GetValue<bool>(string.Format("HKST_{0}", i));

                // HKST set while HKDA is clear is reported under the HKST key.
                if ((!hkda && hkst))
                {
                    ValidatingProblems.AddFormat(string.Format("HKST_{0}", i), "Envelope", Properties.Resources.ValidateParameterEnvelopeNotPresent, Properties.Resources.UI_UctrEvaluationCmdEnvelope, i);
                }
                else
                    ValidatingProblems.Remove(string.Format("HKST_{0}", i));


                // HKES selects the required direction of the start/end pair checked below.
                int hkes = GetValue<int>(string.Format("HKES_{0}", i));

                valueLower = GetValue<float>(string.Format("HKGR_{0}_Xstart", i));
                valueUpper = GetValue<float>(string.Format("HKGR_{0}_Xend", i));

                // With HKES 0 or 2, start must be strictly below end. With HKES 1 or 3, start must
                // be strictly above end. Equal values fail in all four modes, and any other HKES
                // value removes the problem without comparing. For example, HKES=1 with start 3
                // and end 7 is reported.
                if (valueLower >= valueUpper && (hkes == 0 || hkes == 2))
                {
                    ValidatingProblems.AddFormat(string.Format("HKGR_{0}_Xstart", i), "Envelope", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdEnvelope, i, Properties.Resources.UI_UctrEnvelopeDataHkgr1XLabel, Properties.Resources.UI_UctrEnvelopeDataHkgr2XLabel, valueLower, valueUpper);
                }
                else if (valueLower <= valueUpper && (hkes == 1 || hkes == 3))
                {
                    // For the descending modes the labels and values are passed in swapped order,
                    // so the message shows the smaller value first.
                    ValidatingProblems.AddFormat(string.Format("HKGR_{0}_Xstart", i), "Envelope", Properties.Resources.ValidateMessageProgramMinMaxSettings, Properties.Resources.UI_UctrEvaluationCmdEnvelope, i, Properties.Resources.UI_UctrEnvelopeDataHkgr2XLabel, Properties.Resources.UI_UctrEnvelopeDataHkgr1XLabel, valueUpper, valueLower);
                }
                else
                    ValidatingProblems.Remove(string.Format("HKGR_{0}_Xstart", i));
            }

            /* STAM STOM */
            ValidatingProblems.Remove("STAM");
            // Both mode keys are removed before the checks so they reflect only the current
            // channel settings.
            ValidatingProblems.Remove("STOM");

            // When KANA_X is 4 or 5, STAM 1 or 2 is rejected. KANA_X 5 additionally rejects STOM
            // 2.
            if (kanaX == 4 || kanaX == 5)
            {
                if (STAM == 1 || STAM == 2)
                {
                    ValidatingProblems.Add("STAM", "", Properties.Resources.ValidateMessageProgramStartmodeInvalidSensorChannel);
                }
                if (kanaX == 5)
                {
                    if (STOM == 2)
                    {
                        ValidatingProblems.Add("STOM", "", Properties.Resources.ValidateMessageProgramStopmodeInvalidSensorChannel);
                    }
                }
            }

            // The same rule for the Y channel, with STAM 3 or 4 and STOM 4 as the rejected modes.
            if (kanaY == 4 || kanaY == 5)
            {
                if (STAM == 3 || STAM == 4)
                {
                    ValidatingProblems.Add("STAM", "", Properties.Resources.ValidateMessageProgramStartmodeInvalidSensorChannel);
                }
                if (kanaY == 5)
                {
                    if (STOM == 4)
                    {
                        ValidatingProblems.Add("STOM", "", Properties.Resources.ValidateMessageProgramStopmodeInvalidSensorChannel);
                    }
                }
            }

            // Count covers every entry in the list, including entries under keys this method
            // neither adds nor removes.
            return ValidatingProblems.Count == 0;
        }

        /// <summary>
        /// Returns true when both channel values lie within min..max inclusive, which the caller
        /// treats as a conflict.
        /// </summary>
        private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int min, int max)
        {
            bool val1 = iKanaX >= min && iKanaX <= max;
            bool val2 = iKanaY1 >= min && iKanaY1 <= max;

            if (val1 && val2)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A switch point's reference is enabled only when its channel is 0 and BZUG is at least 4.
        /// When the reference is disabled, it is forced to 0. For example, channel 0 with BZUG 3
        /// disables the reference and resets it.
        /// </summary>
        public void SetSchaReference()
        {
            SCHA_1_ReferenceEnabled = SCHA_1_Chanel == 0 && BZUG >= 4;
            SCHA_2_ReferenceEnabled = SCHA_2_Chanel == 0 && BZUG >= 4;
            SCHA_3_ReferenceEnabled = SCHA_3_Chanel == 0 && BZUG >= 4;
            SCHA_4_ReferenceEnabled = SCHA_4_Chanel == 0 && BZUG >= 4;
            SCHA_5_ReferenceEnabled = SCHA_5_Chanel == 0 && BZUG >= 4;
            SCHA_6_ReferenceEnabled = SCHA_6_Chanel == 0 && BZUG >= 4;

            // The reset runs after all six flags are computed and relies on them, so the flag
            // assignments must stay first.
            if (!SCHA_1_ReferenceEnabled)
                SCHA_1_Reference = 0;
            if (!SCHA_2_ReferenceEnabled)
                SCHA_2_Reference = 0;
            if (!SCHA_3_ReferenceEnabled)
                SCHA_3_Reference = 0;
            if (!SCHA_4_ReferenceEnabled)
                SCHA_4_Reference = 0;
            if (!SCHA_5_ReferenceEnabled)
                SCHA_5_Reference = 0;
            if (!SCHA_6_ReferenceEnabled)
                SCHA_6_Reference = 0;
        }

        /// <summary>
        /// Returns a new object each call. For a channel outside 1..6, Persistable is never
        /// assigned.
        /// </summary>
        public virtual DC9311SwichtPoints GetScha(int channel)
        {
            DC9311SwichtPoints buScha = new DC9311SwichtPoints();

            switch (channel)
            {
                case 1:
                    // Builds "value,channel,level,reference". The value is formatted with
                    // invariant culture so its decimal separator is always a point and cannot
                    // clash with the comma delimiter; for example 1.5, 0, 2, 1 becomes
                    // "1.5,0,2,1".
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_1_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_1_Chanel, SCHA_1_Level, this.SCHA_1_Reference);
                    break;
                case 2:
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_2_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_2_Chanel, SCHA_2_Level, this.SCHA_2_Reference);
                    break;
                case 3:
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_3_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_3_Chanel, SCHA_3_Level, this.SCHA_3_Reference);
                    break;
                case 4:
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_4_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_4_Chanel, SCHA_4_Level, this.SCHA_4_Reference);
                    break;
                case 5:
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_5_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_5_Chanel, SCHA_5_Level, this.SCHA_5_Reference);
                    break;
                case 6:
                    buScha.Persistable = string.Format("{0},{1},{2},{3}", SCHA_6_Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), SCHA_6_Chanel, SCHA_6_Level, this.SCHA_6_Reference);
                    break;
            }

            return buScha;
        }

        /// <summary>
        /// Copies value, channel, Gage (into the Level property) and reference into the numbered
        /// switch point. A channel outside 1..6 changes nothing.
        /// </summary>
        public virtual void SetScha(DC9311SwichtPoints scha, int channel)
        {
            switch (channel)
            {
                case 1:
                    this.SCHA_1_Value = scha.SwitchValue;
                    this.SCHA_1_Chanel = scha.Chanel;
                    this.SCHA_1_Level = scha.Gage;
                    this.SCHA_1_Reference = scha.Reference;
                    break;
                case 2:
                    this.SCHA_2_Value = scha.SwitchValue;
                    this.SCHA_2_Chanel = scha.Chanel;
                    this.SCHA_2_Level = scha.Gage;
                    this.SCHA_2_Reference = scha.Reference;
                    break;
                case 3:
                    this.SCHA_3_Value = scha.SwitchValue;
                    this.SCHA_3_Chanel = scha.Chanel;
                    this.SCHA_3_Level = scha.Gage;
                    this.SCHA_3_Reference = scha.Reference;
                    break;
                case 4:
                    this.SCHA_4_Value = scha.SwitchValue;
                    this.SCHA_4_Chanel = scha.Chanel;
                    this.SCHA_4_Level = scha.Gage;
                    this.SCHA_4_Reference = scha.Reference;
                    break;
                case 5:
                    this.SCHA_5_Value = scha.SwitchValue;
                    this.SCHA_5_Chanel = scha.Chanel;
                    this.SCHA_5_Level = scha.Gage;
                    this.SCHA_5_Reference = scha.Reference;
                    break;
                case 6:
                    this.SCHA_6_Value = scha.SwitchValue;
                    this.SCHA_6_Chanel = scha.Chanel;
                    this.SCHA_6_Level = scha.Gage;
                    this.SCHA_6_Reference = scha.Reference;
                    break;
            }
        }

        #region "GRAPH"

        /// <summary>
        /// Holds the edit channel for envelope 1 and is marked as not user-editable and not cloned.
        /// </summary>
        [ABCRPropertyAttributeNoUserEditable()]
        [ABCRPropertyAttributeNoCloning()]
        public virtual CBCGGraphEnvelopeEditChanel HK_1_EditChanel
        {
            get
            {
                return _hk1EditChanel;
            }
            set
            {
                _hk1EditChanel = value;
            }
        }

        /// <summary>
        /// The communication attribute sends this list as a byte list at order 510, with a read
        /// rule on HRAW_1. The next three lists follow at orders 511 to 513.
        /// </summary>
        [ABCRPropertyAttributeCommunication("HKRX{0} {1}", Order = 510, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HKRX_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.14 HKRX X-Koordinaten der Referenzkurve zur Erzeugung der Hüllkurve")]
        public virtual List<float> HKRX_1
        {
            get
            {
                // Created lazily, so the getter never returns null even if null was assigned
                // through the setter.
                if (hkrx1 == null)
                    hkrx1 = new List<float>();
                return hkrx1;
            }
            set
            {
                hkrx1 = value;
            }
        }

        [ABCRPropertyAttributeCommunication("HRYM{0} {1}", Order = 511, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HRYM_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.15 HRYM Y-Koordinaten der Mittelwerte zur Erzeugung der Hüllkurve")]
        public virtual List<float> HRYM_1
        {
            get
            {
                if (hrym1 == null)
                    hrym1 = new List<float>();
                return hrym1;
            }
            set
            {
                hrym1 = value;
            }
        }

        [ABCRPropertyAttributeCommunication("HDMI{0} {1}", Order = 512, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMI_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.16 HDMI Y-Koordinaten der Delta Minimalwerte 2 zur Erzeugung der Hüllkurve")]
        public virtual List<float> HDMI_1
        {
            get
            {
                if (hdmi1 == null)
                    hdmi1 = new List<float>();
                return hdmi1;
            }
            set
            {
                hdmi1 = value;
            }
        }

        [ABCRPropertyAttributeCommunication("HDMA{0} {1}", Order = 513, IsSendAsByteList = true, RuleRead = "PI:HRAW_1 NOT IS (0)")]
        [ABCRPropertyAttributeSerialize("ENVELOPE", "HDMA_1", "")]
        [System.ComponentModel.Category("ENVELOPE")]
        [System.ComponentModel.Description("29.17 HDMI Y-Koordinaten der Delta Maximalwerte zur Erzeugung der Hüllkurve")]
        public virtual List<float> HDMA_1
        {
            get
            {
                if (hdma1 == null)
                    hdma1 = new List<float>();
                return hdma1;
            }
            set
            {
                hdma1 = value;
            }
        }


        #endregion
    }

    #region "Neue Parameter - Kanal Einstellungen"

    public partial class D9311ParameterProgram
    {
        /// <summary>
        /// Combines KANA_X and KANA_Y into a single two-element parameter, with a serialized
        /// default of "0|0".
        /// </summary>
        [ABCRPropertyAttributeCommunication("KANA{0} {1}", IsTeachInRelevant = true, Order = 2)]
        [ABCRPropertyAttributeSerialize("CHANEL", "KANA", "0|0", IsKAGL = true)]
        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("18.01 KANA Kanäle einstellen (Anschluss, Sensor)")]
        public virtual int[] KANA
        {
            get
            {
                // A new array is built on every get, so writing into the returned array does not
                // change KANA_X or KANA_Y.
                return new int[] { KANA_X, KANA_Y };
            }
            set
            {
                // The setter reads only the first two elements and needs at least two.
                KANA_X = value[0];
                KANA_Y = value[1];
            }
        }

        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA Test ohne Arraybezug")]
        public virtual int KANA_UNIT
        {
            get => kanaUnit;
            set => kanaUnit = value;
        }


        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA P2 Anschluss und Sensor von Kanal X")]
        public virtual int KANA_X
        {
            // KANA_X is stored in the stopIndex field and read back from it unchanged.
            get => stopIndex;
            set
            {
                stopIndex = value;
            }
        }

        [System.ComponentModel.Category("CHANEL")]
        [System.ComponentModel.Description("KANA P3 Anschluss und Sensor von Kanal Y")]
        public virtual int KANA_Y
        {
            // KANA_Y is stored in the channelIndex field.
            get => channelIndex;
            set => channelIndex = value;
        }
    }

    #endregion

}
