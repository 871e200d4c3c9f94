/*
 * Holds the unit labels, visibility flags and per-window increment values of the unit model, and
 * checks the communication rules for the X, Y1 and Y2 channels. The window increment methods read
 * the FGRZ limit values by composed name. The channel checks test the KANA_* codes against limits
 * that depend on the device's communication counter and on the STAM/STOM selections. The live
 * helpers pair each LIVE flag with its FRDW operand. The write and read checks find the
 * communication property for a serialize key and firmware version, then evaluate its rule with
 * this object as context.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9307.Device;
using System;
using System.Linq;

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public partial class D9307ParameterProgram : CBCPDataObject, IDC9307UnitModel, IBCPDeviceParameterPrograms, IBCRReflectionSupported
    {
        #region implement interface <IDC9307UnitModel>
        public string Window05_FDSKYUnit { get; set; }
        public string Window06_FDSKYUnit { get; set; }
        public string Window07_FDSKYUnit { get; set; }
        public string Window08_FDSKYUnit { get; set; }
        public string Window09_FDSKYUnit { get; set; }
        public string Window10_FDSKYUnit { get; set; }
        public string BZUG_YUnit { get; set; }
        public string STAM_Unit { get; set; }
        public string STOM_Unit { get; set; }
        public string AUFB_Unit { get; set; }
        public bool INAB_X_Visible { get; set; }
        public bool INAB_Y1_Visible { get; set; }
        public bool INAB_Y2_Visible { get; set; }
        /// <summary>
        /// The units updater runs first and SetSchaReference runs second, so the reference step
        /// runs after the unit properties have been rewritten.
        /// </summary>
        public void UpdateModelUnits()
        {
            DC9307UnitsUpdater.UpdateAllUnits(this);
            this.SetSchaReference();
        }
        // Statische Inkrement-Properties

        public decimal Window01XIncrementValue { get; set; }
        /// <summary>
        /// These stored increments are separate from the two methods below: those methods compute
        /// their result from the FGRZ limits and never read or write these properties.
        /// </summary>
        public decimal Window01YIncrementValue { get; set; }
        public decimal Window02XIncrementValue { get; set; }
        public decimal Window02YIncrementValue { get; set; }
        public decimal Window03XIncrementValue { get; set; }
        public decimal Window03YIncrementValue { get; set; }
        public decimal Window04XIncrementValue { get; set; }
        public decimal Window04YIncrementValue { get; set; }
        public decimal Window05XIncrementValue { get; set; }
        public decimal Window05YIncrementValue { get; set; }
        public decimal Window06XIncrementValue { get; set; }
        public decimal Window06YIncrementValue { get; set; }
        public decimal Window07XIncrementValue { get; set; }
        public decimal Window07YIncrementValue { get; set; }
        public decimal Window08XIncrementValue { get; set; }
        public decimal Window08YIncrementValue { get; set; }
        public decimal Window09XIncrementValue { get; set; }
        public decimal Window09YIncrementValue { get; set; }
        public decimal Window10XIncrementValue { get; set; }
        public decimal Window10YIncrementValue { get; set; }


        // Hilfsmethode für generisches Zugriff
        public decimal WindowXIncrementValue(int window)
        {
            // The window number is padded to two digits, so window 5 reads FGRZ_05_Xmax and
            // FGRZ_05_Xmin. Math.Abs makes the order of min and max irrelevant. Example: Xmax 100
            // and Xmin 20 give 80 / 20 = 4. The float-to-decimal cast throws OverflowException
            // when the difference is NaN or infinite.
            return  (decimal)Math.Abs(this.GetValue<float>($"FGRZ_{window:00}_Xmax") - this.GetValue<float>($"FGRZ_{window:00}_Xmin")) / 20;
        }

        /// <summary>
        /// Works the same way as the X variant but uses the FGRZ Ymax and Ymin values of the
        /// window.
        /// </summary>
        public decimal WindowYIncrementValue(int window)
        {
            return (decimal)Math.Abs(this.GetValue<float>($"FGRZ_{window:00}_Ymax") - this.GetValue<float>($"FGRZ_{window:00}_Ymin")) / 20;
        }



        #endregion implement interface <IDC9307UnitModel>
        #region Validating...

        #region Kommunikationsregeln
        /// <summary>
        /// Below counter 9, KANA_X passes only as 0, 3 or 9. From counter 9 upward, 6 to 8 and
        /// anything above 11 fail, so 0 to 5 and 9 to 11 pass. Example: KANA_X 7 fails at either
        /// counter level, while 9 passes at both. Negative codes pass once the counter is 9 or
        /// more.
        /// </summary>
        private bool ComRuleCheckTawaTawgX()
        {
            // Beim Schreiben - wird nur FÜR X-Kanal abgefragt
            if (this.Device.Kommunikationszaehler < 9)
            {
                if (KANA_X != 0 && KANA_X != 3 && KANA_X != 9)
                    return false;
            }
            else if (this.Device.Kommunikationszaehler >= 9)
            {
                if ((KANA_X > 5 && KANA_X < 9) || KANA_X > 11)
                    return false;
            }
            return true;

        }
        /// <summary>
        /// Applies the same counter-dependent code limits as the X check to KANA_Y1.
        /// </summary>
        private bool ComRuleCheckTawaTawgY1()
        {
            // Beim Schreiben - wird nur FÜR Y1-Kanal abgefragt
            if (this.Device.Kommunikationszaehler < 9)
            {
                if (KANA_Y1 != 0 && KANA_Y1 != 3 && KANA_Y1 != 9)
                    return false;
            }
            else if (this.Device.Kommunikationszaehler >= 9)
            {
                if ((KANA_Y1 > 5 && KANA_Y1 < 9) || KANA_Y1 > 11)
                    return false;
            }
            return true;

        }
        /// <summary>
        /// Applies the same counter-dependent code limits as the X check to KANA_Y2.
        /// </summary>
        private bool ComRuleCheckTawaTawgY2()
        {
            // Beim Schreiben - wird nur FÜR Y2-Kanal abgefragt
            if (this.Device.Kommunikationszaehler < 9)
            {
                if (KANA_Y2 != 0 && KANA_Y2 != 3 && KANA_Y2 != 9)
                    return false;
            }
            else if (this.Device.Kommunikationszaehler >= 9)
            {
                if ((KANA_Y2 > 5 && KANA_Y2 < 9) || KANA_Y2 > 11)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// STAM 1 and 2 bind to X, 3 and 4 to Y1, and 5 and 6 to Y2. The bound channel then must
        /// not use code 14 or 15, and Y2 also must not use 16. Any other STAM value passes without
        /// a check.
        /// </summary>
        private bool ComRuleCheckSTAM()
        {
            switch (STAM)
            {
                case 1:
                case 2:
                    // STAM ist für X
                    if (KANA_X == 14 || KANA_X == 15)
                    {
                        return false;
                    }
                    break;
                case 3:
                case 4:
                    // STAM ist für Y1
                    if (KANA_Y1 == 14 || KANA_Y1 == 15)
                    {
                        return false;
                    }
                    break;
                case 5:
                case 6:
                    // STAM ist für Y2
                    if (KANA_Y2 == 14 || KANA_Y2 == 15 || KANA_Y2 == 16)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Each listed STOM value names one channel and the codes it forbids there: 2 forbids X 15,
        /// 4 forbids Y1 15, 7 forbids Y2 16, and 8 forbids Y2 15 and 16. Other STOM values pass.
        /// </summary>
        private bool ComRuleCheckSTOM()
        {
            switch (STOM)
            {
                case 2:
                    // STOM ist für X
                    if (KANA_X == 15)
                    {
                        return false;
                    }
                    break;
                case 4:
                    // STOM ist für Y1
                    if (KANA_Y1 == 15)
                    {
                        return false;
                    }
                    break;
                case 7:
                    // STOM ist für Y2
                    if (KANA_Y2 == 16)
                    {
                        return false;
                    }
                    break;
                case 8:
                    // STOM ist für Y2
                    if (KANA_Y2 == 15 || KANA_Y2 == 16)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// If either the LIVE flag or its FRDW operand is already set, both are forced on (flag
        /// true, operand 1) and the result is true. Example: LIVE_X false with FRDW_25_Operand 1
        /// leaves LIVE_X true. When neither is set, nothing changes and the result is false, as it
        /// is for an unknown channel.
        /// </summary>
        private bool ComRuleSetLive(string channel)
        {
            switch (channel)
            {
                case "X":
                    if (this.LIVE_X || FRDW_25_Operand == 1)
                    {
                        LIVE_X = true;
                        FRDW_25_Operand = 1;
                        return true;
                    }
                    break;

                case "Y1":
                    if (this.LIVE_Y1 || FRDW_26_Operand == 1)
                    {
                        LIVE_Y1 = true;
                        FRDW_26_Operand = 1;
                        return true;
                    }
                    break;

                case "Y2":
                    if (this.LIVE_Y2 || FRDW_27_Operand == 1)
                    {
                        LIVE_Y2 = true;
                        FRDW_27_Operand = 1;
                        return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Moves a pending operand into the LIVE flag. Operand 1 is reset to 0 and sets LIVE; any
        /// other operand clears LIVE. Known channels return true even when LIVE ends up false; only
        /// an unknown channel returns false. After this, ComRuleSetLive on the same channel would
        /// set the operand back to 1, because LIVE is now true.
        /// </summary>
        private bool ComRuleSetFrdw(string channel)
        {
            switch (channel)
            {
                case "X":
                    if (FRDW_25_Operand == 1)
                    {
                        FRDW_25_Operand = 0;
                        LIVE_X = true;
                    }
                    else
                    {
                        LIVE_X = false;
                    }
                    break;

                case "Y1":
                    if (FRDW_26_Operand == 1)
                    {
                        FRDW_26_Operand = 0;
                        LIVE_Y1 = true;
                    }
                    else
                    {
                        LIVE_Y1 = false;
                    }
                    break;

                case "Y2":
                    if (FRDW_27_Operand == 1)
                    {
                        FRDW_27_Operand = 0;
                        LIVE_Y2 = true;
                    }
                    else
                    {
                        LIVE_Y2 = false;
                    }
                    break;
                default:
                    return false;
            }

            return true;
        }
        #endregion Kommunikationsregeln
        #endregion Validating...


        [ABCRPropertyAttributeNoCloning]
        [ABCRPropertyAttributeNoUserEditable]
        public BCUValidateProblemList ValidatingProblems { get; set; }


        #region Anbindung Einschränkungen "Controller => 'window'"



        /// <summary>
        /// The reflection provider comes from the global app context, and the rules engine comes
        /// from the provider's own AppContext. Write-direction properties depend on the firmware
        /// version, so the same key can be governed by different rules on different firmware.
        /// </summary>
        private bool CheckComRuleWrite(string key, int iFwVersion)
        {
            var appContext = GlobalFactory.CurrentAppContext;
            var reflectionProvider = appContext.GetService<IBCRReflectionProvider>();
            var rulesEngine = reflectionProvider.AppContext.GetService<IBCRRulesEngine>();

            var props = reflectionProvider.GetCommunicationPropertysForWrite(this, iFwVersion);
            var commands = props.Where(p => p.AttributSerialize.Key == key)
                                .ToList();

            if (commands == null || commands.Count == 0)
                return true; // interne Properties => nicht checken

            // If several properties share the key, only the first one's write rule decides.
            var comRule = commands[0].AttributCom.RuleWrite;

            // The rule is evaluated with this parameter program as its subject, so it sees the
            // object's current property values.
            return rulesEngine.Evaluate(comRule, this);
        }

        /// <summary>
        /// Mirrors the write check but asks for read-direction properties and evaluates the first
        /// match's RuleRead.
        /// </summary>
        private bool CheckComRuleRead(string key, int iFwVersion)
        {
            var appContext = GlobalFactory.CurrentAppContext;
            var reflectionProvider = appContext.GetService<IBCRReflectionProvider>();
            var rulesEngine = reflectionProvider.AppContext.GetService<IBCRRulesEngine>();

            var props = reflectionProvider.GetCommunicationPropertysForRead(this, iFwVersion);
            var commands = props.Where(p => p.AttributSerialize.Key == key)
                                .ToList();

            if (commands == null || commands.Count == 0)
                return true; // interne Properties => nicht checken

            var comRule = commands[0].AttributCom.RuleRead;

            return rulesEngine.Evaluate(comRule, this);
        }
        #endregion Anbindung Einschränkungen "Controller => 'window'"

        /// <summary>
        /// Any positive option accepts every channel code. With option 0 or less, codes 9 to 14 are
        /// rejected. Example: code 12 fails with option 0 and passes with option 1, while code 15
        /// passes with option 0.
        /// </summary>
        private bool CheckOptionKanaOk(int iKana, int iOption)
        {
            if (iOption > 0)
                return true;

            if  (iKana >= 9 && iKana <= 14)
                //NICHT-OK
                return false;

            //OK
            return true;
        }
    }
}
