/*
 * Device parameter program model whose properties each store a backing value and raise a change
 * notification under their own name. The sensor choice properties turn an integer pick into
 * boolean sensor flags and then refresh the model's units through UpdateModelUnits. UpdateFEAUs
 * reads the string parameters FTYP, FEIN and FAUS for indexes 1 to 3 by name through GetValue. It
 * normalizes them and writes per-index enable and eight FEAU side flags back through SetValue.
 * ReturnPoint is computed from ReturnPointMode and has no setter, so UpdateReturnPoint is how
 * listeners learn that it changed.
 */
using System;

#nullable enable

namespace GALSAZA.Device.DC9310.Parameter.Program;

public partial class D9310ParameterProgram : MeldaTra.Parameters.Data.CBCPDataObject, IDC9310UnitModel, MeldaTra.Parameters.Contracts.IBCPDeviceParameterPrograms, MeldaTra.Reflection.Contracts.IBCRReflectionSupported
{
    #region ProgNo - ADDED - 6.12.12

    /// <summary>
    /// Serialized under the name ProgNo. The setter raises the notification on every assignment,
    /// even when the value is unchanged; the same holds for every notifying setter in this class.
    /// </summary>
    [MeldaTra.Reflection.Attribute.Propertys.ABCRPropertyAttributeSerialize("", "ProgNo", "0", Order = -1)]
    public int ProgNo
    {
        get => progNo;
        set
        {
            progNo = value;
            NotifyPropertyChanged("ProgNo");
        }
    }

    public bool IsActive
    {
        get => isActive;
        set
        {
            isActive = value;
            NotifyPropertyChanged("IsActive");
        }
    }

    /// <summary>
    /// The getter returns true for every instance, because this is never null inside an instance
    /// member. The setter discards the assigned value and only raises the notification, so
    /// assigning anything makes listeners re-read the property.
    /// </summary>
    public bool IsAvailable
    {
        get
        {
            return this != null ? true : false;
        }
        set
        {
            NotifyPropertyChanged("IsAvailable");
        }
    }

    /// <summary>
    /// May be null. IsBlackboxDevice and IsTransmitterDeviceY read it and return false while no
    /// device is set.
    /// </summary>
    public GALSAZA.Device.DC9310.Device.CBD9310Device? Device
    {
        get => device;
        set
        {
            device = value;
            NotifyPropertyChanged("Device");
        }
    }

    /// <summary>
    /// Read-only and derived on each access. Only the exact, case-sensitive string "YMAX" gives
    /// PosOffShifted; any other mode, including null or "ymax", gives NegOffShifted.
    /// </summary>
    public MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint ReturnPoint
    {
        get
        {
            if (ReturnPointMode == "YMAX")
                return MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.PosOffShifted;
            else
                return MeldaTra.Graph.EvalObjects.Envelope.EBCGEnvelopeReturnPoint.NegOffShifted;
        }
    }

    /// <summary>
    /// Call this after ReturnPointMode changes. ReturnPoint has no setter, so without this call
    /// bound listeners keep the old envelope return point.
    /// </summary>
    public void UpdateReturnPoint()
    {
        NotifyPropertyChanged("ReturnPoint");
    }

    #endregion

    /// <summary>
    /// Returns a new instance on each call, typed as the device-programs interface rather than the
    /// concrete class.
    /// </summary>
    public static MeldaTra.Parameters.Contracts.IBCPDeviceParameterPrograms Factory()
    {
        return new D9310ParameterProgram();
    }

    /// <summary>
    /// One enable flag each for indexes 1 to 3, all false at construction.
    /// </summary>
    bool _FTYP_Enabled_01 = false;
    bool _FTYP_Enabled_02 = false;
    bool _FTYP_Enabled_03 = false;

    bool bTrenNoSeterLogic = false;
    MeldaTra.Graph.EvalObjects.Envelope.CBCGGraphEnvelopeEditChanel _hk1EditChanel = new MeldaTra.Graph.EvalObjects.Envelope.CBCGGraphEnvelopeEditChanel();

    /// <summary>
    /// The unit lists are assigned through their properties, so change notifications fire during
    /// construction. Each list starts with a fixed first entry ("xxxx" or "yyyy") ahead of the unit
    /// names.
    /// </summary>
    public D9310ParameterProgram()
    {
        DeviceUnitsX = new string[] { "xxxx", "mm", "grd", "V", "s", "ms" };
        DeviceUnitsY = new string[] { "yyyy", "N", "kN", "Nm", "bar", "V" };
    }

    #region DeviceUnits

    /// <summary>
    /// The setter keeps the array reference it is given; later changes to that array's elements
    /// raise no notification.
    /// </summary>
    public string[] DeviceUnitsX
    {
        get => deviceUnitsX;
        set
        {
            deviceUnitsX = value;
            NotifyPropertyChanged("DeviceUnitsX");
        }
    }

    public string[] DeviceUnitsY
    {
        get => deviceUnitsY;
        set
        {
            deviceUnitsY = value;
            NotifyPropertyChanged("DeviceUnitsY");
        }
    }

    public string EinheitX
    {
        get => einheitX;
        set
        {
            einheitX = value;
            NotifyPropertyChanged("EinheitX");
        }
    }

    public string EinheitY
    {
        get => einheitY;
        set
        {
            einheitY = value;
            NotifyPropertyChanged("EinheitY");
        }
    }

    public string KalUnitX
    {
        get => kalUnitX;
        set
        {
            kalUnitX = value;
            NotifyPropertyChanged("KalUnitX");
        }
    }

    public string KalUnitY
    {
        get => kalUnitY;
        set
        {
            kalUnitY = value;
            NotifyPropertyChanged("KalUnitY");
        }
    }

    public string SCHA_Unit
    {
        get => schaUnit;
        set
        {
            schaUnit = value;
            NotifyPropertyChanged("SCHA_Unit");
        }
    }

    public string SCHB_Unit
    {
        get => schbUnit;
        set
        {
            schbUnit = value;
            NotifyPropertyChanged("SCHB_Unit");
        }
    }

    public bool SCHA_ReferenceEnabled
    {
        get => schaReferenceEnabled;
        set
        {
            schaReferenceEnabled = value;
            NotifyPropertyChanged("SCHA_ReferenceEnabled");
        }
    }

    public bool SCHB_ReferenceEnabled
    {
        get => schbReferenceEnabled;
        set
        {
            schbReferenceEnabled = value;
            NotifyPropertyChanged("SCHB_ReferenceEnabled");
        }
    }

    public string RAST_Unit
    {
        get => rastUnit;
        set
        {
            rastUnit = value;
            NotifyPropertyChanged("RAST_Unit");
        }
    }

    public string BZUG_YUnit
    {
        get => bzugYUnit;
        set
        {
            bzugYUnit = value;
            NotifyPropertyChanged("BZUG_YUnit");
        }
    }

    public string STSP_Unit
    {
        get => stspUnit;
        set
        {
            stspUnit = value;
            NotifyPropertyChanged("STSP_Unit");
        }
    }

    #endregion DeviceUnits

    /// <summary>
    /// XSensor and YSensor call this right after writing their sensor flags, so the updater and
    /// SetSchaReference see the new sensor choice. SetSchaReference runs second, after
    /// UpdateAllUnits returns.
    /// </summary>
    public void UpdateModelUnits()
    {
        DC9310UnitsUpdater.UpdateAllUnits(this);
        SetSchaReference();
    }

    /// <summary>
    /// Maps the XNOR_State and XPOT flag pair to an index. Setting 0 gives XNOR_State true and XPOT
    /// false; setting 1 gives XNOR_State false and XPOT true. Any other value, for example 2,
    /// clears both flags, and the getter then reports 1.
    /// </summary>
    public int XSensor
    {
        get
        {
            if (XNOR_State)
                return 0;
            else
                return 1;
        }
        set
        {
            XNOR_State = value == 0;
            XPOT = value == 1;

            UpdateModelUnits();
            NotifyPropertyChanged("XSensor");
        }
    }

    /// <summary>
    /// A non-empty YPIE takes precedence and reads as 2 whatever the flags are. The setter writes
    /// only YDMS_State and YNOR and never touches YPIE. With an empty YPIE, setting 2 clears both
    /// flags and reads back as 1.
    /// </summary>
    public int YSensor
    {
        get
        {
            if (!string.IsNullOrEmpty(YPIE))
                return 2;
            else if (YDMS_State)
                return 0;
            else
                return 1;
        }
        set
        {
            YDMS_State = value == 0;
            YNOR = value == 1;

            UpdateModelUnits();
            NotifyPropertyChanged("YSensor");
        }
    }

    /// <summary>
    /// Recomputed on every read by ComRuleCheckIsPiezo and never raises a notification of its own.
    /// </summary>
    public bool IsPiezoDevice
    {
        get
        {
            return ComRuleCheckIsPiezo();
        }
    }

    public bool IsBlackboxDevice
    {
        get
        {
            if (Device != null) return Device.IsBlackbox;
            return false;
        }
    }

    /// <summary>
    /// True only when a device is set, it is a blackbox and it lacks the piezo option; a blackbox
    /// with the piezo option gives false.
    /// </summary>
    public bool IsTransmitterDeviceY
    {
        get
        {
            if (Device != null)
                return !Device.IsPiezoOption && Device.IsBlackbox;
            return false;
        }
    }

    /// <summary>
    /// For each index i from 1 to 3, derives an entry side and an exit side from FTYP_0i and sets
    /// FTYP_Enabled_0i. It then normalizes FEIN_0i and FAUS_0i and writes the eight FEAU_0i side
    /// flags (E or A, then L, R, U, O).
    /// </summary>
    public void UpdateFEAUs()
    {
        for (int i = 1; i <= 3; i++)
        {
            bool new_el = false, new_er = false, new_eu = false, new_eo = false,
                new_al = false, new_ar = false, new_au = false, new_ao = false;

            string eingang = "";
            string ausgang = "";

            string? genparameter = GetValue<string>($"FTYP_0{i}");
            // Returning here aborts the whole loop, not just this index. If FTYP_02 reads null,
            // index 1 has already been written and index 3 is never processed.
            if (genparameter == null) return;

            // ONLINE forces entry LINKS and exit RECHTS whatever FEIN and FAUS hold. BLOCK takes
            // only the entry from FEIN and leaves the exit empty, while DURCH takes both. AUS and
            // any unknown type leave both sides empty, so all eight new flags stay false. A null
            // FEIN or FAUS matches no case in the switches below and sets no flag.
            switch (genparameter)
            {
                case "ONLINE":
                    eingang = "LINKS";
                    ausgang = "RECHTS";
                    new_el = true;
                    new_ar = true;
                    break;

                case "BLOCK":
                    eingang = GetValue<string>($"FEIN_0{i}")!;
                    break;

                case "DURCH":
                    eingang = GetValue<string>($"FEIN_0{i}")!;
                    ausgang = GetValue<string>($"FAUS_0{i}")!;
                    break;
            }

            // Any type other than exactly "AUS", including an unrecognized string, counts as
            // enabled.
            if (genparameter != "AUS")
                SetValue($"FTYP_Enabled_0{i}", true);
            else
                SetValue($"FTYP_Enabled_0{i}", false);

            // Each recognized side rewrites FEIN only when the stored value differs. With ONLINE
            // and FEIN_01 holding OBEN, FEIN_01 becomes LINKS and only new_el is set. EGAL sets
            // all four entry flags; an unrecognized entry leaves FEIN untouched and sets none.
            switch (eingang)
            {
                case "LINKS":
                    if (GetValue<string>($"FEIN_0{i}") != "LINKS")
                        SetValue($"FEIN_0{i}", "LINKS");
                    new_el = true;
                    break;

                case "RECHTS":
                    if (GetValue<string>($"FEIN_0{i}") != "RECHTS")
                        SetValue($"FEIN_0{i}", "RECHTS");
                    new_er = true;
                    break;

                case "OBEN":
                    if (GetValue<string>($"FEIN_0{i}") != "OBEN")
                        SetValue($"FEIN_0{i}", "OBEN");
                    new_eo = true;
                    break;

                case "UNTEN":
                    if (GetValue<string>($"FEIN_0{i}") != "UNTEN")
                        SetValue($"FEIN_0{i}", "UNTEN");
                    new_eu = true;
                    break;

                case "EGAL":
                    if (GetValue<string>($"FEIN_0{i}") != "EGAL")
                        SetValue($"FEIN_0{i}", "EGAL");
                    new_el = true;
                    new_er = true;
                    new_eo = true;
                    new_eu = true;
                    break;
            }

            // Mirrors the entry switch for the exit side. It rewrites FAUS only on a difference,
            // and EGAL sets all four exit flags.
            switch (ausgang)
            {
                case "LINKS":
                    if (GetValue<string>($"FAUS_0{i}") != "LINKS")
                        SetValue($"FAUS_0{i}", "LINKS");
                    new_al = true;
                    break;

                case "RECHTS":
                    if (GetValue<string>($"FAUS_0{i}") != "RECHTS")
                        SetValue($"FAUS_0{i}", "RECHTS");
                    new_ar = true;
                    break;

                case "OBEN":
                    if (GetValue<string>($"FAUS_0{i}") != "OBEN")
                        SetValue($"FAUS_0{i}", "OBEN");
                    new_ao = true;
                    break;

                case "UNTEN":
                    if (GetValue<string>($"FAUS_0{i}") != "UNTEN")
                        SetValue($"FAUS_0{i}", "UNTEN");
                    new_au = true;
                    break;

                case "EGAL":
                    if (GetValue<string>($"FAUS_0{i}") != "EGAL")
                        SetValue($"FAUS_0{i}", "EGAL");
                    new_al = true;
                    new_ar = true;
                    new_ao = true;
                    new_au = true;
                    break;
            }

            // Senden nur, wenn Wert sich geändert hat.
            bool old_el = GetValue<bool>($"FEAU_0{i}_EL");
            // The stored value is treated as false when the type is AUS. Because AUS leaves every
            // new flag false, the test is false != false, and nothing is written, so stored flags
            // keep their old values. Example: FTYP_01 is AUS and FEAU_01_EL is stored true; no
            // write happens and it stays true. For other types, a flag is written only when it
            // differs from the stored one.
            if (new_el != (old_el && genparameter != "AUS")) SetValue($"FEAU_0{i}_EL", new_el);

            bool old_er = GetValue<bool>($"FEAU_0{i}_ER");
            if (new_er != (old_er && genparameter != "AUS")) SetValue($"FEAU_0{i}_ER", new_er);

            bool old_eu = GetValue<bool>($"FEAU_0{i}_EU");
            if (new_eu != (old_eu && genparameter != "AUS")) SetValue($"FEAU_0{i}_EU", new_eu);

            bool old_eo = GetValue<bool>($"FEAU_0{i}_EO");
            if (new_eo != (old_eo && genparameter != "AUS")) SetValue($"FEAU_0{i}_EO", new_eo);

            bool old_al = GetValue<bool>($"FEAU_0{i}_AL");
            if (new_al != (old_al && genparameter != "AUS")) SetValue($"FEAU_0{i}_AL", new_al);

            bool old_ar = GetValue<bool>($"FEAU_0{i}_AR");
            if (new_ar != (old_ar && genparameter != "AUS")) SetValue($"FEAU_0{i}_AR", new_ar);

            bool old_au = GetValue<bool>($"FEAU_0{i}_AU");
            if (new_au != (old_au && genparameter != "AUS")) SetValue($"FEAU_0{i}_AU", new_au);

            bool old_ao = GetValue<bool>($"FEAU_0{i}_AO");
            if (new_ao != (old_ao && genparameter != "AUS")) SetValue($"FEAU_0{i}_AO", new_ao);
        }
    }

    /// <summary>
    /// Stored increment values for windows 1 to 3 on each axis, with plain notification and no
    /// range check.
    /// </summary>
    public decimal Window01XIncrementValue
    {
        get => window01XIncrementValue;
        set
        {
            window01XIncrementValue = value;
            NotifyPropertyChanged("Window01XIncrementValue");
        }
    }

    public decimal Window01YIncrementValue
    {
        get => window01YIncrementValue;
        set
        {
            window01YIncrementValue = value;
            NotifyPropertyChanged("Window01YIncrementValue");
        }
    }

    public decimal Window02XIncrementValue
    {
        get => window02XIncrementValue;
        set
        {
            window02XIncrementValue = value;
            NotifyPropertyChanged("Window02XIncrementValue");
        }
    }

    public decimal Window02YIncrementValue
    {
        get => window02YIncrementValue;
        set
        {
            window02YIncrementValue = value;
            NotifyPropertyChanged("Window02YIncrementValue");
        }
    }

    public decimal Window03XIncrementValue
    {
        get => window03XIncrementValue;
        set
        {
            window03XIncrementValue = value;
            NotifyPropertyChanged("Window03XIncrementValue");
        }
    }

    public decimal Window03YIncrementValue
    {
        get => window03YIncrementValue;
        set
        {
            window03YIncrementValue = value;
            NotifyPropertyChanged("Window03YIncrementValue");
        }
    }

    /// <summary>
    /// These property names match the keys UpdateFEAUs builds, such as FEAU_0{i}_EL with i = 1.
    /// </summary>
    public bool FEAU_01_EL
    {
        get => feau01El;
        set
        {
            feau01El = value;
            NotifyPropertyChanged("FEAU_01_EL");
        }
    }

    public bool FEAU_01_ER
    {
        get => feau01Er;
        set
        {
            feau01Er = value;
            NotifyPropertyChanged("FEAU_01_ER");
        }
    }

    public bool FEAU_01_EU
    {
        get => feau01Eu;
        set
        {
            feau01Eu = value;
            NotifyPropertyChanged("FEAU_01_EU");
        }
    }

    public bool FEAU_01_EO
    {
        get => feau01Eo;
        set
        {
            feau01Eo = value;
            NotifyPropertyChanged("FEAU_01_EO");
        }
    }

    public bool FEAU_01_AL
    {
        get => feau01Al;
        set
        {
            feau01Al = value;
            NotifyPropertyChanged("FEAU_01_AL");
        }
    }

    public bool FEAU_01_AR
    {
        get => feau01Ar;
        set
        {
            feau01Ar = value;
            NotifyPropertyChanged("FEAU_01_AR");
        }
    }

    public bool FEAU_01_AU
    {
        get => feau01Au;
        set
        {
            feau01Au = value;
            NotifyPropertyChanged("FEAU_01_AU");
        }
    }

    public bool FEAU_01_AO
    {
        get => feau01Ao;
        set
        {
            feau01Ao = value;
            NotifyPropertyChanged("FEAU_01_AO");
        }
    }

    /// <summary>
    /// The index 2 flags. UpdateFEAUs reaches them only after FTYP_01 has read non-null.
    /// </summary>
    public bool FEAU_02_EL
    {
        get => feau02El;
        set
        {
            feau02El = value;
            NotifyPropertyChanged("FEAU_02_EL");
        }
    }

    public bool FEAU_02_ER
    {
        get => feau02Er;
        set
        {
            feau02Er = value;
            NotifyPropertyChanged("FEAU_02_ER");
        }
    }

    public bool FEAU_02_EU
    {
        get => feau02Eu;
        set
        {
            feau02Eu = value;
            NotifyPropertyChanged("FEAU_02_EU");
        }
    }

    public bool FEAU_02_EO
    {
        get => feau02Eo;
        set
        {
            feau02Eo = value;
            NotifyPropertyChanged("FEAU_02_EO");
        }
    }

    public bool FEAU_02_AL
    {
        get => feau02Al;
        set
        {
            feau02Al = value;
            NotifyPropertyChanged("FEAU_02_AL");
        }
    }

    public bool FEAU_02_AR
    {
        get => feau02Ar;
        set
        {
            feau02Ar = value;
            NotifyPropertyChanged("FEAU_02_AR");
        }
    }

    public bool FEAU_02_AU
    {
        get => feau02Au;
        set
        {
            feau02Au = value;
            NotifyPropertyChanged("FEAU_02_AU");
        }
    }

    public bool FEAU_02_AO
    {
        get => feau02Ao;
        set
        {
            feau02Ao = value;
            NotifyPropertyChanged("FEAU_02_AO");
        }
    }

    /// <summary>
    /// The index 3 flags. UpdateFEAUs reaches them only when both FTYP_01 and FTYP_02 read
    /// non-null.
    /// </summary>
    public bool FEAU_03_EL
    {
        get => feau03El;
        set
        {
            feau03El = value;
            NotifyPropertyChanged("FEAU_03_EL");
        }
    }

    public bool FEAU_03_ER
    {
        get => feau03Er;
        set
        {
            feau03Er = value;
            NotifyPropertyChanged("FEAU_03_ER");
        }
    }

    public bool FEAU_03_EU
    {
        get => feau03Eu;
        set
        {
            feau03Eu = value;
            NotifyPropertyChanged("FEAU_03_EU");
        }
    }

    public bool FEAU_03_EO
    {
        get => feau03Eo;
        set
        {
            feau03Eo = value;
            NotifyPropertyChanged("FEAU_03_EO");
        }
    }

    /// <summary>
    /// The exit-left flag for index 3. UpdateFEAUs sets it for an exit of LINKS or EGAL and clears
    /// it for any other exit on an enabled index.
    /// </summary>
    public bool FEAU_03_AL
    {
        get => feau03Al;
        set
        {
            feau03Al = value;
            NotifyPropertyChanged("FEAU_03_AL");
        }
    }
}
