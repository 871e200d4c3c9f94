/*
 * Derives display values for one measurement record from raw fields: a pass/fail text, icon and
 * image, the program name and number, piece and measurement counts, and the device serial number
 * and station name. These come from MALL, IDEN, PNAM, PRNR and Curves. MeasResult drives Icon and
 * Image, which compare its text to the IO resource string. Dispose clears the cached collections,
 * disposes each curve and then calls the base. Unit updates go to DC9310UnitsUpdater, and the
 * remaining settable properties hold units, FEAU flags and zoom windows.
 */
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Parameter.DataTyps;
using GALSAZA.Device.DC9310.Parameter.Program;
using System;

namespace GALSAZA.Device.DC9310.Meas
{
    /// <summary> 9310内置参数  </summary>
    public partial class DC9310MeasParameter : CBCPMeasParameterBase, IDC9310UnitModel
    {
        #region 属性  
        public override System.Drawing.Icon Icon
        {
            // Green only when MeasResult equals the UI_IO resource text; both UI_NIO and UI_NA
            // give the red icon.
            get { return MeasResult.Equals(Properties.Resources.UI_IO) ? Properties.Resources.SmileyGreen16 : Properties.Resources.SmileyRed16; }
        }

        public override System.Drawing.Image Image
        {
            // Same decision as Icon, but each get converts the icon with ToBitmap, which returns a
            // new Bitmap every time.
            get { return MeasResult.Equals(Properties.Resources.UI_IO) ? Properties.Resources.SmileyGreen16.ToBitmap() : Properties.Resources.SmileyRed16.ToBitmap(); }
        }

        public override string MeasProgName
        {
            get { return PNAM; }
        }

        public override string MeasProgNo
        {
            get { return PRNR.ToString(); }
        }

        public override long PieceCounter
        {
            get
            {
                // The piece count is reported only when a MALL record exists; otherwise 0 is
                // returned.
                if (MALL != null)
                    return MALL_PieceCount;
                return 0;

            }
        }

        public override int MeasValues
        {
            get
            {
                // Returns -1 rather than 0 without a MALL record, so a caller can tell "no record"
                // from a record with zero values.
                if (MALL != null)
                    return MALL_MeasCount;
                return -1;
            }
        }

        public override bool MeasloggerData { get; set; }

        public override string MeasResult
        {
            get
            {
                // MALL takes precedence, and only the literal "IO" counts as a pass; any other
                // value, including null, maps to UI_NIO. Curves are consulted only without MALL,
                // and then only the first curve's EvaluationOK. With neither source the result is
                // UI_NA.
                if (MALL != null)
                {
                    return MALL_Result == "IO" ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO;
                }
                else if ((Curves != null) && (Curves.Count > 0))
                {
                    return Curves[0].EvaluationOK ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO;
                }
                return Properties.Resources.UI_NA;
            }
        }

        public override string DeviceSerialNo
        {
            get
            {
                // Needs at least 22 entries even though only index 2 is read. For example, a
                // 21-element IDEN still returns "Unknown".
                if (IDEN != null && IDEN.Length >= 22)
                    return IDEN[2].Trim();
                return "Unknown";
            }
        }

        public override string DeviceStationName
        {
            get
            {
                // Same length rule as DeviceSerialNo, reading index 4 instead.
                if (IDEN != null && IDEN.Length >= 22)
                    return IDEN[4].Trim();
                return "Unknown";
            }
        }

        #endregion



        public int ForcedMeasresultProgram = -1;


        public DC9310MeasParameter()
        {
            // Records the local time at which the object is created.
            Info_Date = DateTime.Now;
            Info_Ident = "9310";
        }


        /// <summary> Safely releases all resources allocated by this instance.  </summary>

        protected override void Dispose(bool disposing)
        {
            // The caches are cleared and then set to null, and the null guards make a repeated
            // Dispose skip them.
            if (_cacheMeasValuesObjects != null)
            {
                _cacheMeasValuesObjects.Clear();
                _cacheMeasValuesObjects = null;
            }

            if (PropertyInfoCache != null)
            {
                PropertyInfoCache.Clear();
                PropertyInfoCache = null;
            }


            // These storage and value collections are only cleared, not set to null, so they stay
            // as empty instances after Dispose.
            if (this.KxweFloatStorage != null)
                KxweFloatStorage.Clear();
            if (this.KxweFloatValues != null)
                KxweFloatValues.Clear();
            if (this.KxweIntStorage != null)
                KxweIntStorage.Clear();

            if (this.KymiFloatStorage != null)
                KymiFloatStorage.Clear();
            if (this.KymiFloatValues != null)
                KymiFloatValues.Clear();
            if (this.KymiIntStorage != null)
                KymiIntStorage.Clear();

            if (this.KYMA_1_sng != null)
                KYMA_1_sng.Clear();
            if (this.KymaFloatValues != null)
                KymaFloatValues.Clear();
            if (this.KYMA_1_i != null)
                KYMA_1_i.Clear();

            if (this.KysuDoubleStorage != null)
                KysuDoubleStorage.Clear();
            if (this.KysuDoubleValues != null)
                KysuDoubleValues.Clear();
            if (this.KysuLongStorage != null)
                KysuLongStorage.Clear();

            if (this.KYTR_1_sng != null)
                KYTR_1_sng.Clear();
            if (this.KytrFloatValues != null)
                KytrFloatValues.Clear();
            if (this.KYTR_1_i != null)
                KYTR_1_i.Clear();

            // Each curve is disposed, but the Curves list itself is left unchanged and still holds
            // the disposed items.
            if (Curves != null)
            {
                foreach (var item in Curves)
                {
                    item.Dispose();
                }
            }

            // The base cleanup runs last, after every derived collection has been released.
            base.Dispose(disposing);
        }

        /// <summary> 读取完成后执行清理动作 </summary>
        public void PostReadCleanUp()
        {
            // After a read the only work done is UpdateFEAUs.
            UpdateFEAUs();
        }

        /// <summary> 更新各种单位参数  </summary>
        public bool UdapteAllUnits()
        {
            // Returns the updater's success flag, whereas UpdateModelUnits runs the same update
            // and discards the flag.
            return DC9310UnitsUpdater.UpdateAllUnits(this);
        }

        public void UpdateModelUnits()
        {
            DC9310UnitsUpdater.UpdateAllUnits(this);
        }


        #region Param

        public bool Y2Active { get; set; }

        public DC9310SwitchPoints SCHA { get; set; }

        public DC9310SwitchPoints SwitchPointsB { get; set; }

        public string ControlMode { get; set; }

        public string BDEX { get; set; }

        public string BDEY { get; set; }

        public int InputScaleX { get; set; }

        public int EINY { get; set; }

        public int YSensor { get; set; }

        public int XSensor { get; set; }

        public string ReferenceSetting { get; set; }


        /// <summary>
        /// These are arrays of unit texts for the X and Y axes; the single-string properties below
        /// hold one unit each.
        /// </summary>
        public string[] DeviceUnitsX { get; set; }

        public string[] DeviceUnitsY { get; set; }

        public string EinheitX { get; set; }

        public string EinheitY { get; set; }

        public string KalUnitX { get; set; }

        public string KalUnitY { get; set; }

        public string SCHA_Unit { get; set; }

        public string SCHB_Unit { get; set; }

        public string RAST_Unit { get; set; }

        public string BZUG_YUnit { get; set; }

        public string STSP_Unit { get; set; }

        public string AUFB_Unit { get; set; }

        /// <summary>
        /// Three groups (01, 02, 03), each with the same eight suffixed flags EL, ER, EU, EO, AL,
        /// AR, AU and AO.
        /// </summary>
        public bool FEAU_01_EL { get; set; }

        public bool FEAU_01_ER { get; set; }

        public bool FEAU_01_EU { get; set; }

        public bool FEAU_01_EO { get; set; }

        public bool FEAU_01_AL { get; set; }

        public bool FEAU_01_AR { get; set; }

        public bool FEAU_01_AU { get; set; }

        public bool FEAU_01_AO { get; set; }

        public bool FEAU_02_EL { get; set; }

        public bool FEAU_02_ER { get; set; }

        public bool FEAU_02_EU { get; set; }

        public bool FEAU_02_EO { get; set; }

        public bool FEAU_02_AL { get; set; }

        public bool FEAU_02_AR { get; set; }

        public bool FEAU_02_AU { get; set; }

        public bool FEAU_02_AO { get; set; }

        public bool FEAU_03_EL { get; set; }

        public bool FEAU_03_ER { get; set; }

        public bool FEAU_03_EU { get; set; }

        public bool FEAU_03_EO { get; set; }

        public bool FEAU_03_AL { get; set; }

        public bool FEAU_03_AR { get; set; }

        public bool FEAU_03_AU { get; set; }

        public bool FEAU_03_AO { get; set; }

        #endregion


        #region zoom

        /// <summary>
        /// Each Fenster group stores a minimum and maximum for X and Y as float values.
        /// </summary>
        public float Fenster_01_MinX { get; set; }

        public float Fenster_01_MaxX { get; set; }

        public float Fenster_01_MinY { get; set; }

        public float Fenster_01_MaxY { get; set; }


        public float Fenster_02_MinX { get; set; }

        public float Fenster_02_MaxX { get; set; }

        public float Fenster_02_MinY { get; set; }

        public float Fenster_02_MaxY { get; set; }


        public float Fenster_03_MinX { get; set; }

        #endregion

    }
}
