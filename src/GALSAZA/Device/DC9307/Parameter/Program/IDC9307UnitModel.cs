/*
 * Declares the settable state of a DC9307 program's units, sensors, channels and switch points as
 * one model of integer codes, DC9307SwichtPoints objects and unit label strings. Many groups come
 * in triples for the X, Y1 and Y2 axes. As an interface it fixes only get/set pairs, so it sets no
 * call order and holds no logic. Range checks, or links between an axis code and its label string,
 * belong to implementers. Numbered groups are separate members rather than arrays, so adding one
 * more entry means adding a member here and in every implementing class.
 */
#region Using Directives

using System;

using MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters;
using MeldaTra.Helpers;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using MeldaTra.UI.Forms;

#endregion Using Directives

namespace GALSAZA.Device.DC9307.Parameter.Program
{
    public interface IDC9307UnitModel
    {
        /// <summary>
        /// Each axis gets its own integer. The same X, Y1, Y2 triple layout repeats for the
        /// sensor-type, SSEN and EINH groups below.
        /// </summary>
        Int32 EPAR_X_MeasLenUnit { get; set; }
        Int32 EPAR_Y1_MeasLenUnit { get; set; }
        Int32 EPAR_Y2_MeasLenUnit { get; set; }

        Int32 EPAR_X_SensorType { get; set; }
        Int32 EPAR_Y1_SensorType { get; set; }
        Int32 EPAR_Y2_SensorType { get; set; }

        Int32 SSEN_X { get; set; }
        Int32 SSEN_Y1 { get; set; }
        Int32 SSEN_Y2 { get; set; }

        /// <summary>
        /// The four switch points are separate DC9307SwichtPoints properties. Each has a matching
        /// unit string, SCHA_1Unit to SCHA_4Unit, further down.
        /// </summary>
        DC9307SwichtPoints SCHA_1 { get; set; }
        DC9307SwichtPoints SCHA_2 { get; set; }
        DC9307SwichtPoints SCHA_3 { get; set; }
        DC9307SwichtPoints SCHA_4 { get; set; }

        Int32 BZUG { get; set; }

        /// <summary>
        /// The ten channel numbers are distinct members, so code that picks one by index must map
        /// each index to its own property by hand.
        /// </summary>
        Int32 ChannelNumber01 { get; set; }
        Int32 ChannelNumber02 { get; set; }
        Int32 ChannelNumber03 { get; set; }
        Int32 ChannelNumber04 { get; set; }
        Int32 ChannelNumber05 { get; set; }
        Int32 ChannelNumber06 { get; set; }
        Int32 ChannelNumber07 { get; set; }
        Int32 ChannelNumber08 { get; set; }
        Int32 ChannelNumber09 { get; set; }
        Int32 ChannelNumber10 { get; set; }
        Int32 DKAN_1 { get; set; }
        Int32 DKAN_2 { get; set; }

        Int32 STOM { get; set; }
        Int32 STAM { get; set; }

        string BEIN_0 { get; set; }
        string BEIN_1 { get; set; }
        string BEIN_2 { get; set; }

        Int32 EINH_X { get; set; }
        Int32 EINH_Y1 { get; set; }
        Int32 EINH_Y2 { get; set; }

        /// <summary>
        /// KANA is the only integer array here. The interface fixes neither its length nor that it
        /// is non-null, so readers should check both.
        /// </summary>
        Int32[] KANA { get; set; }
        Int32 HKES_1 { get; set; }
        Int32 HKKN_1 { get; set; }
        Int32 HKES_2 { get; set; }
        Int32 HKKN_2 { get; set; }

        Int32 ScanType1 { get; set; }
        Int32 ScanType2 { get; set; }
        Int32 ScanType3 { get; set; }
        Int32 ScanType4 { get; set; }
        Int32 YChannel1 { get; set; }
        Int32 YChannel2 { get; set; }
        Int32 YChannel3 { get; set; }
        Int32 YChannel4 { get; set; }
        Int32 TXKN_1 { get; set; }
        Int32 TXKN_2 { get; set; }
        Int32 TYKN_1 { get; set; }
        Int32 TYKN_2 { get; set; }

        /// <summary>
        /// No length or content is fixed for DeviceUnits, and nothing here relates its entries to
        /// the per-axis unit properties.
        /// </summary>
        string[] DeviceUnits { get; set; }
        /// <summary>
        /// Y2Active is a plain flag. The interface does not make any Y2 member depend on it, so
        /// that link is left to implementers.
        /// </summary>
        bool Y2Active { get; set; }

        //neue dynamische Werte
        string EinheitX { get; set; }
        string EinheitY1 { get; set; }
        string EinheitY2 { get; set; }

        /// <summary>
        /// These calibration unit strings follow the same X, Y1, Y2 triple as the EinheitX to
        /// EinheitY2 strings just above.
        /// </summary>
        string KalUnitX { get; set; }
        string KalUnitY1 { get; set; }
        string KalUnitY2 { get; set; }
        // Schaltpunkt Einheiten
        string SCHA_1Unit { get; set; }
        string SCHA_2Unit { get; set; }
        string SCHA_3Unit { get; set; }
        string SCHA_4Unit { get; set; }
        string RotarySwitch1_YUnit { get; set; }
        string RotarySwitch2_YUnit { get; set; }
        string Envelope1_YUnit { get; set; }
        string Envelope2_YUnit { get; set; }
        string Envelope1_HKGRUnit { get; set; }
        string Envelope2_HKGRUnit { get; set; }
        string Envelope1_HKDEUnit { get; set; }
        string Envelope2_HKDEUnit { get; set; }
        string TrapezWindowX1_YUnit { get; set; }
        string TrapezWindowX2_YUnit { get; set; }
        string TrapezWindowY1_YUnit { get; set; }
        string TrapezWindowY2_YUnit { get; set; }
        string Threshold1_YUnit { get; set; }
        string Threshold2_YUnit { get; set; }
        string Threshold3_YUnit { get; set; }
        string Threshold4_YUnit { get; set; }
        string Threshold1_UnitA { get; set; }
        string Threshold1_UnitB { get; set; }
        string Threshold1_UnitBend { get; set; }
        string Threshold2_UnitBend { get; set; }
        string Threshold3_UnitBend { get; set; }
        string Threshold4_UnitBend { get; set; }
        string Threshold2_UnitA { get; set; }
        string Threshold2_UnitB { get; set; }
        string Threshold3_UnitA { get; set; }
        string Threshold3_UnitB { get; set; }
        string Threshold4_UnitA { get; set; }
        string Threshold4_UnitB { get; set; }

        //Schaltpunkt Fenster Einheiten

        string Window01_YUnit { get; set; }
        /// <summary>
        /// Window01 to Window10 each have a Y unit here and an FDSKY unit below, paired by the same
        /// two-digit number.
        /// </summary>
        string Window02_YUnit { get; set; }
        string Window03_YUnit { get; set; }
        string Window04_YUnit { get; set; }
        string Window05_YUnit { get; set; }
        string Window06_YUnit { get; set; }
        string Window07_YUnit { get; set; }
        string Window08_YUnit { get; set; }
        string Window09_YUnit { get; set; }
        string Window10_YUnit { get; set; }

        string Window01_FDSKYUnit { get; set; }
        string Window02_FDSKYUnit { get; set; }
        string Window03_FDSKYUnit { get; set; }
        string Window04_FDSKYUnit { get; set; }
        string Window05_FDSKYUnit { get; set; }
        string Window06_FDSKYUnit { get; set; }
        string Window07_FDSKYUnit { get; set; }
        string Window08_FDSKYUnit { get; set; }
        string Window09_FDSKYUnit { get; set; }
        string Window10_FDSKYUnit { get; set; }

        string BZUG_YUnit { get; set; }
        string STAM_Unit { get; set; }
        string STOM_Unit { get; set; }
        string AUFB_Unit { get; set; }
        /// <summary>
        /// One visibility flag per axis. Like the other booleans here, it has no default or
        /// dependency set by the interface.
        /// </summary>
        bool INAB_X_Visible { get; set; }
        bool INAB_Y1_Visible { get; set; }
        bool INAB_Y2_Visible { get; set; }
    }
}
