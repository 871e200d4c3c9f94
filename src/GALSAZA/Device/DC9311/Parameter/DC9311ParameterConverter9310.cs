/*
 * Turns a 9310 parameter set into a 9311 parameter set. The constructor takes a 9311 default set
 * and the 9310 source. ConvertParameter writes the header, the general settings and up to sixteen
 * programs into the converted set, mostly by turning 9310 text codes into 9311 numeric codes. Each
 * converted program starts as a clone of the default set's program 0, is filled from the 9310
 * program with the same index, is marked active and is stored back at that index. The device
 * passed in is flagged when a source program names a piezo range. Get9311Parameter returns the
 * result, so it only holds converted values after ConvertParameter has run.
 */
namespace GALSAZA.Device.DC9311.Parameter
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    using MeldaTra.Persistence.Contracts;
    using MeldaTra.Persistence.Implementations.IniApi;
    using MeldaTra.Reflection.Implementation;
    using GALSAZA.Device.DC9310.Parameter;
    using GALSAZA.Device.DC9311.Device;
    using GALSAZA.Device.DC9311.Parameter.Program;
    using MeldaTra.Parameters.Enums;

    /// <summary>
    /// Holds one default 9311 set, one 9310 source set and the target set for a single conversion;
    /// ConvertParameter reads and writes these fields in place instead of building a new set.
    /// </summary>
    public class DC9311ParameterConverter9310
    {
        #region Fields

        /// <summary>
        ///     Parameter Default 9311
        /// </summary>
        private D9311Parameter _defaultParameter9311;

        /// <summary>
        ///     The _formatted parameter 9311.
        /// </summary>
        private D9311Parameter _convertedParameter9311;

        /// <summary>
        ///     The _nfi.
        /// </summary>
        private NumberFormatInfo _nfi = new NumberFormatInfo();

        /// <summary>
        ///     The _parameter 9310.
        /// </summary>
        private D9310Parameter _parameter9310;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DC9311ParameterConverter9310"/> class.
        /// </summary>
        /// <param name="defaultParameter9311">
        /// The default Parameter9311.
        /// </param>
        /// <param name="para9310">
        /// The para 9310.
        /// </param>
        public DC9311ParameterConverter9310(D9311Parameter defaultParameter9311, D9310Parameter para9310)
        {
            // Sets up a number format with a dot as the decimal separator, so numbers written with
            // it do not depend on the current culture.
            this._nfi.NumberDecimalSeparator = ".";
            // The default set is kept in its own field because the program loop clones its program
            // 0 as the template and clears the IsActive flag of its slots.
            this._defaultParameter9311 = defaultParameter9311;
            // The converted set starts out as the default set, so any 9311 field that
            // ConvertParameter does not map keeps its default value.
            this._convertedParameter9311 = this._defaultParameter9311;
            // The 9310 set is only read; no step of the conversion writes back to it.
            this._parameter9310 = para9310;
        }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The get 9311 parameter.
        /// </summary>
        /// <returns>
        /// The <see cref="D9311Parameter"/>.
        /// </returns>
        public D9311Parameter Get9311Parameter()
        {
            // Before ConvertParameter has run, this is the default set given to the constructor.
            return this._convertedParameter9311;
        }

        /// <summary>
        /// The convert parameter.
        /// </summary>
        /// <param name="device"></param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ConvertParameter(CBD9311Device device)
        {
                CBCPPersistenceProviderIniApi persistenceProvider = new CBCPPersistenceProviderIniApi();

                // The header marks the result as a user set with a correct CRC and stamps it with
                // the running application's product version, so the result counts as a fresh user
                // set and not as a copy of the default.
                this._convertedParameter9311.Info_Source = EBCPParameterSource.User;
                this._convertedParameter9311.Info_CRC = EBCPCRCState.Correct;
                this._convertedParameter9311.Info_Version_SW = Application.ProductVersion;
                this._convertedParameter9311.Info_Date = DateTime.Now;
                this._convertedParameter9311.KAGL = 0;

                // Allgemeine Daten    
                this._convertedParameter9311.Info_Date = this._parameter9310.Info_Date;
                // Date and name come from the 9310 set, so the converted set keeps the source's
                // date rather than the time of conversion.
                this._convertedParameter9311.Info_Name = this._parameter9310.Info_Name;

                // Language names must match in upper case exactly, because no ToUpper is applied
                // here. Italian maps to 4 and Spanish to 3. Any unknown or empty name falls back
                // to 0, the same code as German.
                switch (this._parameter9310.SPRA)
                {
                    // Exact string compare: "Deutsch" in mixed case would go to the default branch
                    // and still end up as 0.
                    case "DEUTSCH":
                        this._convertedParameter9311.SPRA = 0;
                        break;
                    case "ENGLISCH":
                        this._convertedParameter9311.SPRA = 1;
                        break;
                    case "FRANZOESISCH":
                        this._convertedParameter9311.SPRA = 2;
                        break;
                    case "ITALIENISCH":
                        this._convertedParameter9311.SPRA = 4;
                        break;
                    case "SPANISCH":
                        this._convertedParameter9311.SPRA = 3;
                        break;
                    default:
                        this._convertedParameter9311.SPRA = 0;
                        break;
                }

                // The contrast value must be positive. For example 0 or -3 becomes 1, while 5 is
                // taken as it is.
                this._convertedParameter9311.LCDK = this._parameter9310.LCDK > 0 ? this._parameter9310.LCDK : 1;
                // The 9311 access flags are wider than the 9310 ones. ZUGR_01 and ZUGR_02 both
                // follow the single 9310 measuring-point flag, and ZUGR_03, ZUGR_09, ZUGR_10 and
                // ZUGR_11 have no 9310 source, so they are always granted.
                this._convertedParameter9311.ZUGR_00 = this._parameter9310.ZUGR_GRUND;
                this._convertedParameter9311.ZUGR_01 = this._parameter9310.ZUGR_MESSP;
                this._convertedParameter9311.ZUGR_02 = this._parameter9310.ZUGR_MESSP;
                this._convertedParameter9311.ZUGR_03 = true;
                this._convertedParameter9311.ZUGR_04 = this._parameter9310.ZUGR_KANAL;
                this._convertedParameter9311.ZUGR_05 = this._parameter9310.ZUGR_MESSV;
                this._convertedParameter9311.ZUGR_06 = this._parameter9310.ZUGR_BEWER;
                this._convertedParameter9311.ZUGR_07 = this._parameter9310.ZUGR_SCHAL;
                this._convertedParameter9311.ZUGR_08 = this._parameter9310.ZUGR_EINRI;
                this._convertedParameter9311.ZUGR_09 = true;
                this._convertedParameter9311.ZUGR_10 = true;
                this._convertedParameter9311.ZUGR_11 = true;
                

                // Menu codes map as M1→101, M2→104, M3→106, M4→103, M5→102 and M6→104, so M2 and
                // M6 give the same menu. Any other value, including lower case, leaves MENU at its
                // default.
                switch (this._parameter9310.MENU)
            {
                case "M1":
                        this._convertedParameter9311.MENU = 101;
                        break;
                case "M2":
                        this._convertedParameter9311.MENU = 104;
                        break;
                case "M3":
                        this._convertedParameter9311.MENU = 106;
                        break;
                case "M4":
                        this._convertedParameter9311.MENU = 103;
                        break;
                case "M5":
                        this._convertedParameter9311.MENU = 102;
                        break;
                case "M6":
                        this._convertedParameter9311.MENU = 104;
                        break;
            }

            // A bus address of zero or more is copied together with its interface type. A negative
            // address means no bus: PBAD is then not copied, and FELD and PBIN are set to 0.
            if (this._parameter9310.PBAD >= 0)
            {
                this._convertedParameter9311.PBAD = this._parameter9310.PBAD;
                // SPS maps to 0 and PRO maps to 1. Any other text keeps the PBIN value already in
                // the set.
                switch (this._parameter9310.PBIN)
                {
                    case "SPS":
                            this._convertedParameter9311.PBIN = 0;
                            break;
                    case "PRO":
                            this._convertedParameter9311.PBIN = 1;
                            break;
                }
            }
            else
            {
                this._convertedParameter9311.FELD = 0;
                this._convertedParameter9311.PBIN = 0;
            }

            // A negative program number skips this block, so PRNR and SPIC_00 keep their default
            // values.
            if (this._parameter9310.PRNR >= 0)
            {
                    // Numbers above 7 are stored as 0; for example 9 becomes 0 and 3 stays 3. The
                    // start-channel lookup below still indexes the 9310 programs with the
                    // unclamped number.
                    this._convertedParameter9311.PRNR = this._parameter9310.PRNR <= 7 ? this._parameter9310.PRNR : 0;
                    if (this._parameter9310.Programs[this._parameter9310.PRNR] != null)
                {
                        // The start channel of the selected 9310 program sets SPIC_00: X→0, Y→1,
                        // X+Y→2. Any other text keeps the default.
                        switch (this._parameter9310.Programs[this._parameter9310.PRNR].STAR)
                    {
                        case "X":
                                    this._convertedParameter9311.SPIC_00 = 0;
                            break;
                        case "Y":
                                    this._convertedParameter9311.SPIC_00 = 1;
                            break;
                        case "X+Y":
                                    this._convertedParameter9311.SPIC_00 = 2;
                            break;
                    }
                }
            }

                // Ab hier jedes Programm durchgehen!!!
            D9311ParameterProgram templateProg = (D9311ParameterProgram)this._defaultParameter9311.Programs[0].Clone();
            // Walks all sixteen 9311 slots, 0 to 15. This needs the default set to hold at least
            // sixteen programs, and it reads the 9310 array only within its length.
            for (int i = 0; i <= 15; i++)
            {
                    // The default set's slot is cleared before the skip test, so slots that have
                    // no 9310 program stay inactive there.
                    this._defaultParameter9311.Programs[i].IsActive = false;
                    // Slots beyond the 9310 array or holding null are skipped and receive no
                    // converted program.
                    if (i >= this._parameter9310.Programs.Length || this._parameter9310.Programs[i] == null)
                {
                    continue;
                }

                // Each program starts as a copy of program 0 of the default set, taken before any
                // program was converted, so no program inherits settings of a converted program.
                D9311ParameterProgram prog = (D9311ParameterProgram)templateProg.Clone();

                CBCRModelReflectionTool crmpTool = new CBCRModelReflectionTool(prog);

                // The program keeps its 9310 name and takes its slot index as its number.
                prog.PNAM = this._parameter9310.Programs[i].PNAM;
                prog.ProgNo = i;

                // Empty 9310 axis labels leave the template's label in place. The labels must not
                // be null, because Length is read on them.
                if (this._parameter9310.Programs[i].BDEX.Length > 0) prog.BEIN_0 = this._parameter9310.Programs[i].BDEX;
                if (this._parameter9310.Programs[i].BDEY.Length > 0) prog.BEIN_1 = this._parameter9310.Programs[i].BDEY;

                // X units are remapped 0→0, 1→3, 2→8, 3→10, 4→11, 5→12. Negative values and values
                // above 5 keep the template's EINH_X.
                if (this._parameter9310.Programs[i].EINX >= 0)
                {
                    switch (this._parameter9310.Programs[i].EINX)
                    {
                        case 0:
                                prog.EINH_X = 0;
                            break;
                        case 1:
                                prog.EINH_X = 3;
                            break;
                        case 2:
                                prog.EINH_X = 8;
                            break;
                        case 3:
                                prog.EINH_X = 10;
                            break;
                        case 4:
                                prog.EINH_X = 11;
                            break;
                        case 5:
                                prog.EINH_X = 12;
                            break;
                    }
                }

                // Y units use a different table: 0→1, 1→4, 2→5, 3→6, 4→9, 5→10. Unlisted values
                // keep the template's EINH_Y.
                if (this._parameter9310.Programs[i].EINY >= 0)
                {
                    switch (this._parameter9310.Programs[i].EINY)
                    {
                        case 0:
                                prog.EINH_Y = 1;
                            break;
                        case 1:
                                prog.EINH_Y = 4;
                            break;
                        case 2:
                                prog.EINH_Y = 5;
                            break;
                        case 3:
                                prog.EINH_Y = 6;
                            break;
                        case 4:
                                prog.EINH_Y = 9;
                            break;
                        case 5:
                                prog.EINH_Y = 10;
                            break;
                    }
                }

                // Filter
                switch (this._parameter9310.Programs[i].FILX.ToUpper())
                {
                    case "AUS":
                            prog.FILT_X = 0;
                        break;
                    case "5HZ":
                            prog.FILT_X = 1;
                        break;
                    case "10HZ":
                            prog.FILT_X = 2;
                        break;
                    case "25HZ":
                            prog.FILT_X = 3;
                        break;
                    case "50HZ":
                            prog.FILT_X = 4;
                        break;
                    case "100HZ":
                            prog.FILT_X = 5;
                        break;
                    case "200HZ":
                            prog.FILT_X = 6;
                        break;
                    case "400HZ":
                            prog.FILT_X = 7;
                        break;
                }

                // Same filter table as for X, applied to the Y channel.
                switch (this._parameter9310.Programs[i].FILY.ToUpper())
                {
                    case "AUS":
                            prog.FILT_Y = 0;
                        break;
                    case "5HZ":
                            prog.FILT_Y = 1;
                        break;
                    case "10HZ":
                            prog.FILT_Y = 2;
                        break;
                    case "25HZ":
                            prog.FILT_Y = 3;
                        break;
                    case "50HZ":
                            prog.FILT_Y = 4;
                        break;
                    case "100HZ":
                            prog.FILT_Y = 5;
                        break;
                    case "200HZ":
                            prog.FILT_Y = 6;
                        break;
                    case "400HZ":
                            prog.FILT_Y = 7;
                        break;
                }

                // AUSC
                prog.ASKA = this._parameter9310.Programs[i].AUSC;

                // MSKA
                prog.MSKA_Y1_Xmin = this._parameter9310.Programs[i].MSKA_Y1_Xmin;
                // The four limits of mask 1 are copied across unchanged.
                prog.MSKA_Y1_Xmax = this._parameter9310.Programs[i].MSKA_Y1_Xmax;
                prog.MSKA_Y1_Ymin = this._parameter9310.Programs[i].MSKA_Y1_Ymin;
                prog.MSKA_Y1_Ymax = this._parameter9310.Programs[i].MSKA_Y1_Ymax;

                // SCHA
                prog.SCHA_1_Chanel = this._parameter9310.Programs[i].SCHA_Chanel == "X" ? 0 : 1;
                prog.SCHA_1_Value = this._parameter9310.Programs[i].SCHA_Value;
                prog.SCHA_1_Reference = this._parameter9310.Programs[i].SCHA_Reference == "ABS" ? 0 : 1;
                prog.SCHA_1_Level = 1;
                prog.SCHA_2_Chanel = this._parameter9310.Programs[i].SCHB_Chanel == "X" ? 0 : 1;
                prog.SCHA_2_Value = this._parameter9310.Programs[i].SCHB_Value;
                prog.SCHA_2_Reference = this._parameter9310.Programs[i].SCHB_Reference == "ABS" ? 0 : 1;
                prog.SCHA_2_Level = 1;

                // SKAL
                prog.SKAL_X_Skal_U = this._parameter9310.Programs[i].SKAX_U;
                prog.SKAL_X_Skal_O = this._parameter9310.Programs[i].SKAX_O;
                prog.SKAL_Y_Skal_U = this._parameter9310.Programs[i].SKAY_U;
                prog.SKAL_Y_Skal_O = this._parameter9310.Programs[i].SKAY_O;
                // An inverted axis is stored as negated calibration bounds. For example KALX_U 10
                // with INVX set becomes -10; without INVX it stays 10.
                prog.SKAL_X_Kal_U = !this._parameter9310.Programs[i].INVX ? this._parameter9310.Programs[i].KALX_U : this._parameter9310.Programs[i].KALX_U * -1.0f;
                prog.SKAL_X_Kal_O = !this._parameter9310.Programs[i].INVX ? this._parameter9310.Programs[i].KALX_O : this._parameter9310.Programs[i].KALX_O * -1.0f;
                prog.SKAL_Y_Kal_U = !this._parameter9310.Programs[i].INVY ? this._parameter9310.Programs[i].KALY_U : this._parameter9310.Programs[i].KALY_U * -1.0f;
                prog.SKAL_Y_Kal_O = !this._parameter9310.Programs[i].INVY ? this._parameter9310.Programs[i].KALY_O : this._parameter9310.Programs[i].KALY_O * -1.0f;

                // KANA  
                prog.KANA_X = this._parameter9310.Programs[i].XNOR_State ? 1 : 0;
                prog.KANA_Y = this._parameter9310.Programs[i].YDMS_State ? 2 : 3;

                    // PIEZO-Option
                    if (!string.IsNullOrEmpty(this._parameter9310.Programs[i].YPIE))
                {
                        // The piezo flag on the device is only ever set here, never cleared, so
                        // one piezo program in the set is enough to mark the whole device.
                        device.IsPiezoOption = true;
                        prog.KANA_Y = 4;
                        // Strips the NC suffix before parsing; for example "10NC" becomes 10 and
                        // gives PIEI_Y 3. Text that cannot be parsed leaves 0, which matches no
                        // case, so PIEI_Y keeps the template value.
                        string ypie = this._parameter9310.Programs[i].YPIE.Replace("NC", "");
                        int ypieValueMg = 0;
                        int.TryParse(ypie, out ypieValueMg);
                        switch (ypieValueMg)
                    {
                        case 1:
                                    prog.PIEI_Y = 0;
                            break;
                        case 2:
                                    prog.PIEI_Y = 1;
                            break;
                        case 5:
                                    prog.PIEI_Y = 2;
                            break;
                        case 10:
                                    prog.PIEI_Y = 3;
                            break;
                        case 20:
                                    prog.PIEI_Y = 4;
                            break;
                        case 50:
                                    prog.PIEI_Y = 5;
                            break;
                        case 100:
                                    prog.PIEI_Y = 6;
                            break;
                        case 200:
                                    prog.PIEI_Y = 7;
                            break;
                        case 400:
                                    prog.PIEI_Y = 8;
                            break;
                    }
                }

                // NOEI_X
                switch (prog.KANA_X)
                {
                    // This uses the channel type chosen above, before a Y=F(T) function can set
                    // KANA_X to 5 further down. Type 0 divides the already sign-adjusted
                    // calibration bounds by 5; for example 50 becomes 10 and -50 becomes -10.
                    case 0:
                            prog.SKAL_X_Kal_U = prog.SKAL_X_Kal_U / 5.0f; // Grosswandler
                            prog.SKAL_X_Kal_O = prog.SKAL_X_Kal_O / 5.0f;
                        break;
                    case 1:
                        // Only the exact text "5V" selects the 5 V range (0). Every other value,
                        // including an empty one, selects 1 V (1).
                        if (this._parameter9310.Programs[i].XNOR_Voltage == "5V")
                                prog.NOEI_X = 0; // 5V
                        else
                                    prog.NOEI_X = 1; // 1V
                        break;
                }

                // NOEI_Y, DMEI_Y, DMNK_Y
                float kalY;
                // Only strain-gauge programs (type 2) get a range here. Type 3 needs no change,
                // and piezo programs (type 4) match no case.
                switch (prog.KANA_Y)
                {
                    case 1:
                            prog.NOEI_Y = 0;
                        break;
                    case 2:
                        // The characteristic value is divided by 1000 and sorted into five ranges.
                        // For example 1.5 gives 0.0015 and range 0, 3 gives 0.003 and range 1, 15
                        // gives 0.015 and range 3, and 25 gives 0.025 and range 4. The raw value
                        // is also stored in DMNK_Y.
                        float kW = this._parameter9310.Programs[i].YDMS_Kennwert / 1000.0f;
                        if (kW <= 0.002f)
                                    prog.DMEI_Y = 0;
                        else if (kW <= 0.004f)
                                    prog.DMEI_Y = 1;
                        else if (kW <= 0.01f)
                                    prog.DMEI_Y = 2;
                        else if (kW <= 0.02f)
                                    prog.DMEI_Y = 3;
                        else
                                    prog.DMEI_Y = 4;
                                prog.DMNK_Y = this._parameter9310.Programs[i].YDMS_Kennwert;
                        break;
                    case 3:
                        //keine Anpassung
                        break;
                }


                // FEAU
                kalY = 0;
                // Windows 1 to 3 are addressed by name, with n building suffixes such as FTYP_01
                // or FGRZ_03_Xmax, read from the 9310 program and written into the 9311 program.
                for (int n = 1; n <= 3; n++)
                {
                    string fenster_Typ = this._parameter9310.Programs[i].GetValue<string>("FTYP_0" + n);
                    // Every type other than AUS turns the window on and copies its limits,
                    // including an empty type. An empty type gets no entry or exit direction,
                    // because of the length check further down.
                    if (fenster_Typ != "AUS")
                    {
                        // All eight entry and exit flags are cleared first, so directions from the
                        // template cannot mix with the ones set below.
                        prog.SetValue("FEST_0" + n, true);
                        prog.SetValue("FEAU_0" + n + "_EU", false); // Einfahren Unten
                        prog.SetValue("FEAU_0" + n + "_EO", false); // Einfahren Oben
                        prog.SetValue("FEAU_0" + n + "_ER", false); // Einfahren Rechts
                        prog.SetValue("FEAU_0" + n + "_EL", false); // Einfahren Links
                        prog.SetValue("FEAU_0" + n + "_AU", false); // Ausfahren Unten
                        prog.SetValue("FEAU_0" + n + "_AO", false); // Ausfahren Oben
                        prog.SetValue("FEAU_0" + n + "_AR", false); // Ausfahren Rechts
                        prog.SetValue("FEAU_0" + n + "_AL", false); // Ausfahren Links

                        prog.SetValue("FGRZ_0" + n + "_Xmin", this._parameter9310.Programs[i].GetValue<float>("FGRZ_0" + n + "_Xmin"));
                        prog.SetValue("FGRZ_0" + n + "_Xmax", this._parameter9310.Programs[i].GetValue<float>("FGRZ_0" + n + "_Xmax"));
                        prog.SetValue("FGRZ_0" + n + "_Ymin", this._parameter9310.Programs[i].GetValue<float>("FGRZ_0" + n + "_Ymin"));
                        prog.SetValue("FGRZ_0" + n + "_Ymax", this._parameter9310.Programs[i].GetValue<float>("FGRZ_0" + n + "_Ymax"));

                        string fenster_typ = this._parameter9310.Programs[i].GetValue<string>("FTYP_0" + n);
                        if (fenster_typ.Length > 0)
                        {
                            switch (fenster_typ)
                            {
                                // An ONLINE window always gets entry from the left and exit to the
                                // right.
                                case "ONLINE":
                                    prog.SetValue("FEAU_0" + n + "_EL", true);
                                    prog.SetValue("FEAU_0" + n + "_AR", true);
                                    break;
                                case "DURCH":
                                // DURCH and BLOCK share the entry handling. BLOCK also records the
                                // window's lower Y limit for the BLF reference; when several
                                // windows are BLOCK, window 3 wins over 2 and 2 over 1.
                                case "BLOCK":
                                    if (fenster_typ == "BLOCK")
                                        kalY = this._parameter9310.Programs[i].GetValue<float>("FGRZ_0" + n + "_Ymin");

                                    string fenster_FEIN = this._parameter9310.Programs[i].GetValue<string>("FEIN_0" + n);
                                    if (fenster_FEIN.Length > 0)
                                    {
                                        // UNTEN, OBEN, RECHTS and LINKS each set one entry side
                                        // (bottom, top, right, left). EGAL sets all four. Unknown
                                        // text sets none.
                                        switch (fenster_FEIN)
                                        {
                                            case "UNTEN":
                                                prog.SetValue("FEAU_0" + n + "_EU", true);
                                                break;
                                            case "OBEN":
                                                prog.SetValue("FEAU_0" + n + "_EO", true);
                                                break;
                                            case "RECHTS":
                                                prog.SetValue("FEAU_0" + n + "_ER", true);
                                                break;
                                            case "LINKS":
                                                prog.SetValue("FEAU_0" + n + "_EL", true);
                                                break;
                                            case "EGAL":
                                                prog.SetValue("FEAU_0" + n + "_EU", true);
                                                prog.SetValue("FEAU_0" + n + "_EO", true);
                                                prog.SetValue("FEAU_0" + n + "_ER", true);
                                                prog.SetValue("FEAU_0" + n + "_EL", true);
                                                break;
                                        }
                                    }

                                    string fenster_FAUS = this._parameter9310.Programs[i].GetValue<string>("FAUS_0" + n);
                                    // BLOCK windows never get an exit direction. For DURCH windows
                                    // the exit side is mapped the same way as the entry side.
                                    if (fenster_FAUS.Length > 0 && fenster_typ != "BLOCK")
                                    {
                                        switch (fenster_FAUS)
                                        {
                                            case "UNTEN":
                                                prog.SetValue("FEAU_0" + n + "_AU", true);
                                                break;
                                            case "OBEN":
                                                prog.SetValue("FEAU_0" + n + "_AO", true);
                                                break;
                                            case "RECHTS":
                                                prog.SetValue("FEAU_0" + n + "_AR", true);
                                                break;
                                            case "LINKS":
                                                prog.SetValue("FEAU_0" + n + "_AL", true);
                                                break;
                                            case "EGAL":
                                                prog.SetValue("FEAU_0" + n + "_AU", true);
                                                prog.SetValue("FEAU_0" + n + "_AO", true);
                                                prog.SetValue("FEAU_0" + n + "_AR", true);
                                                prog.SetValue("FEAU_0" + n + "_AL", true);
                                                break;
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }

                // The measuring function picks the sampling axis. Y=F(X) samples on X with the
                // grid RAST as it is. Both time-based forms sample on time with RAST divided by
                // 1000, for example 500 becomes 0.5. Y=F(T) also sets the X channel type to 5.
                // Unknown functions keep the template's settings.
                switch (this._parameter9310.Programs[i].MFKT)
                {
                    case "Y=F(X)":
                            prog.ABTX = true;
                            prog.ABTY = false;
                            prog.ABTZ = false;
                            prog.ABSX = this._parameter9310.Programs[i].RAST;
                        break;
                    case "Y=F(XT)":
                            prog.ABTX = false;
                            prog.ABTY = false;
                            prog.ABTZ = true;
                            prog.ABSZ = this._parameter9310.Programs[i].RAST / 1000.0f;
                        break;
                    case "Y=F(T)":
                            prog.KANA_X = 5;
                            prog.ABTX = false;
                            prog.ABTY = false;
                            prog.ABTZ = true;
                            prog.ABSZ = this._parameter9310.Programs[i].RAST / 1000.0f;
                        break;
                }

                // STAR
                if (this._parameter9310.Programs[i].STMD.ToUpper() == "EXTERN")
                {
                        // External start and stop both use mode 0, and no threshold is copied.
                        prog.STAM = 0;
                        prog.STOM = 0;
                }
                else if (this._parameter9310.Programs[i].STMD.ToUpper() == "INTERNX")
                {
                        // Internal X triggering uses start mode 1 and stop mode 2, and the single
                        // 9310 start threshold serves as both the start and the stop value.
                        prog.STAM = 1;
                        prog.STOM = 2;
                        prog.STAX = this._parameter9310.Programs[i].STSP_START;
                        prog.STOX = this._parameter9310.Programs[i].STSP_START;
                }
                else
                {
                        // Any other mode text, including an empty one, is treated as internal Y
                        // triggering (modes 3 and 4), again with one threshold for both start and
                        // stop.
                        prog.STAM = 3;
                        prog.STOM = 4;
                        prog.STAY = this._parameter9310.Programs[i].STSY_START;
                        prog.STOY = this._parameter9310.Programs[i].STSY_START;
                }

                // ABS gives reference 0 and everything else gives 4. The switch below then
                // overrides this for TRI, END and BLF, so unknown texts end up as 4.
                if (this._parameter9310.Programs[i].BZUG.ToUpper() == "ABS")
                        prog.BZUG = 0;
                else
                        prog.BZUG = 4;

                // Only XMAX gives evaluation point 1; any other text gives 3.
                if (this._parameter9310.Programs[i].UKPT.ToUpper() == "XMAX")
                        prog.UPKT = 1;
                else
                        prog.UPKT = 3;

                //hier bekommen wird BZUG gesetzt
                prog.KERF = 1;
                // A fixed stop time of 30 is set because the 9310 set has no matching field.
                prog.STOT = 30.0f;

                // TRI also copies the trigger point into TRIY. BLF uses reference 2 with BEZY set
                // to the Ymin of the last BLOCK window, or to 0 when there is none.
                switch (this._parameter9310.Programs[i].BZUG.ToUpper())
                {
                    case "ABS":
                            prog.BZUG = 0;
                        break;
                    case "TRI":
                            prog.BZUG = 4;
                            prog.TRIY = this._parameter9310.Programs[i].TRGP;
                        break;
                    case "END":
                            prog.BZUG = 1;
                        break;
                    case "BLF":
                            prog.BZUG = 2;
                            prog.BEZY = kalY;

                            // BLF nur in X übergeben, da rein Nur/Kraft-Weg-Schranke
                        break;
                }

                // Step and threshold values for both axes are copied unchanged.
                prog.STRW_X = this._parameter9310.Programs[i].STWX;
                prog.STRW_Y = this._parameter9310.Programs[i].STWY;
                prog.STAB_X = this._parameter9310.Programs[i].STTX;
                prog.STAB_Y = this._parameter9310.Programs[i].STTY;
                // Only programs that reached this point are marked active and stored at the same
                // slot index they came from.
                prog.IsActive = true;

                this._convertedParameter9311.Programs[i] = prog;
            }
            // Every run that finishes reports true; any exception thrown during the mapping
            // propagates to the caller.
            return true;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Unit im userLog Format.
        /// </summary>
        /// <param name="i9310">D9310 Zahlenwert Unit</param>
        /// <returns>user.log Zahl.</returns>
        private int GetNumerischeDarstellung(int i9310)
        {
            // Codes 0 to 8 use a fixed table, for example 3→308. Larger codes are split into
            // groups of eight: 9 gives class 1 and level 0, so 500, and 20 gives class 2 and level
            // 3, so 603.
            int ret = 0;
            switch (i9310)
            {
                case 0: ret = 0; break;
                case 1: ret = 310; break;
                case 2: ret = 311; break;
                case 3: ret = 308; break;
                case 4: ret = 309; break;
                case 5: ret = 304; break;
                case 6: ret = 305; break;
                case 7: ret = 302; break;
                case 8: ret = 303; break;
                default:
                    // Integer division truncates toward zero in C#, so a negative code such as -1
                    // gives class 0 and level -2, so 398.
                    int wegKlasse = (i9310 - 9) / 8 + 1; //Wert auf Ebene der Klasse                                                                        
                    int wegEbene = (i9310 - 9) % 8; //Wert auf Ebene der Ebene
                    ret = 400 + wegKlasse * 100 + wegEbene; //Rückgabewert                                                                       
                    break;

            }
            return ret;
        }
        /// <summary>
        /// Unit im userLog Format.
        /// </summary>
        /// <param name="unit9310">D9310 Zahlenwert Unit</param>
        /// <param name="userEinheit1"></param>
        /// <param name="userEinheit2"></param>
        /// <param name="defValue"></param>
        /// <returns>user.log Zahl.</returns>
        private string Convert_UnitsToEinh(int unit9310, string userEinheit1, string userEinheit2, string defValue)
        {
            // Codes 0 to 43 and 99 map to fixed unit texts; 99 returns a single space. Codes 41
            // and 42 use the matching user unit when it is not empty. Every other code returns
            // defValue.
            switch (unit9310)
            {
                case 0: return "mN";
                case 1: return "N";
                case 2: return "kN";
                case 3: return "MN";
                case 4: return "mNm";
                case 5: return "Nm";
                case 6: return "kNm";
                case 7: return "MNm";
                case 8: return "um";
                case 9: return "mm";
                case 10: return "dm";
                case 11: return "m";
                case 12: return "inch";
                case 13: return "mil";
                case 14: return "m/s";
                case 15: return "m/s2";
                case 16: return "mbar";
                case 17: return "bar";
                case 18: return "kbar";
                case 19: return "Pa";
                case 20: return "hPa";
                case 21: return "kPa";
                case 22: return "MPa";
                case 23: return "GPa";
                case 24: return "PSI";
                case 25: return "kPSI";
                case 26: return "MPSI";
                case 27: return "mmHg";
                case 28: return "mWs";
                case 29: return "grd";
                case 30: return "rad";
                case 31: return "gon";
                case 32: return "uV";
                case 33: return "mV";
                case 34: return "V";
                case 35: return "kV";
                case 36: return "uA";
                case 37: return "mA";
                case 38: return "A";
                case 39: return "kA";
                case 40: return "inch"; //Impulse
                // The user unit must not be null, because Length is read on it; an empty string
                // falls back to defValue.
                case 41: return userEinheit1.Length > 0 ? userEinheit1 : defValue;
                case 42: return userEinheit2.Length > 0 ? userEinheit2 : defValue;
                case 43: return "s";
                case 99: return " ";         
            }
            return defValue;
        }
        #endregion
    
        /// <summary>
        /// Three message severities with the default enum values Info = 0, Warning = 1 and Error =
        /// 2.
        /// </summary>
        public enum msgType
        {
            Info,
            Warning,
            Error
        }
    }
}
