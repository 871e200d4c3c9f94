/*
 * Checks a device program's parameters for consistency and records each broken rule in the shared
 * ValidatingProblems list, under the key of the parameter at fault. When a rule passes, its key is
 * removed, so repeated calls keep the list current instead of piling up stale entries.
 * ValidateSettings reads every value through GetValue, building keys from the channel names X, Y1
 * and Y2 or from window, function and switch indices, and reports success only when the list ends
 * up empty. The firmware version and device properties decide which rules run. For older device
 * versions it also rewrites the LIVE flags from the FRDW operands, and SetSchaReference separately
 * derives the four SCHA reference flags.
 */
namespace GALSAZA.Device.DC9307.Parameter.Program
{
    using System.Collections.Generic;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Reflection.Contracts;
    using MeldaTra.Utilities.Validating;
    using GALSAZA.Device.DC9307.Device;
    using GALSAZA.Device.DC9307.Parameter.DataTyps;
    using GALSAZA.Device.DC9307.Properties;

    /// <summary>
    ///     Programm Parameter Configuration.
    /// </summary>
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region Public Methods and Operators

        /// <summary>
        /// validates the device program settings
        /// </summary>
        /// <param name="iFwVersion">
        /// the firmware version
        /// </param>
        /// <param name="device">
        /// the device 
        /// </param>
        /// <returns>
        /// a value indicating whether there were no errors during validation
        /// </returns>
        public bool ValidateSettings(int iFwVersion, CBD9307Device device)
        {
            // Creating the list on first use lets every later Remove and Add call assume it
            // exists. An existing list is kept as is, so problems stored under keys this method
            // never touches stay in it and still count against the final result.
            if (this.ValidatingProblems == null)
                this.ValidatingProblems = new BCUValidateProblemList();

            //check program validation
            float minValue;
            float maxValue;
            // Channel assignment values for the three channels X, Y1 and Y2, read once and reused
            // by the duplicate check, the option check and indirectly by the TAWA rule.
            int kanaX = GetValue<int>("KANA_X");
            int kanaY1 = GetValue<int>("KANA_Y1");
            int kanaY2 = GetValue<int>("KANA_Y2");

            // All three KANA keys are cleared before checking, so a problem fixed since the last
            // call disappears even though the branches below only ever add entries.
            this.ValidatingProblems.Remove("KANA_X");
            this.ValidatingProblems.Remove("KANA_Y1");
            this.ValidatingProblems.Remove("KANA_Y2");

            // Flags a conflict when any two channels share a group. The listed ranges (0-2, 3-5,
            // 6-8, 13, 14, 17-18, 9, 10, 11, 12) catch two channels in the same range. The negated
            // expression adds two cross-range groups: any two channels both in 9-11 (for example
            // X=9, Y1=11), and any two both in the set 6-8, 12, 17-18 (for example X=7, Y1=12).
            // Values outside every listed range, such as 15 or 16, may be shared freely.
            if (ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 0, 2)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 3, 5)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 6, 8)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 13, 13)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 14, 14)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 17, 18)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 9, 9)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 10, 10)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 11, 11)
                || ValidateCheckKanaNok(kanaX, kanaY1, kanaY2, 12, 12) || !((kanaX < 9 || kanaX > 11 || kanaY1 < 9 || kanaY1 > 11) && (kanaX < 9 || kanaX > 11 || kanaY2 < 9 || kanaY2 > 11) && (kanaY1 < 9 || kanaY1 > 11 || kanaY2 < 9 || kanaY2 > 11) && ((kanaX < 6 || kanaX > 8) && kanaX != 12 && (kanaX < 17 || kanaX > 18) || (kanaY1 < 6 || kanaY1 > 8) && kanaY1 != 12 && (kanaY1 < 17 || kanaY1 > 18)) && ((kanaX < 6 || kanaX > 8) && kanaX != 12 && (kanaX < 17 || kanaX > 18) || (kanaY2 < 6 || kanaY2 > 8) && kanaY2 != 12 && (kanaY2 < 17 || kanaY2 > 18)) && ((kanaY1 < 6 || kanaY1 > 8) && kanaY1 != 12 && (kanaY1 < 17 || kanaY1 > 18) || (kanaY2 < 6 || kanaY2 > 8) && kanaY2 != 12 && (kanaY2 < 17 || kanaY2 > 18))))
            {
                // The conflict is recorded only under KANA_X, whichever pair of channels caused
                // it. The option check in the else branch is then skipped for this call.
                ValidatingProblems.Add(
                    "KANA_X",
                    string.Empty,
                    Properties.Resources.ValidateMessageProgramChannelSettingsMultipleSensorTerminal);
            }
            else
            {
                // The option check runs only when no channel conflict was found and the device
                // reports an option string. Otherwise the KANA keys stay as cleared above.
                if (device.Option != null)
                {
                    int commPlatformTypOption = 7;
                    // The parsed option number is handed to CheckOptionKanaOk together with each
                    // channel's assignment.
                    int.TryParse(device.Option, out commPlatformTypOption);

                    // Each channel is judged on its own and reported under its own key, so one
                    // call can add up to three option problems.
                    if (!CheckOptionKanaOk(kanaX, commPlatformTypOption))
                    {
                        ValidatingProblems.Add(
                            "KANA_X",
                            string.Empty,
                            Properties.Resources.ValidateMessageProgramKanaOptionInvalid);
                    }

                    // Same option check as for X, applied to the Y1 assignment.
                    if (!CheckOptionKanaOk(kanaY1, commPlatformTypOption))
                    {
                        ValidatingProblems.Add(
                            "KANA_Y1",
                            string.Empty,
                            Properties.Resources.ValidateMessageProgramKanaOptionInvalid);
                    }

                    // Same option check, applied to the Y2 assignment.
                    if (!CheckOptionKanaOk(kanaY2, commPlatformTypOption))
                    {
                        ValidatingProblems.Add(
                            "KANA_Y2",
                            string.Empty,
                            Properties.Resources.ValidateMessageProgramKanaOptionInvalid);
                    }
                }
            }
            
            // One pass per channel: index 0, 1 and 2 map to X, Y1 and Y2. The direction string is
            // then used to build every SKAL and FILT key for that channel.
            for (int idx = 0; idx <= 2; idx++)
            {
                // Every pass overwrites this initial value, because the index only takes the three
                // values handled by the switch.
                var direction = "X";
                switch (idx)
                {
                    case 0:
                        direction = "X";
                        break;
                    case 1:
                        direction = "Y1";
                        break;
                    case 2:
                        direction = "Y2";
                        break;
                }

                // Calibration and scale pairs are checked only when CheckComRuleWrite accepts the
                // channel's SKAL key for this firmware version. Otherwise any earlier problems for
                // them are cleared in the else branch.
                if (this.CheckComRuleWrite(string.Format("SKAL_{0}", direction), iFwVersion))
                {
                    // Check cal validity
                    minValue = GetValue<float>(string.Format("SKAL_{0}_Kal_U", direction));
                    maxValue = GetValue<float>(string.Format("SKAL_{0}_Kal_O", direction));

                    // Only exact equality is rejected, so a lower value above the upper one
                    // passes. For example 0 and 0 is an error, while 10 and 0 is accepted. The
                    // problem is stored under the lower (_Kal_U) key.
                    if (minValue == maxValue)
                    {
                        ValidatingProblems.AddFormat(
                            string.Format("SKAL_{0}_Kal_U", direction),
                            string.Empty,
                            Properties.Resources.ValidateMessageProgramLowerUpperCalValueSettings,
                            direction);
                    }
                    else
                    {
                        // Clearing the key here keeps a corrected calibration pair from staying in
                        // the list.
                        ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", direction));
                    }

                    // Check scale validity.
                    minValue = GetValue<float>(string.Format("SKAL_{0}_Skal_U", direction));
                    // Same equality rule for the scale range, reported under the _Skal_U key.
                    maxValue = GetValue<float>(string.Format("SKAL_{0}_Skal_O", direction));

                    if (minValue == maxValue)
                    {
                        ValidatingProblems.AddFormat(
                            string.Format("SKAL_{0}_Skal_U", direction),
                            string.Empty,
                            Properties.Resources.ValidateMessageProgramLowerUpperScaleValueSettings,
                            direction);
                    }
                    else
                    {
                        ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", direction));
                    }
                }
                else
                {
                    // With the rule not applicable, both keys are dropped so entries left from an
                    // earlier call under a different firmware version do not linger.
                    ValidatingProblems.Remove(string.Format("SKAL_{0}_Kal_U", direction));
                    ValidatingProblems.Remove(string.Format("SKAL_{0}_Skal_U", direction));
                }

                // The filter setting is checked only for devices that report a software version
                // and a communication counter below 8. On those devices a filter value of 8 or
                // more is an error, for example FILT_Y1 = 8.
                int filterValue = GetValue<int>(string.Format("FILT_{0}", direction));
                if (device.VersionSoftware != null && device.Kommunikationszaehler < 8)
                {
                    if (filterValue >= 8)
                    {
                        this.ValidatingProblems.AddFormat(
                            string.Format("FILT_{0}", direction),
                            string.Empty,
                            Properties.Resources.ValidateMessageChannelFilter800Hz,
                            direction);
                    }
                    else
                    {
                        ValidatingProblems.Remove(string.Format("FILT_{0}", direction));
                    }
                }
                else
                {
                    // Devices outside that condition never get a filter problem, and any earlier
                    // one is removed.
                    ValidatingProblems.Remove(string.Format("FILT_{0}", direction));
                }
            }

            // DcRule: KANA_TAWA.
            this.ValidatingProblems.Remove("TAWA_X");
            this.ValidatingProblems.Remove("TAWA_Y1");
            this.ValidatingProblems.Remove("TAWA_Y2");
            // TAWA keys are cleared unconditionally just above. For firmware versions below
            // 201401, TAWA may be set on a channel only when its assignment is 0, 3 or 9. With
            // 201401 or later, none of the three is ever flagged.
            if (iFwVersion < 201401)
            {
                // Example: TAWA_X set with KANA_X = 5 is flagged, while KANA_X = 3 is accepted.
                if (this.TAWA_X && this.KANA_X != 0 && this.KANA_X != 3 && this.KANA_X != 9)
                {
                    this.ValidatingProblems.AddFormat(
                        "TAWA_X",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageTawa, Properties.Resources.UI_UctrlSpsaValue08, "X"));
                }

                if (this.TAWA_Y1 && this.KANA_Y1 != 0 && this.KANA_Y1 != 3 && this.KANA_Y1 != 9)
                {
                    this.ValidatingProblems.AddFormat(
                        "TAWA_Y1",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageTawa, Properties.Resources.UI_UctrlSpsaValue08, "Y1"));
                }

                if (this.TAWA_Y2 && this.KANA_Y2 != 0 && this.KANA_Y2 != 3 && this.KANA_Y2 != 9)
                {
                    this.ValidatingProblems.AddFormat(
                        "TAWA_Y2",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageTawa, Properties.Resources.UI_UctrlSpsaValue08, "Y2"));
                }
            }

            // FGRZ
            // " Fgrz: Xmin,Xmax / Ymin,Ymax.
            int fgrzReferenceCount = 0;
            // Count, across all ten windows, how many windows with a FOBE mode above zero use FOSN
            // value 1 and how many use value 2. The check further down allows at most one of each.
            int fgrzObjectCount = 0;
            // Ten windows, keyed with two digits "01" to "10".
            for (int idx = 1; idx <= 10; idx++)
            {
                minValue = GetValue<float>(string.Format("FGRZ_{0}_Xmin", idx.ToString("00")));
                maxValue = GetValue<float>(string.Format("FGRZ_{0}_Xmax", idx.ToString("00")));
                // Equal limits count as an error here, so min must be strictly below max. The
                // problem is stored under the Xmin key, with both labels and values as format
                // arguments.
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("FGRZ_{0}_Xmin", idx.ToString("00")),
                        "Window",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdWindow,
                        idx,
                        Properties.Resources.UI_UctrWindowDataFgrzP2XminLabel,
                        Properties.Resources.UI_UctrWindowDataFgrzP3XmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("FGRZ_{0}_Xmin", idx.ToString("00")));
                }

                minValue = GetValue<float>(string.Format("FGRZ_{0}_Ymin", idx.ToString("00")));
                maxValue = GetValue<float>(string.Format("FGRZ_{0}_Ymax", idx.ToString("00")));
                // Same strict ordering rule for the Y limits, stored under the Ymin key.
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("FGRZ_{0}_Ymin", idx.ToString("00")),
                        "Window",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdWindow,
                        idx,
                        Properties.Resources.UI_UctrWindowDataFgrzP4YminLabel,
                        Properties.Resources.UI_UctrWindowDataFgrzP5YmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("FGRZ_{0}_Ymin", idx.ToString("00")));
                }

                // A FOBE value above zero makes this window take part in the FOSN counts. Its
                // value also selects the entry/exit pattern checked in the switch below.
                int checkBoundaryEdgeValue = GetValue<int>(string.Format("FOBE_{0}", idx.ToString("00")));
                if (checkBoundaryEdgeValue > 0)
                {
                    int window = GetValue<int>(string.Format("FOSN_{0}", idx.ToString("00")));
                    if (window == 1)
                    {
                        fgrzReferenceCount++;
                    }

                    if (window == 2)
                    {
                        fgrzObjectCount++;
                    }
                }

                // DcRule: P1OP1
                bool fobeEL = GetValue<bool>("FEAU_{0}_EL", idx.ToString("00"));
                bool fobeER = GetValue<bool>("FEAU_{0}_ER", idx.ToString("00"));
                bool fobeEU = GetValue<bool>("FEAU_{0}_EU", idx.ToString("00"));
                bool fobeEO = GetValue<bool>("FEAU_{0}_EO", idx.ToString("00"));
                bool fobeAL = GetValue<bool>("FEAU_{0}_AL", idx.ToString("00"));
                bool fobeAR = GetValue<bool>("FEAU_{0}_AR", idx.ToString("00"));
                bool fobeAU = GetValue<bool>("FEAU_{0}_AU", idx.ToString("00"));
                bool fobeAO = GetValue<bool>("FEAU_{0}_AO", idx.ToString("00"));

                // The FOBE key is cleared before the switch, so the switch only needs to add. The
                // count check below may add to the same key afterwards.
                ValidatingProblems.Remove(string.Format("FOBE_{0}", idx.ToString("00")));
                // Modes 1 to 4 each require exactly one entry flag and one exit flag, with the
                // other six clear. Mode 1 is entry left and exit right, mode 2 entry right and
                // exit left, mode 3 entry lower and exit upper, mode 4 entry upper and exit lower.
                // Other values, including 0, have no pattern check.
                switch (checkBoundaryEdgeValue)
                {
                    case 1:
                        // Mode 1 check: any extra flag or a missing EL or AR is an error. The
                        // message text for the mode is taken from the factory's FOBE list at the
                        // index of the mode value.
                        if ((!fobeEL || fobeER || fobeEU || fobeEO || fobeAL || !fobeAR || fobeAU || fobeAO))
                        {
                            ValidatingProblems.AddFormat(
                                string.Format("FOBE_{0}", idx.ToString("00")),
                                "Window",
                                Properties.Resources.ValidateMessageProgramFobeSettings,
                                Properties.Resources.UI_UctrEvaluationCmdWindow,
                                idx,
                                Properties.Resources.REP_OnlineSignal,
                                DC9307ParameterUIPrintDataListFactory.GetFobeDataList()[checkBoundaryEdgeValue].Text,
                                Properties.Resources.UI_UctrWindowEditEntryLeft,
                                Properties.Resources.UI_UctrWindowEditExitRight);
                        }

                        break;
                    case 2:
                        // Mode 2 check: requires ER and AL only.
                        if ((fobeEL || !fobeER || fobeEU || fobeEO || !fobeAL || fobeAR || fobeAU || fobeAO))
                        {
                            ValidatingProblems.AddFormat(
                                string.Format("FOBE_{0}", idx.ToString("00")),
                                "Window",
                                Properties.Resources.ValidateMessageProgramFobeSettings,
                                Properties.Resources.UI_UctrEvaluationCmdWindow,
                                idx,
                                Properties.Resources.REP_OnlineSignal,
                                DC9307ParameterUIPrintDataListFactory.GetFobeDataList()[checkBoundaryEdgeValue].Text,
                                Properties.Resources.UI_UctrWindowEditEntryRight,
                                Properties.Resources.UI_UctrWindowEditExitLeft);
                        }

                        break;
                    case 3:
                        // Mode 3 check: requires EU and AO only.
                        if ((fobeEL || fobeER || !fobeEU || fobeEO || fobeAL || fobeAR || fobeAU || !fobeAO))
                        {
                            ValidatingProblems.AddFormat(
                                string.Format("FOBE_{0}", idx.ToString("00")),
                                "Window",
                                Properties.Resources.ValidateMessageProgramFobeSettings,
                                Properties.Resources.UI_UctrEvaluationCmdWindow,
                                idx,
                                Properties.Resources.REP_OnlineSignal,
                                DC9307ParameterUIPrintDataListFactory.GetFobeDataList()[checkBoundaryEdgeValue].Text,
                                Properties.Resources.UI_UctrWindowEditEntryLower,
                                Properties.Resources.UI_UctrWindowEditExitUpper);
                        }

                        break;
                    case 4:
                        // Mode 4 check: requires EO and AU only.
                        if ((fobeEL || fobeER || fobeEU || !fobeEO || fobeAL || fobeAR || !fobeAU || fobeAO))
                        {
                            ValidatingProblems.AddFormat(
                                string.Format("FOBE_{0}", idx.ToString("00")),
                                "Window",
                                Properties.Resources.ValidateMessageProgramFobeSettings,
                                Properties.Resources.UI_UctrEvaluationCmdWindow,
                                idx,
                                Properties.Resources.REP_OnlineSignal,
                                DC9307ParameterUIPrintDataListFactory.GetFobeDataList()[checkBoundaryEdgeValue].Text,
                                Properties.Resources.UI_UctrWindowEditEntryUpper,
                                Properties.Resources.UI_UctrWindowEditExitLower);
                        }

                        break;
                }

                // This runs inside the loop, so the error is reported at the window where a second
                // window of the same FOSN value appears. For example, windows 02 and 05 both set
                // to 1 give an error under FOBE_05.
                if (fgrzReferenceCount > 1 || fgrzObjectCount > 1)
                {
                    // DcRule: P1OP4
                    fgrzReferenceCount = -999;
                    fgrzObjectCount = -999;
                    ValidatingProblems.AddFormat(
                        string.Format("FOBE_{0}", idx.ToString("00")),
                        "Window",
                        Properties.Resources.ValidateMessageProgramFobeCountSettings,
                        Properties.Resources.UI_UctrEvaluationCmdWindow,
                        idx,
                        Properties.Resources.REP_OnlineSignal);
                }
            }

            // " Trapez: Xmin,Xmax / Ymin,Ymax.
            for (int idx = 1; idx <= 2; idx++)
            {
                // Two trapezoid entries whose keys use the plain index ("1", "2"), unlike the
                // padded window keys. X and Y limits each need min strictly below max.
                minValue = GetValue<float>(string.Format("TXGR_{0}_Xmin", idx));
                maxValue = GetValue<float>(string.Format("TXGR_{0}_Xmax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("TXGR_{0}_Xmin", idx),
                        "Trapez",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdTrapezWindow + " X",
                        idx,
                        Properties.Resources.UI_UctrTrapezWindowDataTxgrP2XminLabel,
                        Properties.Resources.UI_UctrTrapezWindowDataTxgrP3XmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("TXGR_{0}_Xmin", idx));
                }

                // The Y limits use their own TYGR key prefix and are reported under the Ymin key.
                minValue = GetValue<float>(string.Format("TYGR_{0}_Ymin", idx));
                maxValue = GetValue<float>(string.Format("TYGR_{0}_Ymax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("TYGR_{0}_Ymin", idx),
                        "Trapez",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdTrapezWindow + " Y",
                        idx,
                        Properties.Resources.UI_UctrTrapezWindowDataTxgrP2YminLabel,
                        Properties.Resources.UI_UctrTrapezWindowDataTxgrP3YmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("TYGR_{0}_Ymin", idx));
                }
            }

            // " Threshold: X-Grenze / Y-Grenze
            int shaltTyp;
            // Four threshold entries. The switch type only affects which labels the message shows,
            // not the rule itself.
            for (int idx = 1; idx <= 4; idx++)
            {
                // A type of 0 selects the Y limit labels for the message; any other value selects
                // the X labels.
                shaltTyp = GetValue<int>(string.Format("STYP_{0}", idx));
                minValue = GetValue<float>(string.Format("SGRZ_{0}_Min", idx));
                maxValue = GetValue<float>(string.Format("SGRZ_{0}_Max", idx));
                // Equal limits are rejected as well, matching the other min/max rules.
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("SGRZ_{0}_Min", idx),
                        "Threshold",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdThreshold,
                        idx,
                        shaltTyp == 0 ? Properties.Resources.UI_UctrThresholdDataSgrzYmin : Properties.Resources.UI_UctrThresholdDataSgrzXmin,
                        shaltTyp == 0 ? Properties.Resources.UI_UctrThresholdDataSgrzYmax : Properties.Resources.UI_UctrThresholdDataSgrzXmax,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("SGRZ_{0}_Min", idx));
                }
            }

            // " Rotary switch: X-Grenze / Y-Grenze
            for (int idx = 1; idx <= 2; idx++)
            {
                // Two rotary switch entries, each with five independent min/max pairs (DGRZ, DYGI,
                // DYGA, DXGI, DXGA). Each pair needs min strictly below max and is reported under
                // its own min key.
                minValue = GetValue<float>(string.Format("DGRZ_{0}_Xmin", idx));
                maxValue = GetValue<float>(string.Format("DGRZ_{0}_Xmax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("DGRZ_{0}_Xmin", idx),
                        "RotarySwitch",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdRotarySwitch,
                        idx,
                        Properties.Resources.UI_UctrRotarySwitchDgrzXminLabel,
                        Properties.Resources.UI_UctrRotarySwitchDgrzXmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("DGRZ_{0}_Xmin", idx));
                }

                // Second pair of this entry: the DYGI Y limits.
                minValue = GetValue<float>(string.Format("DYGI_{0}_Ymin", idx));
                maxValue = GetValue<float>(string.Format("DYGI_{0}_Ymax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("DYGI_{0}_Ymin", idx),
                        "RotarySwitch",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdRotarySwitch,
                        idx,
                        Properties.Resources.UI_UctrRotarySwitchDygiYminLabel,
                        Properties.Resources.UI_UctrRotarySwitchDygiYmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("DYGI_{0}_Ymin", idx));
                }

                // Third pair: the DYGA Y limits.
                minValue = GetValue<float>(string.Format("DYGA_{0}_Ymin", idx));
                maxValue = GetValue<float>(string.Format("DYGA_{0}_Ymax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("DYGA_{0}_Ymin", idx),
                        "RotarySwitch",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdRotarySwitch,
                        idx,
                        Properties.Resources.UI_UctrRotarySwitchDygaYminLabel,
                        Properties.Resources.UI_UctrRotarySwitchDygaYmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("DYGA_{0}_Ymin", idx));
                }

                // Fourth pair: the DXGI X limits.
                minValue = GetValue<float>(string.Format("DXGI_{0}_Xmin", idx));
                maxValue = GetValue<float>(string.Format("DXGI_{0}_Xmax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("DXGI_{0}_Xmin", idx),
                        "RotarySwitch",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdRotarySwitch,
                        idx,
                        Properties.Resources.UI_UctrRotarySwitchDxgiXminLabel,
                        Properties.Resources.UI_UctrRotarySwitchDxgiXmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("DXGI_{0}_Xmin", idx));
                }

                // Fifth pair: the DXGA X limits.
                minValue = GetValue<float>(string.Format("DXGA_{0}_Xmin", idx));
                maxValue = GetValue<float>(string.Format("DXGA_{0}_Xmax", idx));
                if (minValue >= maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("DXGA_{0}_Xmin", idx),
                        "RotarySwitch",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdRotarySwitch,
                        idx,
                        Properties.Resources.UI_UctrRotarySwitchDxgaXminLabel,
                        Properties.Resources.UI_UctrRotarySwitchDxgaXmaxLabel,
                        minValue,
                        maxValue);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("DXGA_{0}_Xmin", idx));
                }
            }

            // " Envelope
            for (int idx = 1; idx <= 2; idx++)
            {
                // " HKDA: Hk an / aus
                // DcRule: P1PR2
                bool checkOffValue = GetValue<bool>(string.Format("HKDA_{0}", idx));
                // The three envelope flags are read together because the rule below depends on
                // their combination.
                bool checkStartValue = GetValue<bool>(string.Format("HKST_{0}", idx));
                bool checkLearnValue = GetValue<bool>(string.Format("HKBE_{0}", idx));
                // Only one combination is rejected: HKDA cleared while both HKST and HKBE are set.
                // The problem is stored under the HKST key.
                if (!checkOffValue && checkStartValue && checkLearnValue)
                {
                    ValidatingProblems.AddFormat(
                        string.Format("HKST_{0}", idx),
                        "Envelope",
                        Properties.Resources.ValidateParameterEnvelopeNotPresent,
                        Properties.Resources.UI_UctrEvaluationCmdEnvelope,
                        idx);
                }
                else
                {
                    ValidatingProblems.Remove(string.Format("HKST_{0}", idx));
                }

                // The HKES value chooses the required direction of the X range. The precedence of
                // | over && makes each condition read as "range test and (value is one of two)".
                int hkesValue = GetValue<int>(string.Format("HKES_{0}", idx));
                minValue = GetValue<float>(string.Format("HKGR_{0}_Xstart", idx));
                maxValue = GetValue<float>(string.Format("HKGR_{0}_Xend", idx));
                // For HKES 0 or 2 the start must lie strictly below the end. For example, start 10
                // and end 10 is an error.
                if ((minValue >= maxValue && hkesValue == 0 | hkesValue == 2))
                {
                    this.ValidatingProblems.AddFormat(
                        string.Format("HKGR_{0}_Xstart", idx),
                        "Envelope",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdEnvelope,
                        idx,
                        Properties.Resources.UI_UctrEnvelopeDataHkgr1XLabel,
                        Properties.Resources.UI_UctrEnvelopeDataHkgr2XLabel,
                        minValue,
                        maxValue);
                }
                else if (minValue <= maxValue && hkesValue == 1 | hkesValue == 3)
                {
                    // For HKES 1 or 3 the start must lie strictly above the end, so the message
                    // lists the end label and value first. Example: HKES 1 with start 5 and end 10
                    // is reported as 10 against 5. Any other HKES value skips both range tests.
                    this.ValidatingProblems.AddFormat(
                        string.Format("HKGR_{0}_Xstart", idx),
                        "Envelope",
                        Properties.Resources.ValidateMessageProgramMinMaxSettings,
                        Properties.Resources.UI_UctrEvaluationCmdEnvelope,
                        idx,
                        Properties.Resources.UI_UctrEnvelopeDataHkgr2XLabel,
                        Properties.Resources.UI_UctrEnvelopeDataHkgr1XLabel,
                        maxValue,
                        minValue);
                }
                else
                {
                    // Reached when the range fits its direction or when HKES is outside 0 to 3.
                    ValidatingProblems.Remove(string.Format("HKGR_{0}_Xstart", idx));
                }
            }

            // " Mafo
            // "A/B Operator, A/B Operand
            for (int idx = 1; idx <= 10; idx++)
            {
                // Ten math functions, keyed "01" to "10", each with two operands.
                var opndA = string.Format("MAFO_{0}_OperandA", idx.ToString("00"));
                var opndB = string.Format("MAFO_{0}_OperandB", idx.ToString("00"));
                var opndAVal = GetValue<int>(opndA);
                var opndBVal = GetValue<int>(opndB);

                // Both operand keys are cleared up front, because the three checks below can each
                // add a problem and none of them removes one.
                this.ValidatingProblems.Remove(opndA);
                this.ValidatingProblems.Remove(opndB);

                // An operand is flagged when its value lies between 99 + idx and 109 + idx
                // inclusive. For function 3, values 102 to 112 are rejected while 101 is accepted.
                if (((opndAVal - 99) - idx) >= 0 && ((opndAVal - 99) - idx) <= 10)
                {
                    this.ValidatingProblems.AddFormat(
                        opndA,
                        "Mafo",
                        Properties.Resources.ValidateMessageProgramMafoSettings,
                        Properties.Resources.UI_UctrEvaluationCmdMathematicFunctions,
                        Properties.Resources.UI_UctrMathFuncMafoLabelP2,
                        idx);
                }

                // Same range rule for operand B, reported with the operand B label.
                if (((opndBVal - 99) - idx) >= 0 && ((opndBVal - 99) - idx) <= 10)
                {
                    this.ValidatingProblems.AddFormat(
                        opndB,
                        "Mafo",
                        Properties.Resources.ValidateMessageProgramMafoSettings,
                        Properties.Resources.UI_UctrEvaluationCmdMathematicFunctions,
                        Properties.Resources.UI_UctrMathFuncMafoLabelP4,
                        idx);
                }

                // Both operands must be set or both left at 0. A single zero operand is reported
                // under the operand B key, whichever operand is missing.
                if ((opndAVal == 0 && opndBVal != 0) || (opndAVal != 0 && opndBVal == 0))
                {
                    this.ValidatingProblems.AddFormat(
                        opndB,
                        "Mafo",
                        Properties.Resources.ValidateMessageProgramMafoAssigend,
                        Properties.Resources.UI_UctrEvaluationCmdMathematicFunctions,
                        Properties.Resources.UI_UctrMathFuncMafoLabelP4,
                        idx);
                }
            }

            // " Mabw
            for (int idx = 1; idx <= 6; idx++)
            {
                // Six entries whose keys use the unpadded index "1" to "6".
                var minKey = string.Format("MABW_{0}_Min", idx.ToString("0"));
                var maxKey = string.Format("MABW_{0}_Max", idx.ToString("0"));
                minValue = GetValue<float>(minKey);
                maxValue = GetValue<float>(maxKey);
                
                // Cleared before checking, since only the failing case adds an entry below.
                this.ValidatingProblems.Remove(minKey);

                // Unlike the other range rules, equal values are accepted here: only a minimum
                // above the maximum is an error.
                if (minValue > maxValue)
                {
                    this.ValidatingProblems.AddFormat(
                        minKey,
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageMabw, Properties.Resources.UI_UctrMathFuncMabwMinValue, Properties.Resources.UI_UctrMathFuncMabwMaxValue));
                }
            }

            // Applies only when the device version number is below 201209, and uses
            // device.VersionAsInt rather than the firmware version argument. The LIVE flag of each
            // channel is set to true exactly when the matching FRDW operand (25 for X, 26 for Y1,
            // 27 for Y2) equals 1, so validation changes program state as a side effect. The FRDW
            // rules that follow add a problem whenever the operand is 1 and clear the key
            // otherwise.
            if (device.VersionAsInt < 201209)
            {
                // Each LIVE flag is written only when its value actually changes, so the property
                // setter runs only on a real change.
                if (this.FRDW_25_Operand == 1)
                {
                    if (!this.LIVE_X)
                        this.LIVE_X = true;
                }
                else
                {
                    if (this.LIVE_X)
                        this.LIVE_X = false;
                }

                // Same synchronisation for Y1 from operand 26.
                if (this.FRDW_26_Operand == 1)
                {
                    if (!this.LIVE_Y1)
                        this.LIVE_Y1 = true;
                }
                else
                {
                    if (this.LIVE_Y1)
                        this.LIVE_Y1 = false;
                }

                // Same synchronisation for Y2 from operand 27.
                if (this.FRDW_27_Operand == 1)
                {
                    if (!this.LIVE_Y2)
                        this.LIVE_Y2 = true;
                }
                else
                {
                    if (this.LIVE_Y2)
                        this.LIVE_Y2 = false;
                }

                // DcRule: P1FRDWP25
                if (FRDW_25.Operand == 1)
                    this.ValidatingProblems.AddFormat(
                        "FRDW_25_Operand",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageFrdw, Properties.Resources.UI_UctrlOperationLivevalue, "X"));
                else
                    this.ValidatingProblems.Remove("FRDW_25_Operand");

                // DcRule: P1FRDWP26
                if (FRDW_26.Operand == 1)
                    this.ValidatingProblems.AddFormat(
                        "FRDW_26_Operand",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageFrdw, Properties.Resources.UI_UctrlOperationLivevalue, "Y1"));
                else
                    this.ValidatingProblems.Remove("FRDW_26_Operand");

                // DcRule: P1FRDWP27
                if (FRDW_27.Operand == 1)
                    this.ValidatingProblems.AddFormat(
                        "FRDW_27_Operand",
                        string.Empty,
                        string.Format(Properties.Resources.ValidateMessageFrdw, Properties.Resources.UI_UctrlOperationLivevalue, "Y2"));
                else
                    this.ValidatingProblems.Remove("FRDW_27_Operand");
            }

            // Success means the whole list is empty, including entries kept from keys this method
            // does not manage. Any single remaining problem makes the result false.
            return this.ValidatingProblems.Count == 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true when at least two of the three channel values fall inside the inclusive
        /// range min to max. Example: X=4, Y1=5, Y2=0 with range 3-5 gives true, because X and Y1
        /// both match. Passing the same number as min and max tests for two equal values.
        /// </summary>
        private bool ValidateCheckKanaNok(int iKanaX, int iKanaY1, int iKanaY2, int min, int max)
        {
            bool n1 = iKanaX >= min && iKanaX <= max;
            bool n2 = iKanaY1 >= min && iKanaY1 <= max;
            bool n3 = iKanaY2 >= min && iKanaY2 <= max;

            // The three pairings cover every way two of the three channels can share the range.
            // All three matching also returns true.
            if ((n1 && n2) || (n1 && n3) || (n2 && n3))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Must be invoked by callers after the BZUG switch has been set.
        /// </summary>
        public void SetSchaReference()
        {
            // A reference is enabled only when the SCHA entry's channel is 0, KANA_X is neither 15
            // nor 16, and BZUG is 4, 5, 8 or 9. BZUG is read here, which is why it has to be set
            // before this method is called. For example, channel 0, KANA_X 2 and BZUG 5 enable it,
            // while BZUG 6 disables it.
            this.SCHA_1_ReferenceEnabled = this.SCHA_1_Chanel == 0 && this.KANA_X != 15 && this.KANA_X != 16 && (this.BZUG == 4 || this.BZUG == 5 || this.BZUG == 8 || this.BZUG == 9);
            this.SCHA_2_ReferenceEnabled = this.SCHA_2_Chanel == 0 && this.KANA_X != 15 && this.KANA_X != 16 && (this.BZUG == 4 || this.BZUG == 5 || this.BZUG == 8 || this.BZUG == 9);
            this.SCHA_3_ReferenceEnabled = this.SCHA_3_Chanel == 0 && this.KANA_X != 15 && this.KANA_X != 16 && (this.BZUG == 4 || this.BZUG == 5 || this.BZUG == 8 || this.BZUG == 9);
            this.SCHA_4_ReferenceEnabled = this.SCHA_4_Chanel == 0 && this.KANA_X != 15 && this.KANA_X != 16 && (this.BZUG == 4 || this.BZUG == 5 || this.BZUG == 8 || this.BZUG == 9);

            // Each reference that ends up disabled is reset to 0, so no earlier reference value
            // remains for an entry that can no longer use it.
            if (!this.SCHA_1_ReferenceEnabled)
                SCHA_1_Reference = 0;
            if (!this.SCHA_2_ReferenceEnabled)
                SCHA_2_Reference = 0;
            if (!this.SCHA_3_ReferenceEnabled)
                SCHA_3_Reference = 0;
            if (!this.SCHA_4_ReferenceEnabled)
                SCHA_4_Reference = 0;
        }

        #endregion
    }
}
