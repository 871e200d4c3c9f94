/*
 * Presents a stored DC9306 measurement record through the shared measurement-parameter contract,
 * computing most values from stored fields on each read instead of keeping copies. Eighty
 * read-only properties, eight sides for each of ten windows, all lead to GetWindowEntryExit, which
 * reads that window's type and its P7 and P8 codes on every get. The result text decides both the
 * icon and the image. UpdateDateTime turns the stored ProtTime into Info_Date, and
 * UdapteAllFileData fills the unit texts and documentation fields. Nothing in this class calls
 * those two methods, so Info_Date, the units and the documentation fields reflect the stored
 * values only after they have run.
 */
using System;
using System.Drawing;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9306.Meas;

public partial class DC9306MeasParameter : CBCPMeasParameterBase
{
    public int YChanel = 1;

    /// <summary>
    /// Backed by the inherited Flag001 slot, so this property and that flag always hold the same
    /// value.
    /// </summary>
    public override bool MeasloggerData
    {
        get { return Flag001; }
        set { Flag001 = value; }
    }

    public DC9306MeasParameter()
            : base()
    {
        // UdapteAllFileData later copies this ident into DeviceTyp.
        base.Info_Ident = "9306";
    }

    /// <summary>
    /// Each WindowSettingNN_XX property is read-only and recomputed on every get, with no caching.
    /// NN is the window number, and the suffix picks the WindowSide passed to GetWindowEntryExit,
    /// so changing a stored setting changes the next read at once.
    /// </summary>
    public virtual bool WindowSetting01_EL
    {
        get { return GetWindowEntryExit(1, WindowSide.EL); }
    }

    public virtual bool WindowSetting01_ER
    {
        get { return GetWindowEntryExit(1, WindowSide.ER); }
    }

    public virtual bool WindowSetting01_EU
    {
        get { return GetWindowEntryExit(1, WindowSide.EU); }
    }

    public virtual bool WindowSetting01_EO
    {
        get { return GetWindowEntryExit(1, WindowSide.EO); }
    }

    public virtual bool WindowSetting01_AL
    {
        get { return GetWindowEntryExit(1, WindowSide.AL); }
    }

    public virtual bool WindowSetting01_AR
    {
        get { return GetWindowEntryExit(1, WindowSide.AR); }
    }

    public virtual bool WindowSetting01_AU
    {
        get { return GetWindowEntryExit(1, WindowSide.AU); }
    }

    public virtual bool WindowSetting01_AO
    {
        get { return GetWindowEntryExit(1, WindowSide.AO); }
    }

    public virtual bool WindowSetting02_EL
    {
        get { return GetWindowEntryExit(2, WindowSide.EL); }
    }

    public virtual bool WindowSetting02_ER
    {
        get { return GetWindowEntryExit(2, WindowSide.ER); }
    }

    public virtual bool WindowSetting02_EU
    {
        get { return GetWindowEntryExit(2, WindowSide.EU); }
    }

    public virtual bool WindowSetting02_EO
    {
        get { return GetWindowEntryExit(2, WindowSide.EO); }
    }

    public virtual bool WindowSetting02_AL
    {
        get { return GetWindowEntryExit(2, WindowSide.AL); }
    }

    public virtual bool WindowSetting02_AR
    {
        get { return GetWindowEntryExit(2, WindowSide.AR); }
    }

    public virtual bool WindowSetting02_AU
    {
        get { return GetWindowEntryExit(2, WindowSide.AU); }
    }

    public virtual bool WindowSetting02_AO
    {
        get { return GetWindowEntryExit(2, WindowSide.AO); }
    }

    public virtual bool WindowSetting03_EL
    {
        get { return GetWindowEntryExit(3, WindowSide.EL); }
    }

    public virtual bool WindowSetting03_ER
    {
        get { return GetWindowEntryExit(3, WindowSide.ER); }
    }

    public virtual bool WindowSetting03_EU
    {
        get { return GetWindowEntryExit(3, WindowSide.EU); }
    }

    public virtual bool WindowSetting03_EO
    {
        get { return GetWindowEntryExit(3, WindowSide.EO); }
    }

    public virtual bool WindowSetting03_AL
    {
        get { return GetWindowEntryExit(3, WindowSide.AL); }
    }

    public virtual bool WindowSetting03_AR
    {
        get { return GetWindowEntryExit(3, WindowSide.AR); }
    }

    public virtual bool WindowSetting03_AU
    {
        get { return GetWindowEntryExit(3, WindowSide.AU); }
    }

    public virtual bool WindowSetting03_AO
    {
        get { return GetWindowEntryExit(3, WindowSide.AO); }
    }

    public virtual bool WindowSetting04_EL
    {
        get { return GetWindowEntryExit(4, WindowSide.EL); }
    }

    public virtual bool WindowSetting04_ER
    {
        get { return GetWindowEntryExit(4, WindowSide.ER); }
    }

    public virtual bool WindowSetting04_EU
    {
        get { return GetWindowEntryExit(4, WindowSide.EU); }
    }

    public virtual bool WindowSetting04_EO
    {
        get { return GetWindowEntryExit(4, WindowSide.EO); }
    }

    public virtual bool WindowSetting04_AL
    {
        get { return GetWindowEntryExit(4, WindowSide.AL); }
    }

    public virtual bool WindowSetting04_AR
    {
        get { return GetWindowEntryExit(4, WindowSide.AR); }
    }

    public virtual bool WindowSetting04_AU
    {
        get { return GetWindowEntryExit(4, WindowSide.AU); }
    }

    public virtual bool WindowSetting04_AO
    {
        get { return GetWindowEntryExit(4, WindowSide.AO); }
    }

    public virtual bool WindowSetting05_EL
    {
        get { return GetWindowEntryExit(5, WindowSide.EL); }
    }

    public virtual bool WindowSetting05_ER
    {
        get { return GetWindowEntryExit(5, WindowSide.ER); }
    }

    public virtual bool WindowSetting05_EU
    {
        get { return GetWindowEntryExit(5, WindowSide.EU); }
    }

    public virtual bool WindowSetting05_EO
    {
        get { return GetWindowEntryExit(5, WindowSide.EO); }
    }

    public virtual bool WindowSetting05_AL
    {
        get { return GetWindowEntryExit(5, WindowSide.AL); }
    }

    public virtual bool WindowSetting05_AR
    {
        get { return GetWindowEntryExit(5, WindowSide.AR); }
    }

    public virtual bool WindowSetting05_AU
    {
        get { return GetWindowEntryExit(5, WindowSide.AU); }
    }

    public virtual bool WindowSetting05_AO
    {
        get { return GetWindowEntryExit(5, WindowSide.AO); }
    }

    public virtual bool WindowSetting06_EL
    {
        get { return GetWindowEntryExit(6, WindowSide.EL); }
    }

    public virtual bool WindowSetting06_ER
    {
        get { return GetWindowEntryExit(6, WindowSide.ER); }
    }

    public virtual bool WindowSetting06_EU
    {
        get { return GetWindowEntryExit(6, WindowSide.EU); }
    }

    public virtual bool WindowSetting06_EO
    {
        get { return GetWindowEntryExit(6, WindowSide.EO); }
    }

    public virtual bool WindowSetting06_AL
    {
        get { return GetWindowEntryExit(6, WindowSide.AL); }
    }

    public virtual bool WindowSetting06_AR
    {
        get { return GetWindowEntryExit(6, WindowSide.AR); }
    }

    public virtual bool WindowSetting06_AU
    {
        get { return GetWindowEntryExit(6, WindowSide.AU); }
    }

    public virtual bool WindowSetting06_AO
    {
        get { return GetWindowEntryExit(6, WindowSide.AO); }
    }

    public virtual bool WindowSetting07_EL
    {
        get { return GetWindowEntryExit(7, WindowSide.EL); }
    }

    public virtual bool WindowSetting07_ER
    {
        get { return GetWindowEntryExit(7, WindowSide.ER); }
    }

    public virtual bool WindowSetting07_EU
    {
        get { return GetWindowEntryExit(7, WindowSide.EU); }
    }

    public virtual bool WindowSetting07_EO
    {
        get { return GetWindowEntryExit(7, WindowSide.EO); }
    }

    public virtual bool WindowSetting07_AL
    {
        get { return GetWindowEntryExit(7, WindowSide.AL); }
    }

    public virtual bool WindowSetting07_AR
    {
        get { return GetWindowEntryExit(7, WindowSide.AR); }
    }

    public virtual bool WindowSetting07_AU
    {
        get { return GetWindowEntryExit(7, WindowSide.AU); }
    }

    public virtual bool WindowSetting07_AO
    {
        get { return GetWindowEntryExit(7, WindowSide.AO); }
    }

    public virtual bool WindowSetting08_EL
    {
        get { return GetWindowEntryExit(8, WindowSide.EL); }
    }

    public virtual bool WindowSetting08_ER
    {
        get { return GetWindowEntryExit(8, WindowSide.ER); }
    }

    public virtual bool WindowSetting08_EU
    {
        get { return GetWindowEntryExit(8, WindowSide.EU); }
    }

    public virtual bool WindowSetting08_EO
    {
        get { return GetWindowEntryExit(8, WindowSide.EO); }
    }

    public virtual bool WindowSetting08_AL
    {
        get { return GetWindowEntryExit(8, WindowSide.AL); }
    }

    public virtual bool WindowSetting08_AR
    {
        get { return GetWindowEntryExit(8, WindowSide.AR); }
    }

    public virtual bool WindowSetting08_AU
    {
        get { return GetWindowEntryExit(8, WindowSide.AU); }
    }

    public virtual bool WindowSetting08_AO
    {
        get { return GetWindowEntryExit(8, WindowSide.AO); }
    }

    public virtual bool WindowSetting09_EL
    {
        get { return GetWindowEntryExit(9, WindowSide.EL); }
    }

    public virtual bool WindowSetting09_ER
    {
        get { return GetWindowEntryExit(9, WindowSide.ER); }
    }

    public virtual bool WindowSetting09_EU
    {
        get { return GetWindowEntryExit(9, WindowSide.EU); }
    }

    public virtual bool WindowSetting09_EO
    {
        get { return GetWindowEntryExit(9, WindowSide.EO); }
    }

    public virtual bool WindowSetting09_AL
    {
        get { return GetWindowEntryExit(9, WindowSide.AL); }
    }

    public virtual bool WindowSetting09_AR
    {
        get { return GetWindowEntryExit(9, WindowSide.AR); }
    }

    public virtual bool WindowSetting09_AU
    {
        get { return GetWindowEntryExit(9, WindowSide.AU); }
    }

    public virtual bool WindowSetting09_AO
    {
        get { return GetWindowEntryExit(9, WindowSide.AO); }
    }

    /// <summary>
    /// Window 10 passes WINDOW_COUNT instead of a literal, so these eight properties read whichever
    /// window number that constant holds.
    /// </summary>
    public virtual bool WindowSetting10_EL
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.EL); }
    }

    public virtual bool WindowSetting10_ER
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.ER); }
    }

    public virtual bool WindowSetting10_EU
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.EU); }
    }

    public virtual bool WindowSetting10_EO
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.EO); }
    }

    public virtual bool WindowSetting10_AL
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.AL); }
    }

    public virtual bool WindowSetting10_AR
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.AR); }
    }

    public virtual bool WindowSetting10_AU
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.AU); }
    }

    public virtual bool WindowSetting10_AO
    {
        get { return GetWindowEntryExit(WINDOW_COUNT, WindowSide.AO); }
    }

    /// <summary>
    /// Sides of an evaluation window: E = entry, A = exit; L = left, R = right, U = bottom, O = top.
    /// </summary>
    private enum WindowSide
    {
        EL,
        ER,
        EU,
        EO,
        AL,
        AR,
        AU,
        AO
    }

    /// <summary>
    /// Decides whether one side of a window is marked. The window type is checked first, and for
    /// some types it settles the answer without reading the side codes. Otherwise the P7 code
    /// (entry sides) or the P8 code (exit sides) decides.
    /// </summary>
    private bool GetWindowEntryExit(int window, WindowSide side)
    {
        // The window number is padded to two digits, so window 3 reads the key
        // "WindowSetting03_Type".
        int type = GetValue<int>($"WindowSetting{window:00}_Type");
        // These types mark no side at all, and P7 and P8 are never read for them.
        if ((type == 0) || (type == 2) || (type == 3) || (type == 6) || (type == 7))
            return false;
        // Type 4 uses a fixed pattern: entry-left and exit-right are true and the other six sides
        // are false, whatever P7 and P8 hold.
        if (type == 4)
        {
            return ((side == WindowSide.EL)) || ((side == WindowSide.AR));
        }
        else
        {
            // Type 5 has no exit sides, but its entry sides still fall through to the P7 check
            // below. Every other type, including values not listed anywhere here, goes straight to
            // the P7/P8 check.
            if (type == 5)
            {
                if ((side == WindowSide.AL) || (side == WindowSide.AR) || (side == WindowSide.AU) ||
                    (side == WindowSide.AO))
                    return false;
            }
        }

        int r1 = GetValue<int>($"WindowSetting{window:00}_P7");
        int p2 = GetValue<int>($"WindowSetting{window:00}_P8");
        // Codes 0 to 3 select a single side, and 4 selects all four sides of that group; any other
        // code marks none. The code order is 2 for top (O) and 3 for bottom (U), which differs
        // from the enum order. Example: type 1, P7 = 4, P8 = 1 gives all four entry sides true, AR
        // true, and AL, AO and AU false.
        switch (side)
        {
            case WindowSide.EL: return ((r1 == 0) || (r1 == 4));
            case WindowSide.ER: return ((r1 == 1) || (r1 == 4));
            case WindowSide.EO: return ((r1 == 2) || (r1 == 4));
            case WindowSide.EU: return ((r1 == 3) || (r1 == 4));
            case WindowSide.AL: return ((p2 == 0) || (p2 == 4));
            case WindowSide.AR: return ((p2 == 1) || (p2 == 4));
            case WindowSide.AO: return ((p2 == 2) || (p2 == 4));
            case WindowSide.AU: return ((p2 == 3) || (p2 == 4));
        }

        // Reached only when side is not one of the eight named members, because every named side
        // returns inside the switch.
        return true;
    }

    public void UpdateDateTime()
    {
        // The multiplier below is 10,000,000 ticks of 100 ns each, so ProtTime counts whole
        // seconds from this base. Example: ProtTime 86400 gives midnight on the day after the base
        // date. The result has DateTimeKind.Unspecified.
        var baseTime = new DateTime(1980, 1, 1);

        long baseTmp = baseTime.Ticks;

        Info_Date = new DateTime(baseTmp + (ProtTime * 10000000));
    }

    public override System.Drawing.Icon Icon
    {
        get
        {
            // Shows green only when MeasResult equals the UI_IO text, and MeasResult returns that
            // text only when Result is 0. Any other Result shows red.
            return MeasResult.Equals(DC9306.Properties.Resources.UI_IO)
                ? DC9306.Properties.Resources.SmileyGreen16
                : DC9306.Properties.Resources.SmileyRed16;
        }
    }

    public override Image Image
    {
        get
        {
            // Uses the same rule as Icon, but ToBitmap creates a new Bitmap on every get, and the
            // caller receives that new object.
            return MeasResult.Equals(DC9306.Properties.Resources.UI_IO)
                ? DC9306.Properties.Resources.SmileyGreen16.ToBitmap()
                : DC9306.Properties.Resources.SmileyRed16.ToBitmap();
        }
    }

    public override string MeasProgName
    {
        // Always empty; this record gives only a program number, through MeasProgNo.
        get { return ""; }
    }

    public override string MeasProgNo
    {
        get { return ProgramNo.ToString(); }
    }

    public override long PieceCounter
    {
        // This is the same Index that UdapteAllFileData writes as text into DocuIndex.
        get { return Index; }
    }

    public override int MeasValues
    {
        get { return CurveParameterCount; }
    }

    public override string MeasResult
    {
        // Result 0 is the only value that maps to UI_IO; every other code, negative ones included,
        // maps to UI_NIO.
        get { return Result == 0 ? DC9306.Properties.Resources.UI_IO : DC9306.Properties.Resources.UI_NIO; }
    }

    public override string DeviceSerialNo
    {
        get { return DeviceSerial; }
    }

    public override string DeviceStationName
    {
        get { return DeviceCaption; }
    }

    public bool UdapteAllFileData()
    {
        // Each unit prefers the chart unit, then the basic unit, then a fixed placeholder, and
        // null and empty strings both count as missing. Example: ChartUnitX empty and BasicUnitX
        // "mm" gives EinheitX "mm".
        if (!string.IsNullOrEmpty(ChartUnitX))
            EinheitX = ChartUnitX;
        else if (!string.IsNullOrEmpty(BasicUnitX))
            EinheitX = BasicUnitX;
        else
            EinheitX = "Undefined X";

        if (!string.IsNullOrEmpty(ChartUnitY))
            EinheitY = ChartUnitY;
        else if (!string.IsNullOrEmpty(BasicUnitY))
            EinheitY = BasicUnitY;
        else
            EinheitY = "Undefined Y";

        // Each of these values is written back through the base-class accessor under the same
        // name.
        base.Info_Description = Info_Description;
        base.DocuComponent = DocuComponent;
        base.DocuBatch = DocuBatch;
        // Copies the ident set in the constructor, "9306" unless it was changed later.
        DeviceTyp = Info_Ident;
        DocuIndex = Index.ToString();
        DocuRemark = Info_Description;
        // Creator and editor both take their value from Info_Editor.
        base.Info_Creator = Info_Editor;
        base.Info_Editor = Info_Editor;
        base.Info_Version_SW = Info_Version_SW;
        // Set to the same fixed value on every call, whatever the stored data holds.
        ChanelLimitation = EBCPMeasChanelLimitation.OneChanelOneFile;
        // Always returns true, because no branch in this method reports a failure.
        return true;
    }

    /// <summary>
    /// Backed by the inherited Text001 slot, so the unit chosen in UdapteAllFileData is stored
    /// there.
    /// </summary>
    public string EinheitX
    {
        get { return Text001; }
        set { Text001 = value; }
    }

    /// <summary>
    /// Backed by the inherited Text002 slot, the Y counterpart of EinheitX.
    /// </summary>
    public string EinheitY
    {
        get { return Text002; }
        set { Text002 = value; }
    }
}
