/*
 * Holds one fixed set of inspection data for an item tagged 2311: order details, measured values
 * per test point, and the equipment numbers used for each check. Every member is a public static,
 * non-readonly field with an initial value. All code in the process therefore reads one shared
 * copy, and any assignment changes it for every later reader. There are no methods, so callers
 * read the fields directly.
 */
namespace MeldaTra.PDB.Inspection
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and visible only inside its
    /// own assembly. It has no static constructor, so the values come solely from the field
    /// initializers.
    /// </summary>
    class DigicontrolUnit
    {
        // Prüfauftragsinformation
        public static string Artikelnummer2311 = "2311-V0003";
        public static string Seriennummer2311 = "665006";
        public static string Softwareversion2311 = "V202203";
        public static string Kalibriernummer2311 = "001";
        public static string Seriennummerkennzeichen2311 = "seldetec";
        public static string Fertigungsauftrag2311 = "FA078562";
        public static string Buchungsname2311 = "DV";
        public static string Fertigungsgruppe2311 = "FMG";
        /// <summary>
        /// Starts as false. Nothing here sets it, so it stays false unless other code assigns it.
        /// </summary>
        public static bool Fehlerhaft2311 = false;

        // Prüfpunktinformation
        public static double Messwert_PT100_10Grad = 9.998;
        public static double Messwert_PT100_60Grad = 60.021;
        public static double Messwert_U_0_V = 0.0;
        public static double Messwert_U_5_V = 50.0;
        public static double Messwert_U_10_V = 100.001;
        public static double Messwert_Widerstand_20_mOhm = 10.02;
        /// <summary>
        /// The small and large variants are separate fields even where their values match, so each
        /// must be updated on its own.
        /// </summary>
        public static double Messwert_Widerstand_200_mOhm_klein = 100.03;
        public static double Messwert_Widerstand_200_mOhm_gross = 100.03;
        public static double Messwert_Widerstand_2_Ohm_klein = 0.9999;
        public static double Messwert_Widerstand_2_Ohm_gross = 1.0;
        public static double Messwert_Widerstand_20_Ohm_klein = 10.001;
        public static double Messwert_Widerstand_20_Ohm_gross = 10.001;
        public static double Messwert_Widerstand_200_Ohm_klein = 100;
        public static double Messwert_Widerstand_200_Ohm_gross = 100;
        public static double Messwert_Widerstand_2_kOhm_klein = 1.0001;
        public static double Messwert_Widerstand_2_kOhm_gross = 1.0001;
        /// <summary>
        /// The two highest ranges have a single value each, with no small or large variant.
        /// </summary>
        public static double Messwert_Widerstand_20_kOhm = 9.999;
        public static double Messwert_Widerstand_200_kOhm = 99.98;

        // Prüfmittelinformation
        public static string Pruefmittelnummer_PT100_Simulator = "745-b4503-05";
        public static string Pruefmittelnummer_Digitalmultimeter = "773-K6500-01";
        /// <summary>
        /// Each of the eight resistance ranges has one adjustment entry here and one check entry
        /// below, listed in the same range order.
        /// </summary>
        public static string Pruefmittelnummer_Justage_Widerstand_20_mOhm = "712-16200-07";
        public static string Pruefmittelnummer_Justage_Widerstand_200_mOhm = "712-17200-13";
        public static string Pruefmittelnummer_Justage_Widerstand_2_Ohm = "712-18200-07";
        public static string Pruefmittelnummer_Justage_Widerstand_20_Ohm = "712-19200-09";
        public static string Pruefmittelnummer_Justage_Widerstand_200_Ohm = "712-20200-13";
        public static string Pruefmittelnummer_Justage_Widerstand_2_kOhm = "712-21200-10";
        public static string Pruefmittelnummer_Justage_Widerstand_20_kOhm = "712-22200-09";
        public static string Pruefmittelnummer_Justage_Widerstand_200_kOhm = "712-23200-03";
        public static string Pruefmittelnummer_Pruefung_Widerstand_20_mOhm = "712-16100-19";
        public static string Pruefmittelnummer_Pruefung_Widerstand_200_mOhm = "712-17100-23";
        public static string Pruefmittelnummer_Pruefung_Widerstand_2_Ohm = "712-18100-28";
        public static string Pruefmittelnummer_Pruefung_Widerstand_20_Ohm = "712-19100-23";
        public static string Pruefmittelnummer_Pruefung_Widerstand_200_Ohm = "712-20100-35";
        public static string Pruefmittelnummer_Pruefung_Widerstand_2_kOhm = "712-21100-22";
        public static string Pruefmittelnummer_Pruefung_Widerstand_20_kOhm = "712-22100-22";
        public static string Pruefmittelnummer_Pruefung_Widerstand_200_kOhm = "712-23100-36";
    }
}
