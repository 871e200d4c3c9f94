/*
 * Declares the values a 9311 program or measurement offers for working out unit texts. The
 * read-only members are unit indexes, channel codes and evaluation type codes. The settable
 * strings are the unit texts of each switch point, envelope, threshold, trapezoid window and
 * measuring mode value. Each read-only type code is paired with the unit properties it decides.
 */
using GALSAZA.Device.DC9311.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    /// <summary>
    /// Unit model of a 9311 program or measurement: the values DC9311UnitsUpdater reads (unit
    /// table, channel settings, switch points, evaluation types) and the unit texts it sets.
    /// </summary>
    public interface IDC9311UnitModel
    {
        /// <summary>
        /// The only settable member among the inputs; all other settable members hold the resulting
        /// unit texts.
        /// </summary>
        string[] DeviceUnits { get; set; }

        string BEIN_0 { get; }
        string BEIN_1 { get; }
        string BEIN_2 { get; }

        int EINH_X { get; }
        int EINH_Y { get; }
        int[] KANA { get; }

        string EinheitX { get; set; }
        string EinheitY { get; set; }
        string KalUnitX { get; set; }
        string KalUnitY { get; set; }

        /// <summary>
        /// SCHA_1 to SCHA_6 pair by number with SCHA_1Unit to SCHA_6Unit.
        /// </summary>
        DC9311SwichtPoints SCHA_1 { get; }
        DC9311SwichtPoints SCHA_2 { get; }
        DC9311SwichtPoints SCHA_3 { get; }
        DC9311SwichtPoints SCHA_4 { get; }
        DC9311SwichtPoints SCHA_5 { get; }
        DC9311SwichtPoints SCHA_6 { get; }

        string SCHA_1Unit { get; set; }
        string SCHA_2Unit { get; set; }
        string SCHA_3Unit { get; set; }
        string SCHA_4Unit { get; set; }
        string SCHA_5Unit { get; set; }
        string SCHA_6Unit { get; set; }

        int HKES_1 { get; }
        string Envelope1_HKDEUnit { get; set; }
        string Envelope1_HKGRUnit { get; set; }

        int STYP_1 { get; }
        int STYP_2 { get; }
        string Threshold1_UnitA { get; set; }
        string Threshold1_UnitB { get; set; }
        string Threshold2_UnitA { get; set; }
        string Threshold2_UnitB { get; set; }

        int TTYP_1 { get; }
        int TTYP_2 { get; }
        string TrapezWindow1_AUnit { get; set; }
        string TrapezWindow1_BUnit { get; set; }
        string TrapezWindow2_AUnit { get; set; }
        string TrapezWindow2_BUnit { get; set; }

        int STOM { get; }
        string STOM_Unit { get; set; }
        int STAM { get; }
        string STAM_Unit { get; set; }
        int BZUG { get; }
        string BZUG_YUnit { get; set; }
    }
}
