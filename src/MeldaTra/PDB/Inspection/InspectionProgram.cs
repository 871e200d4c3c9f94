/*
 * Runs one inspection for the unit described by DigicontrolUnit, using an IProductionService web
 * service for every read and write. Test calls the steps in a fixed order because each step fills
 * static state that the next one reads. PruefmittelDatenLaden sets the reference values.
 * PruefvarianteHolen sets PruefvariantePDB. SollpruefpunkteHolen fills the CGrenzwerte limits.
 * PruefpunkteUebertragen grades each measured value into Pruefpunkte.
 * ProzessschrittePruefdatenSpeichern then writes status, instruments, points and sub-protocols.
 * Each step returns a bool and turns exceptions into false. Gesamtfehlerstatus records whether any
 * point or save step failed.
 */
using MeldaTra.PDB.Models;
using MeldaTra.PDB.Properties;
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace MeldaTra.PDB.Inspection

{
    /// <summary>
    /// All run state lives in static fields shared by every method. Values left by one run stay
    /// until a fill method clears or overwrites them. Only Test resets the error flags and the
    /// message.
    /// </summary>
    public class InspectionProgram
    {
        public int MyProperty { get; set; }

        #region Variablen

        /// <summary>
        /// PruefpunktBewerten sets this to true when a point lies outside its limits, and
        /// ProzessschrittePruefdatenSpeichern sets it when a save step fails. Only the start of
        /// Test clears it. FehlerstatusSpeichern sends its value at save time to the service.
        /// </summary>
        public static bool Gesamtfehlerstatus = false;
        /// <summary>
        /// Every ProzessfehlerSpeichern call sets this, including calls with success texts. It
        /// therefore shows that a message was recorded, not that an error occurred.
        /// </summary>
        public static bool Prozessfehlerstatus = false;
        /// <summary>
        /// Holds only the most recent text passed to ProzessfehlerSpeichern, because each call
        /// overwrites the one before.
        /// </summary>
        public static string Fehlermeldung = "";

        /// <summary>
        /// Instrument records in load order. PruefmittelDatenLaden fills the list and
        /// MessdatenSpeichern writes it. A record's list position becomes its Reihenfolge when
        /// written.
        /// </summary>
        public static List<PruefmittelDaten> Pruefmittel = new List<PruefmittelDaten>();
        /// <summary>
        /// Graded test point records in evaluation order. GrenzwerteZuPruefpunktdatenWandeln
        /// appends them during PruefpunkteUebertragen, and MessdatenSpeichern writes them in the
        /// same order.
        /// </summary>
        public static List<PruefpunktDaten> Pruefpunkte = new List<PruefpunktDaten>();

        /// <summary>
        /// Read from the settings once, when the class is first used. Every service call builds a
        /// new ChannelFactory against this address and the shared default BasicHttpBinding.
        /// </summary>
        private static readonly EndpointAddress EndpointProduktion = new EndpointAddress(Properties.Settings.Default.EndpointProduktion);
        private static readonly BasicHttpBinding myBinding = new BasicHttpBinding();

        /// <summary>
        /// The service returns this value in place of a variant number or Infosatznummer when it
        /// cannot supply one. PruefvarianteHolen and SeriennummerstatusSpeichern compare replies
        /// against it.
        /// </summary>
        private static readonly string Fehlerstring = "Fehler";

        /// <summary>
        /// Set by PruefvarianteHolen. It is used by the limit queries, by every written record and
        /// by PruefvarianteKennzeichnen, so the variant must be loaded before limits are fetched or
        /// data is written.
        /// </summary>
        private static string PruefvariantePDB = "";
        /// <summary>
        /// Both protocol numbers come from the same variant lookup. ProtokollnummerPDB also goes
        /// into every sub-protocol record.
        /// </summary>
        private static string ProtokollnummerPDB = "";
        private static string ProtokollnummerRueckfuehrbarkeitPDB = "";

        /// <summary>
        /// Coefficients of the resistance polynomial R = PTTyp·(1 + Alpha·t + Bravo·t² + Charlie·(t
        /// − 100)·t³) used by WiderstandsformelPT. TemperaturBerechnen and TemperaturformelPT
        /// invert only the quadratic part, so Charlie plays no role there.
        /// </summary>
        private static double Alpha = 0.00390830d;
        private static double Bravo = -0.57750000e-6;
        private static double Charlie = -4.1829999999999994e-12;

        /// <summary>
        /// PruefmittelDatenLaden computes these with TemperaturBerechnen from the simulator
        /// resistance at instrument indices 17 and 18. They stay 0 until that method runs.
        /// </summary>
        public static double Referenz_PT100_10Grad = 0;
        public static double Referenz_PT100_60Grad = 0;

        /// <summary>
        /// Fixed comparison values for the three voltage points. PruefpunkteUebertragen passes them
        /// as Vergleichswert, so the measured values are graded against 0, 50 and 100.
        /// </summary>
        public static double Istwert_U_0_V = 0;
        public static double Istwert_U_5_V = 50;
        public static double Istwert_U_10_V = 100;

        /// <summary>
        /// Filled from instrument indices 8 to 15 in PruefmittelDatenLaden. The klein and gross
        /// points of one range are graded against the same value.
        /// </summary>
        public static double Referenz_Widerstand_20_mOhm = 0;
        public static double Referenz_Widerstand_200_mOhm = 0;
        public static double Referenz_Widerstand_2_Ohm = 0;
        public static double Referenz_Widerstand_20_Ohm = 0;
        public static double Referenz_Widerstand_200_Ohm = 0;
        public static double Referenz_Widerstand_2_kOhm = 0;
        public static double Referenz_Widerstand_20_kOhm = 0;
        public static double Referenz_Widerstand_200_kOhm = 0;

        /// <summary>
        /// Limit records for the read-only points. SollpruefpunkteHolen fills them, but
        /// PruefpunktBewerten does not grade them, and PruefpunktSchreiben puts the unit's text
        /// values into Wert1.
        /// </summary>
        public static CGrenzwerte SW_Version = new CGrenzwerte();
        public static CGrenzwerte Kal_Nr = new CGrenzwerte();

        /// <summary>
        /// Limit and result records for the temperature and voltage points. Each Protokollverweis
        /// contains "°C", so PruefpunktBewerten forces their Dimension to "°C".
        /// </summary>
        public static CGrenzwerte TK_Pruefung_PT100_10Grad = new CGrenzwerte();
        public static CGrenzwerte TK_Pruefung_PT100_60Grad = new CGrenzwerte();
        public static CGrenzwerte TK_Pruefung_U_Null_Grad = new CGrenzwerte();
        public static CGrenzwerte TK_Pruefung_U_50Grad = new CGrenzwerte();
        public static CGrenzwerte TK_Pruefung_U_100Grad = new CGrenzwerte();

        /// <summary>
        /// SollpruefpunktZuordnen fills each record. PruefpunktBewerten then grades it in place,
        /// writing Istwert, Sollwert and Fehlerhaft into the same object.
        /// </summary>
        public static CGrenzwerte Widerstand_20_mOhm = new CGrenzwerte();
        public static CGrenzwerte Widerstand_200_mOhm_klein = new CGrenzwerte();
        public static CGrenzwerte Widerstand_200_mOhm_gross = new CGrenzwerte();
        public static CGrenzwerte Widerstand_2_Ohm_klein = new CGrenzwerte();
        public static CGrenzwerte Widerstand_2_Ohm_gross = new CGrenzwerte();
        public static CGrenzwerte Widerstand_20_Ohm_klein = new CGrenzwerte();
        public static CGrenzwerte Widerstand_20_Ohm_gross = new CGrenzwerte();
        public static CGrenzwerte Widerstand_200_Ohm_klein = new CGrenzwerte();
        public static CGrenzwerte Widerstand_200_Ohm_gross = new CGrenzwerte();
        public static CGrenzwerte Widerstand_2_kOhm_klein = new CGrenzwerte();
        public static CGrenzwerte Widerstand_2_kOhm_gross = new CGrenzwerte();
        public static CGrenzwerte Widerstand_20_kOhm = new CGrenzwerte();
        public static CGrenzwerte Widerstand_200_kOhm = new CGrenzwerte();




        #endregion


        #region Methoden

        /// <summary>
        /// Runs one complete inspection. The flags and the message are reset first because they are
        /// static and would otherwise carry the previous result. Each step needs state the one
        /// before it fills, so a failure returns at once with a process message. Nothing is written
        /// to the service until all points are graded.
        /// </summary>
        private static void Test(string[] args)
        {


            Gesamtfehlerstatus = false;
            Prozessfehlerstatus = false;
            Fehlermeldung = "";



            //Prüfmitteldaten laden

            if (!PruefmittelDatenLaden())
            {
                // Two messages in a row leave only the second one in Fehlermeldung.
                ProzessfehlerSpeichern("Fehler beim Laden der Prüfmitteldaten.");
                ProzessfehlerSpeichern("Speichern der Daten wird abgebrochen.");

                return;

            }


            //Prüfvariante zum Laden der Solldaten holen

            if (!PruefvarianteHolen())
            {
                // Without a variant no limits can be fetched, because SollpruefpunktZuordnen
                // queries by PruefvariantePDB.
                ProzessfehlerSpeichern("Prüfvariante nicht gefunden!");
                return;

            }

            //Sollprüfpunkte holen
            if (!SollpruefpunkteHolen())
            {
                // Reached when at least one limit query failed. The remaining queries have still
                // run.
                ProzessfehlerSpeichern("Fehler beim Laden der Sollprüfpunkte.");
                return;
            }



            //Prüfpunkte übertragen

            if (!PruefpunkteUebertragen())
            {
                // PruefpunkteUebertragen returns false only when a grading call throws. An
                // out-of-limit value does not stop the run; it only sets Gesamtfehlerstatus.
                ProzessfehlerSpeichern("Fehler beim Übertragen der Prüfpunktdaten.");
                ProzessfehlerSpeichern("Speichern der Daten wird abgebrochen.");

                return;
            }

            // A failed save returns false and leaves through the else branch. In this branch
            // Gesamtfehlerstatus therefore reflects only the point grading, and because
            // Fehlermeldung keeps only the last text, it ends as one of the outcome messages
            // below.
            if (ProzessschrittePruefdatenSpeichern())
            {
                ProzessfehlerSpeichern("Speichern der Prüfdaten erfolgreich abgeschlossen.");

                if (Gesamtfehlerstatus)
                {
                    ProzessfehlerSpeichern("Das Prüfergebnis ist fehlerhaft.");


                }
                else
                {
                    ProzessfehlerSpeichern("Das Prüfergebnis ohne Fehler.");

                }
            }
            else
            {
                ProzessfehlerSpeichern("Fehler beim Speichern der Prüfdaten.");

            }



        }

        /// <summary>
        /// Sends the current Gesamtfehlerstatus for the serial number and for the Infosatznummer
        /// that SeriennummerstatusSpeichern created with Fehlerstatus = true. It must run after all
        /// points are graded. A false reply or any exception gives false.
        /// </summary>
        private static bool FehlerstatusSpeichern(string Infosatznummer)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            try
            {
                if (!_client.FehlerstatusSpeichern(DigicontrolUnit.Seriennummer2311, DigicontrolUnit.Seriennummerkennzeichen2311, Infosatznummer, Gesamtfehlerstatus))
                {


                    return false;
                }

                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Turns a graded CGrenzwerte into a PruefpunktDaten and appends it to Pruefpunkte, so the
        /// list follows the call order in PruefpunkteUebertragen. Istwert is written with
        /// ToString() and the three limit values with "0.0000", all in the current culture. For
        /// example, a ToleranzOben of 0.4 becomes "0.4000", or "0,4000" under a culture with a
        /// decimal comma. Pruefpunktnummer and Reihenfolge stay empty because PruefpunktSchreiben
        /// assigns them.
        /// </summary>
        private static bool GrenzwerteZuPruefpunktdatenWandeln(CGrenzwerte Grenzwert, string Pruefpunktart)
        {
            try
            {
                PruefpunktDaten PrD = new PruefpunktDaten
                {
                    Beschreibung = Grenzwert.Beschreibung,
                    Buchungsname = DigicontrolUnit.Buchungsname2311,
                    Dimension1 = Grenzwert.Dimension,
                    Dimension2 = "",
                    Fehlerhaft = Grenzwert.Fehlerhaft,
                    Infosatznummer = "",
                    PruefmittelInRueckfuehrung = false,
                    Pruefpunktart = Pruefpunktart,
                    Pruefpunktnummer = "",
                    Pruefvariante = PruefvariantePDB,
                    Reihenfolge = "",
                    Satzart = "",
                    Seriennummer = DigicontrolUnit.Seriennummer2311,
                    Seriennummerkennzeichen = DigicontrolUnit.Seriennummerkennzeichen2311,
                    Unternummer = "0",
                    Wert1 = Grenzwert.Istwert.ToString(),
                    Wert2 = "",
                    Protokollverweis = Grenzwert.Protokollverweis,
                    SollGrenzwertObenErrechnet = Grenzwert.ToleranzOben.ToString("0.0000"),
                    SollGrenzwertUntenErrechnet = Grenzwert.ToleranzUnten.ToString("0.0000"),
                    SollwertErrechnet = Grenzwert.Sollwert.ToString("0.0000")




                };


                Pruefpunkte.Add(PrD);





                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Fetches one instrument's calibration record by number. It then marks the record as
        /// coming from the program and in traceability, with Unternummer "0" and the number as
        /// Schluessel. Kalibrierwerte is assigned only on success. On a false reply or an exception
        /// the caller's variable keeps its old value, and a process message is recorded.
        /// </summary>
        private static bool KalibrierdatenLaden(string Pruefmittelnummer, ref PruefmittelDaten Kalibrierwerte)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();
            PruefmittelDaten PMD = new PruefmittelDaten();

            try
            {
                if (!_client.KalibrierdatenHolen(Pruefmittelnummer, out PMD))
                {
                    ProzessfehlerSpeichern("Fehler beim Laden der Kalibrierdaten.");

                    return false;
                }

                PMD.Schluessel = Pruefmittelnummer;
                PMD.Unternummer = "0";
                PMD.PruefmittelAusProgramm = true;
                PMD.PruefmittelInRueckfuehrung = true;
                Kalibrierwerte = PMD;

                return true;
            }
            catch (Exception)
            {
                ProzessfehlerSpeichern("Fehler beim Laden der Kalibrierdaten zum Prüfmittel " + Pruefmittelnummer + ".");


                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, but KalibrierdatenHolenSelektiv returns the entry matching
        /// Suchwert. One instrument number can therefore yield different calibration entries, which
        /// PruefmittelDatenLaden uses for indices 17 and 18.
        /// </summary>
        private static bool KalibrierdatenLaden(string Pruefmittelnummer, string Suchwert, ref PruefmittelDaten Kalibrierwerte)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();
            PruefmittelDaten PMD = new PruefmittelDaten();

            try
            {
                if (!_client.KalibrierdatenHolenSelektiv(Pruefmittelnummer, Suchwert, out PMD))
                {
                    ProzessfehlerSpeichern("Fehler beim Laden der Kalibrierdaten.");

                    return false;
                }

                PMD.Schluessel = Pruefmittelnummer;
                PMD.Unternummer = "0";
                PMD.PruefmittelAusProgramm = true;
                PMD.PruefmittelInRueckfuehrung = true;
                Kalibrierwerte = PMD;

                return true;
            }
            catch (Exception)
            {
                ProzessfehlerSpeichern("Fehler beim Laden der Kalibrierdaten zum Prüfmittel " + Pruefmittelnummer + ".");


                return false;
            }
        }

        /// <summary>
        /// Records a status text by setting Prozessfehlerstatus and overwriting Fehlermeldung. It
        /// serves for both error and progress texts. The two assignments cannot throw, so it
        /// returns true, and every caller ignores the result.
        /// </summary>
        private static bool ProzessfehlerSpeichern(string Fehlerinfo)
        {
            try
            {
                Prozessfehlerstatus = true;
                Fehlermeldung = Fehlerinfo;
                return true;
            }
            catch (Exception)
            {


                return false;
            }

        }

        /// <summary>
        /// Writes the result in dependent order. SeriennummerstatusSpeichern first obtains the
        /// Infosatznummer that every later record carries. MessdatenSpeichern then writes
        /// instruments, points, the final error status, the variant mark and the sub-protocols. A
        /// failure in either step sets Gesamtfehlerstatus and returns false.
        /// </summary>
        private static bool ProzessschrittePruefdatenSpeichern()
        {
            string Infosatznummer = "";
            // This local hides the static Fehlermeldung, so texts set by MessdatenSpeichern stay
            // inside this method.
            string Fehlermeldung = "";


            try
            {

                // The closing message below overwrites this text when both steps succeed.
                ProzessfehlerSpeichern("Speichern der Prüfdaten gestartet.");

                if (!SeriennummerstatusSpeichern(ref Infosatznummer))
                {
                    Gesamtfehlerstatus = true;
                    return false;
                }

                if (!MessdatenSpeichern(ref Fehlermeldung, Infosatznummer))
                {
                    Gesamtfehlerstatus = true;
                    return false;
                }

                // Both save failures return above, so here the flag reflects only the grading.
                if (Gesamtfehlerstatus)
                {
                    ProzessfehlerSpeichern("Prüfdaten Speichern abgeschlossen. Prüfung fehlerhaft!");
                }
                else
                {
                    ProzessfehlerSpeichern("Prüfdaten Speichern abgeschlossen. Prüfung erfolgreich!");
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Loads the calibration records of the reference instruments into Pruefmittel, one per
        /// loop index up to Settings.Default.AnzahlPruefmittel; the switches cover indices 0 to 18.
        /// Indices 0–7 and 8–15 are the Justage and Pruefung resistors, 16 is the multimeter, and
        /// 17 and 18 are the same simulator queried with two search values. Indices 8–15 and 17–18
        /// also set reference values, while 0–7 and 16 are only stored. The first failed load
        /// returns false and leaves the list partly filled.
        /// </summary>
        public static bool PruefmittelDatenLaden()
        {
            string PMNr = "";
            PruefmittelDaten Kalwerte = new PruefmittelDaten();
            string Pruefpunktart = "";

            try
            {
                // Cleared so that a repeated run does not append a second set.
                Pruefmittel.Clear();

                for (int i = 0; i < Settings.Default.AnzahlPruefmittel; i++)
                {

                    // The first switch picks the instrument number and point type. The second
                    // picks the service query. The third picks which reference value to derive.
                    switch (i)
                    {
                        case 0:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_20_mOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 1:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_200_mOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 2:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_2_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 3:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_20_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 4:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_200_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 5:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_2_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 6:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_20_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 7:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Justage_Widerstand_200_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 8:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_20_mOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 9:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_200_mOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 10:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_2_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 11:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_20_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 12:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_200_Ohm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 13:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_2_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 14:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_20_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 15:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Pruefung_Widerstand_200_kOhm;
                            Pruefpunktart = "PA_Kalibrierwiderstand";
                            break;
                        case 16:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_Digitalmultimeter;
                            Pruefpunktart = "PA_DMM";
                            break;
                        case 17:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_PT100_Simulator;
                            Pruefpunktart = "PA_PT100_Simulator";
                            break;
                        case 18:
                            PMNr = DigicontrolUnit.Pruefmittelnummer_PT100_Simulator;
                            Pruefpunktart = "PA_PT100_Simulator"; break;


                    }
                    switch (i)
                    {
                        // Index 17 uses the same instrument number as index 18. The search value
                        // decides which calibration entry comes back.
                        case 17:
                            if (!KalibrierdatenLaden(PMNr, "010", ref Kalwerte))
                            {

                                return false;

                            }
                            break;
                        case 18:
                            if (!KalibrierdatenLaden(PMNr, "060", ref Kalwerte))
                            {

                                return false;

                            }
                            break;
                        default:
                            if (!KalibrierdatenLaden(PMNr, ref Kalwerte))
                            {

                                return false;

                            }
                            break;

                    }


                    // Sets the point type from the first switch and blanks Satzart and
                    // Pruefmittelname before the record is stored. MessdatenSpeichern writes these
                    // values unchanged.
                    Kalwerte.Pruefpunktart = Pruefpunktart;
                    Kalwerte.Satzart = "";
                    Kalwerte.Pruefmittelname = "";

                    Pruefmittel.Add(Kalwerte);

                    switch (i)
                    {
                        case 8:
                            Referenz_Widerstand_20_mOhm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 9:
                            Referenz_Widerstand_200_mOhm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 10:
                            Referenz_Widerstand_2_Ohm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 11:
                            Referenz_Widerstand_20_Ohm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 12:
                            Referenz_Widerstand_200_Ohm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 13:
                            Referenz_Widerstand_2_kOhm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 14:
                            Referenz_Widerstand_20_kOhm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 15:
                            Referenz_Widerstand_200_kOhm = Convert.ToDouble(Kalwerte.Istwert);
                            break;
                        case 17:
                            // The simulator's Istwert is a resistance. TemperaturBerechnen
                            // converts it into the temperature that the unit's measured value is
                            // later compared with.
                            Referenz_PT100_10Grad = TemperaturBerechnen(Kalwerte);
                            break;
                        case 18:
                            Referenz_PT100_60Grad = TemperaturBerechnen(Kalwerte);
                            break;
                    }


                }

                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Grades one point in place and always appends it to Pruefpunkte through
        /// GrenzwerteZuPruefpunktdatenWandeln, whose result is not checked. Points of type
        /// SW_Version_lesen and Kal_Nr_lesen skip grading, so their Fehlerhaft keeps its previous
        /// value. The method returns false only when something throws, for example when
        /// Protokollverweis is null. An out-of-limit value still returns true and sets
        /// Gesamtfehlerstatus instead.
        /// </summary>
        private static bool PruefpunktBewerten(ref CGrenzwerte Pruefpunkt, double Vergleichswert, double Istwert, string Pruefpunktart)
        {
            try
            {
                if (Pruefpunktart != "SW_Version_lesen" & Pruefpunktart != "Kal_Nr_lesen")
                {
                    Pruefpunkt.Istwert = Istwert;

                    // Every Protokollverweis given to the temperature and voltage points contains
                    // "°C", so their dimension from the service is replaced before the switch.
                    if (Pruefpunkt.Protokollverweis.Contains("°C"))
                    {
                        Pruefpunkt.Dimension = "°C";
                    }


                    // Each listed dimension takes Vergleichswert as the target. Any other
                    // dimension keeps the Sollwert loaded from the service.
                    switch (Pruefpunkt.Dimension)
                    {
                        case "mV":
                        case "mA":
                        case "mOhm":
                        case "Ohm":
                        case "kOhm":
                            Pruefpunkt.Sollwert = Vergleichswert;
                            break;
                        case "V":
                        case "A":
                            Pruefpunkt.Sollwert = Vergleichswert;
                            break;
                        case "°C":
                            Pruefpunkt.Sollwert = Vergleichswert;
                            break;
                    }


                    // The deviation is Sollwert − Istwert, and reaching either bound counts as a
                    // failure. Example with Sollwert 100, ToleranzOben 0.5 and ToleranzUnten −0.5:
                    // Istwert 99.6 gives 0.4 and passes; 99.5 gives 0.5 and fails here; 100.5
                    // gives −0.5 and fails in the branch below. So ToleranzOben limits how far
                    // Istwert may lie below Sollwert.
                    if (Pruefpunkt.Sollwert - Pruefpunkt.Istwert >= Pruefpunkt.ToleranzOben)
                    {
                        Pruefpunkt.Fehlerhaft = true;
                        Gesamtfehlerstatus = true;
                    }
                    else
                    {
                        if (Pruefpunkt.Sollwert - Pruefpunkt.Istwert <= Pruefpunkt.ToleranzUnten)
                        {
                            Pruefpunkt.Fehlerhaft = true;
                            Gesamtfehlerstatus = true;
                        }
                        else
                        {
                            Pruefpunkt.Fehlerhaft = false;
                        }
                    }

                }

                // This runs for read-only points too, so they are still written with their text
                // values.
                GrenzwerteZuPruefpunktdatenWandeln(Pruefpunkt, Pruefpunktart);




                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Asks the service for the variant of the unit's article number and production group under
        /// the configured Pruefart. It stores the variant number and both protocol numbers in the
        /// static fields. A variant number equal to Fehlerstring, "0" or null counts as not found
        /// and leaves the fields unchanged. A null reply throws on the property access and also
        /// yields false.
        /// </summary>
        public static bool PruefvarianteHolen()
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();
            Pruefvariante PV = new Pruefvariante();

            try
            {
                PV = _client.PruefvarianteHolen(DigicontrolUnit.Artikelnummer2311, DigicontrolUnit.Fertigungsgruppe2311, Settings.Default.Pruefart);

                if (PV.Pruefvariantennummer == Fehlerstring | PV.Pruefvariantennummer == "0" | PV.Pruefvariantennummer == null)
                {


                    return false;

                }

                PruefvariantePDB = PV.Pruefvariantennummer;
                ProtokollnummerPDB = PV.Protokollnummer;
                ProtokollnummerRueckfuehrbarkeitPDB = PV.ProtokollnummerRueckfuehrbarkeit;


                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Writes all records tied to the new Infosatznummer: instruments, points, the final error
        /// status, the variant mark, then the eight sub-protocols. Fehlermeldung here is the ref
        /// parameter, not the static field. Pruefpunktnummer is one counter shared by instruments
        /// and points: with 19 instruments and 20 points, the instruments get 1–19 and the points
        /// 20–39. The first failure sets the text and returns, and records written before it stay
        /// written.
        /// </summary>
        private static bool MessdatenSpeichern(ref string Fehlermeldung, string Infosatznummer)
        {
            int Pruefpunktnummer = 1;
            int Reihenfolge = 0;

            try
            {
                // Inside the loop the name Pruefmittel means the current record, hiding the static
                // list. Reihenfolge counts 1, 2, … in list order.
                foreach (PruefmittelDaten Pruefmittel in Pruefmittel)
                {
                    Reihenfolge++;

                    if (!PruefmittelSchreiben(Infosatznummer, Pruefmittel.PruefmittelAusProgramm, ref Pruefpunktnummer, Pruefmittel.Unternummer, Reihenfolge.ToString(), Pruefmittel.Messbereich, Pruefmittel.Schluessel, Pruefmittel.Kalibrierdatum, Pruefmittel.PruefmittelInRueckfuehrung, Pruefmittel.Pruefmittelname, Pruefmittel.Pruefpunktart, Pruefmittel.Satzart))
                    {
                        Fehlermeldung = "Fehler beim Speichern des Prüfmittels " + Pruefmittel.Schluessel + ".";

                        return false;

                    }

                }


                // PruefpunktSchreiben uses the same counter value as both Pruefpunktnummer and
                // Reihenfolge of each point.
                foreach (PruefpunktDaten Pruefpunkt in Pruefpunkte)
                {

                    if (!PruefpunktSchreiben(Infosatznummer, ref Pruefpunktnummer, Pruefpunkt))
                    {
                        Fehlermeldung = "Fehler beim Speichern der Prüfpunkte.";

                        return false;

                    }

                }

                // Must follow the point writes, because it sends Gesamtfehlerstatus as it stands
                // after grading.
                if (!FehlerstatusSpeichern(Infosatznummer))
                {
                    Fehlermeldung = "Fehler beim Aktualisieren des Fehlerstatus.";

                    return false;

                }



                if (!PruefvarianteKennzeichnen())
                {
                    Fehlermeldung = "Fehler beim Kennzeichnen der Prüfvariante.";

                    return false;
                }

                if (!UnterprotokollSatzSpeichern(Infosatznummer))
                {
                    Fehlermeldung = "Fehler beim Speichern der Unterprotokolldaten.";

                    return false;
                }


                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Grades all 20 points in a fixed order, pairing each limit record with its comparison
        /// value and the unit's measured value, which fills Pruefpunkte in that order. The nested
        /// ifs stop at the first call that returns false, which happens only on an exception;
        /// out-of-limit points do not stop the chain. The read-only points get 0, 0 because grading
        /// skips them.
        /// </summary>
        private static bool PruefpunkteUebertragen()
        {
            try
            {
                // Cleared so that a second call does not append another copy of every point.
                Pruefpunkte.Clear();

                if (PruefpunktBewerten(ref SW_Version, 0, 0, "SW_Version_lesen"))
                {
                    if (PruefpunktBewerten(ref Kal_Nr, 0, 0, "Kal_Nr_lesen"))
                    {
                        if (PruefpunktBewerten(ref TK_Pruefung_PT100_10Grad, Referenz_PT100_10Grad, DigicontrolUnit.Messwert_PT100_10Grad, "ÜP_TK_Prüfung_PT100_10°C"))
                        {
                            if (PruefpunktBewerten(ref TK_Pruefung_PT100_60Grad, Referenz_PT100_60Grad, DigicontrolUnit.Messwert_PT100_60Grad, "ÜP_TK_Prüfung_PT100_60°C"))
                            {


                                // The voltage points compare against the fixed fields holding 0,
                                // 50 and 100 rather than loaded reference values.
                                if (PruefpunktBewerten(ref TK_Pruefung_U_Null_Grad, Istwert_U_0_V, DigicontrolUnit.Messwert_U_0_V, "ÜP_TK_Prüfung_U_0°C"))
                                {
                                    if (PruefpunktBewerten(ref TK_Pruefung_U_50Grad, Istwert_U_5_V, DigicontrolUnit.Messwert_U_5_V, "ÜP_TK_Prüfung_U_50°C"))
                                    {
                                        if (PruefpunktBewerten(ref TK_Pruefung_U_100Grad, Istwert_U_10_V, DigicontrolUnit.Messwert_U_10_V, "ÜP_TK_Prüfung_U_100°C"))
                                        {
                                            if (PruefpunktBewerten(ref Widerstand_20_mOhm, Referenz_Widerstand_20_mOhm, DigicontrolUnit.Messwert_Widerstand_20_mOhm, "ÜP_2311_20_mOhm"))
                                            {
                                                // The klein and gross points of a range share one
                                                // reference resistor value.
                                                if (PruefpunktBewerten(ref Widerstand_200_mOhm_klein, Referenz_Widerstand_200_mOhm, DigicontrolUnit.Messwert_Widerstand_200_mOhm_klein, "ÜP_2311_200_mOhm_klein"))
                                                {
                                                    if (PruefpunktBewerten(ref Widerstand_200_mOhm_gross, Referenz_Widerstand_200_mOhm, DigicontrolUnit.Messwert_Widerstand_200_mOhm_gross, "ÜP_2311_200_mOhm_gross"))
                                                    {
                                                        if (PruefpunktBewerten(ref Widerstand_2_Ohm_klein, Referenz_Widerstand_2_Ohm, DigicontrolUnit.Messwert_Widerstand_2_Ohm_klein, "ÜP_2311_2_Ohm_klein"))
                                                        {
                                                            if (PruefpunktBewerten(ref Widerstand_2_Ohm_gross, Referenz_Widerstand_2_Ohm, DigicontrolUnit.Messwert_Widerstand_2_Ohm_gross, "ÜP_2311_2_Ohm_gross"))
                                                            {
                                                                if (PruefpunktBewerten(ref Widerstand_20_Ohm_klein, Referenz_Widerstand_20_Ohm, DigicontrolUnit.Messwert_Widerstand_20_Ohm_klein, "ÜP_2311_20_Ohm_klein"))
                                                                {
                                                                    if (PruefpunktBewerten(ref Widerstand_20_Ohm_gross, Referenz_Widerstand_20_Ohm, DigicontrolUnit.Messwert_Widerstand_20_Ohm_gross, "ÜP_2311_20_Ohm_gross"))
                                                                    {
                                                                        if (PruefpunktBewerten(ref Widerstand_200_Ohm_klein, Referenz_Widerstand_200_Ohm, DigicontrolUnit.Messwert_Widerstand_200_Ohm_klein, "ÜP_2311_200_Ohm_klein"))
                                                                        {
                                                                            if (PruefpunktBewerten(ref Widerstand_200_Ohm_gross, Referenz_Widerstand_200_Ohm, DigicontrolUnit.Messwert_Widerstand_200_Ohm_gross, "ÜP_2311_200_Ohm_gross"))
                                                                            {
                                                                                if (PruefpunktBewerten(ref Widerstand_2_kOhm_klein, Referenz_Widerstand_2_kOhm, DigicontrolUnit.Messwert_Widerstand_2_kOhm_klein, "ÜP_2311_2_kOhm_klein"))
                                                                                {
                                                                                    if (PruefpunktBewerten(ref Widerstand_2_kOhm_gross, Referenz_Widerstand_2_kOhm, DigicontrolUnit.Messwert_Widerstand_2_kOhm_gross, "ÜP_2311_2_kOhm_gross"))
                                                                                    {
                                                                                        if (PruefpunktBewerten(ref Widerstand_20_kOhm, Referenz_Widerstand_20_kOhm, DigicontrolUnit.Messwert_Widerstand_20_kOhm, "ÜP_2311_20_kOhm"))
                                                                                        {
                                                                                            if (PruefpunktBewerten(ref Widerstand_200_kOhm, Referenz_Widerstand_200_kOhm, DigicontrolUnit.Messwert_Widerstand_200_kOhm, "ÜP_2311_200_kOhm"))
                                                                                            {
                                                                                                return true;

                                                                                            }

                                                                                        }

                                                                                    }

                                                                                }

                                                                            }

                                                                        }

                                                                    }

                                                                }
                                                            }

                                                        }

                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {

                                return false;
                            }

                        }

                        else
                        {

                            return false;
                        }

                    }


                    else
                    {

                        return false;
                    }

                }

                else
                {

                    return false;
                }


                // Reached when any call after the fourth returns false, since those ifs have no
                // else branch.
                return false;

            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Builds one instrument record for the unit's serial number and the given Infosatznummer,
        /// using the current counter as Pruefpunktnummer, and sends it. The counter advances only
        /// after the service confirms the write, so numbers stay consecutive across instruments and
        /// points.
        /// </summary>
        private static bool PruefmittelSchreiben(string InfosatznummerNeu, bool PruefmittelAusProgramm, ref int PruefpunktNummer, string UnterNummer, string ReihenFolge, string MessBereich, string Schluessel, string KalibrierDatum, bool Rueckfuehrung, string PruefMittelName, string PruefpunktArt, string Satzart)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            PruefmittelDaten PMD = new PruefmittelDaten
            {

                Seriennummer = DigicontrolUnit.Seriennummer2311,
                Infosatznummer = InfosatznummerNeu,
                Seriennummerkennzeichen = DigicontrolUnit.Seriennummerkennzeichen2311,
                PruefmittelAusProgramm = PruefmittelAusProgramm,
                Pruefpunktnummer = PruefpunktNummer.ToString(),
                Unternummer = UnterNummer,
                Pruefvariante = PruefvariantePDB,
                Reihenfolge = ReihenFolge,
                Messbereich = MessBereich,
                Schluessel = Schluessel,
                Kalibrierdatum = KalibrierDatum,
                Buchungsname = DigicontrolUnit.Buchungsname2311,
                PruefmittelInRueckfuehrung = Rueckfuehrung,
                Pruefmittelname = PruefMittelName,
                Satzart = Satzart,
                Pruefpunktart = PruefpunktArt
            };

            try
            {
                if (!_client.PruefmittelSpeichern(PMD))
                {


                    return false;
                }

                PruefpunktNummer += 1;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies a graded point into a new record tied to the unit, the new Infosatznummer and the
        /// current counter, which serves as both Pruefpunktnummer and Reihenfolge. It then sends
        /// the record and advances the counter on success. Read-only points get the unit's text
        /// values in Wert1 with dimension "Text". Null text fields are replaced by "" or "0" before
        /// sending.
        /// </summary>
        private static bool PruefpunktSchreiben(string InfosatznummerNeu, ref int PruefpunktNummer, PruefpunktDaten Datensatz)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            PruefpunktDaten PrD = new PruefpunktDaten
            {
                Seriennummer = DigicontrolUnit.Seriennummer2311,
                Infosatznummer = InfosatznummerNeu,
                Seriennummerkennzeichen = DigicontrolUnit.Seriennummerkennzeichen2311,
                Pruefpunktnummer = PruefpunktNummer.ToString(),
                Unternummer = Datensatz.Unternummer,
                Pruefvariante = PruefvariantePDB,
                Reihenfolge = PruefpunktNummer.ToString(),
                Pruefpunktart = Datensatz.Pruefpunktart,
                Wert1 = Datensatz.Wert1,
                Dimension1 = Datensatz.Dimension1,
                Wert2 = Datensatz.Wert2,
                Dimension2 = Datensatz.Dimension2,
                Fehlerhaft = Datensatz.Fehlerhaft,
                Buchungsname = DigicontrolUnit.Buchungsname2311,
                PruefmittelInRueckfuehrung = Datensatz.PruefmittelInRueckfuehrung,
                Beschreibung = Datensatz.Beschreibung,
                Satzart = Datensatz.Satzart,
                Protokollverweis = Datensatz.Protokollverweis,
                SollwertErrechnet = Datensatz.SollwertErrechnet,
                SollGrenzwertObenErrechnet = Datensatz.SollGrenzwertObenErrechnet,
                SollGrenzwertUntenErrechnet = Datensatz.SollGrenzwertUntenErrechnet



            };

            // Matches the Protokollverweis that SollpruefpunkteHolen assigns to the software
            // version point. The numeric Wert1 built from Istwert is replaced by the unit's
            // version text.
            if (Datensatz.Protokollverweis == "SW-Version")
            {
                PrD.Wert1 = DigicontrolUnit.Softwareversion2311;
                PrD.Dimension1 = "Text";
            }

            if (Datensatz.Protokollverweis == "KAL-Nr")
            {
                PrD.Wert1 = DigicontrolUnit.Kalibriernummer2311;
                PrD.Dimension1 = "Text";
            }


            // Beschreibung comes straight from CGrenzwerte, and SollpruefpunktZuordnen never sets
            // it, so it can arrive null here.
            if (PrD.Beschreibung == null)
            {
                PrD.Beschreibung = "";
            }

            if (PrD.SollwertErrechnet == null)
            {
                PrD.SollwertErrechnet = "0";
            }

            if (PrD.SollGrenzwertObenErrechnet == null)
            {
                PrD.SollGrenzwertObenErrechnet = "0";
            }

            if (PrD.SollGrenzwertUntenErrechnet == null)
            {
                PrD.SollGrenzwertUntenErrechnet = "0";
            }



            try
            {
                if (!_client.PruefpunktSpeichern(PrD))
                {


                    return false;
                }

                PruefpunktNummer += 1;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Marks the loaded variant through the service. MessdatenSpeichern calls it after the
        /// points and the error status are written.
        /// </summary>
        private static bool PruefvarianteKennzeichnen()
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            try
            {
                if (!_client.PruefvarianteKennzeichnen(PruefvariantePDB))
                {


                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool SeriennummerstatusSpeichern(ref string Infosatznummer)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            try
            {

                // The ref parameter is assigned before the check, so the caller sees Fehlerstring
                // even when this method returns false.
                Infosatznummer = _client.FreieInfosatznummerHolen(DigicontrolUnit.Seriennummer2311, DigicontrolUnit.Seriennummerkennzeichen2311);

                if (Infosatznummer == Fehlerstring)
                {

                    return false;
                }

                SeriennummerstatusDaten Datensatz = new SeriennummerstatusDaten
                {

                    Seriennummer = DigicontrolUnit.Seriennummer2311,
                    Infosatznummer = Infosatznummer,
                    Seriennummerkennzeichen = DigicontrolUnit.Seriennummerkennzeichen2311,
                    SerienInfoStatus = "30_durch_Prüfung",
                    Einsatzbereich = "PRO",
                    Pruefstatus = "Neu",
                    Artikelnummer = DigicontrolUnit.Artikelnummer2311,
                    Fertigungsauftrag = DigicontrolUnit.Fertigungsauftrag2311,
                    Buchungsname = DigicontrolUnit.Buchungsname2311,
                    Pruefart = "Endprüfung über Programm",
                    Fehlerstatus = true,
                    Rechnername = Environment.MachineName,
                    Programmname = "4420Service " + ver.Major + "." + ver.Minor,
                    Pruefgrund = "Neu",
                    Pruefvariante = PruefvariantePDB,
                    Protokollnummer = ProtokollnummerPDB,
                    ProtokollnummerRueckfuerbarkeit = ProtokollnummerRueckfuehrbarkeitPDB
                };

                if (!_client.SeriennummerStatusSpeichern(Datensatz))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Loads the limits for all 20 points, each keyed by a Pruefpunktart and a
        /// Protokollverweis. The &amp;= operator on bool does not short-circuit, so every query
        /// runs even after an earlier one has failed.
        /// </summary>
        private static bool SollpruefpunkteHolen()
        {


            List<CGrenzwerte> Liste = new List<CGrenzwerte>();

            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            try
            {
                Liste.Clear();
                bool Erfolg = true;


                // PruefpunktBewerten and PruefpunktSchreiben later test these Protokollverweis
                // texts, so renaming one changes how that point is graded or written.
                Erfolg &= SollpruefpunktZuordnen("SW_Version_lesen", "SW-Version", ref SW_Version);
                Erfolg &= SollpruefpunktZuordnen("Kal_Nr_lesen", "KAL-Nr", ref Kal_Nr);
                Erfolg &= SollpruefpunktZuordnen("ÜP_TK_Prüfung_PT100_10°C", "PT100_10°C", ref TK_Pruefung_PT100_10Grad);
                Erfolg &= SollpruefpunktZuordnen("ÜP_TK_Prüfung_PT100_60°C", "PT100_60°C", ref TK_Pruefung_PT100_60Grad);
                Erfolg &= SollpruefpunktZuordnen("ÜP_TK_Prüfung_U_0°C", "0V_0°C", ref TK_Pruefung_U_Null_Grad);
                Erfolg &= SollpruefpunktZuordnen("ÜP_TK_Prüfung_U_50°C", "5V_50°C", ref TK_Pruefung_U_50Grad);
                Erfolg &= SollpruefpunktZuordnen("ÜP_TK_Prüfung_U_100°C", "10V_100°C", ref TK_Pruefung_U_100Grad);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_20_mOhm", "20 mOhm", ref Widerstand_20_mOhm);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_200_mOhm_klein", "200 mOhm Low", ref Widerstand_200_mOhm_klein);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_200_mOhm_gross", "200 mOhm High", ref Widerstand_200_mOhm_gross);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_2_Ohm_klein", "2 Ohm Low", ref Widerstand_2_Ohm_klein);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_2_Ohm_gross", "2 Ohm High", ref Widerstand_2_Ohm_gross);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_20_Ohm_klein", "20 Ohm Low", ref Widerstand_20_Ohm_klein);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_20_Ohm_gross", "20 Ohm High", ref Widerstand_20_Ohm_gross);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_200_Ohm_klein", "200 Ohm Low", ref Widerstand_200_Ohm_klein);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_200_Ohm_gross", "200 Ohm High", ref Widerstand_200_Ohm_gross);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_2_kOhm_klein", "2 kOhm Low", ref Widerstand_2_kOhm_klein);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_2_kOhm_gross", "2 kOhm High", ref Widerstand_2_kOhm_gross);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_20_kOhm", "20 kOhm", ref Widerstand_20_kOhm);
                Erfolg &= SollpruefpunktZuordnen("ÜP_2311_200_kOhm", "200 kOhm", ref Widerstand_200_kOhm);

                return Erfolg;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Queries the limit for one point of the loaded variant and the configured Pruefstatus,
        /// then copies it into the caller's record. Both tolerances are narrowed by
        /// Einengungsfaktor on the way in: ToleranzOben 0.5 with factor 0.8 becomes 0.4. The
        /// caller's record changes only after a successful reply.
        /// </summary>
        private static bool SollpruefpunktZuordnen(string Pruefpunktart, string Protokollverweis, ref CGrenzwerte Grenzwert)
        {
            List<CGrenzwerte> Liste = new List<CGrenzwerte>();

            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();
            CGrenzwerte GW = new CGrenzwerte();

            try
            {


                // SollpruefpunkteHolen fails if any assignment call fails, so a point the service
                // does not return stops the run.
                if (!_client.SollpruefpunktHolen(PruefvariantePDB, Settings.Default.Pruefstatus, Pruefpunktart, Protokollverweis, out GW))

                {
                    return false;
                }

                // Protokollverweis is taken from the argument, not the reply, so the keys tested
                // elsewhere always match the ones listed in SollpruefpunkteHolen.
                Grenzwert.Protokollverweis = Protokollverweis;
                Grenzwert.Dimension = GW.Dimension;
                Grenzwert.Sollwert = GW.Sollwert;
                // The stored tolerances are already scaled, so grading and the written limits both
                // use the narrowed values.
                Grenzwert.ToleranzOben = GW.ToleranzOben * GW.Einengungsfaktor;
                Grenzwert.ToleranzUnten = GW.ToleranzUnten * GW.Einengungsfaktor;
                Grenzwert.Einengungsfaktor = GW.Einengungsfaktor;

                return true;
            }
            catch (Exception)
            {


                return false;
            }
        }

        /// <summary>
        /// Converts the calibrated resistance in Widerstand.Istwert into a temperature for PTTyp
        /// 100. At or above PTTyp it solves the quadratic part of the resistance polynomial for t
        /// and takes the smaller positive root. Below PTTyp it evaluates a fixed cubic in R. The
        /// value 999 marks a failed calculation.
        /// </summary>
        private static double TemperaturBerechnen(PruefmittelDaten Widerstand)
        {
            double PTTyp = 100;
            double U = 0;
            double B = 0;
            double Ergebnis1 = 0;
            double Ergebnis2 = 0;
            double Ergebnis3 = 0;
            double Ergebnis4 = 0;
            double Ergebnis5 = 0;
            double Ergebnis6 = 0;
            double a = -5.76768428179e-06;
            double b = 0.00250825272025;
            double c = 2.22765109807;
            double d = -242.079952728;
            // Converted before the try block, so an unconvertible Istwert throws to the caller
            // instead of yielding 999.
            double R = Convert.ToDouble(Widerstand.Istwert);
            double Temperatur = 999;

            try
            {
                //Quadratische Temperaturformel für PT100/PT500/PT1000, oberhalb von 0 Grad anwendbar
                if (R >= PTTyp)
                {
                    // Ergebnis1 is −Alpha/(2·Bravo), about 3383.81, and Ergebnis3 is −1/Bravo,
                    // about 1731601.7. The roots are Ergebnis1 ± sqrt(Ergebnis1² + Ergebnis3·(1 −
                    // R/PTTyp)).
                    Ergebnis1 = -Alpha / (2 * Bravo);

                    Ergebnis2 = Ergebnis1 * Ergebnis1;

                    Ergebnis3 = -1 / Bravo;

                    Ergebnis4 = R / PTTyp;

                    U = Ergebnis2 + Ergebnis3 * (1 - Ergebnis4);

                    // A negative radicand means there is no real root. Math.Sqrt would return NaN
                    // rather than throw, so the case is checked explicitly.
                    if (U < 0)
                    {
                        ProzessfehlerSpeichern("Fehler beim Berechnen der Temperatur.");

                        return 999;
                    }

                    Ergebnis5 = Ergebnis1 + Math.Sqrt(U);

                    Ergebnis6 = Ergebnis1 - Math.Sqrt(U);

                    // Picks the smaller positive root. For R = 138.51, U ≈ 11450167 −
                    // 1731601.7·0.3851 ≈ 10783327 and sqrt ≈ 3283.80, so the roots are about
                    // 6667.61 and 100.01, and 100.01 is returned.
                    if (Ergebnis5 > 0)
                    {
                        if (Ergebnis6 > 0)
                        {
                            if (Ergebnis5 > Ergebnis6)
                            {
                                return Ergebnis6;
                            }
                            else
                            {
                                return Ergebnis5;
                            }
                        }
                        else
                        {


                            return Ergebnis5;
                        }
                    }
                    else
                    {
                        if (Ergebnis6 > 0)
                        {


                            return Ergebnis6;
                        }
                        else
                        {
                            // Neither root is positive, so no temperature can be resolved and 999
                            // is reported.
                            ProzessfehlerSpeichern("Fehler beim Berechnen der Temperatur.");

                            return 999;
                        }
                    }
                }

                //Temperaturkurve für den Temperaturbereich unter 0 Grad
                else
                {
                    // Example: R = 80 gives −2.953 + 16.053 + 178.212 − 242.080 ≈ −50.77.
                    Ergebnis1 = a * (R * R * R);
                    Ergebnis2 = b * (R * R);
                    Ergebnis3 = c * R;
                    Ergebnis4 = d;
                    Temperatur = Ergebnis1 + Ergebnis2 + Ergebnis3 + Ergebnis4;

                }
                // Only the cubic branch reaches this line, because the quadratic branch returns
                // from inside its checks.
                return Temperatur;

            }
            catch (Exception)
            {

                // Temperatur still holds its start value 999 unless the cubic sum was assigned
                // before the exception.
                return Temperatur;
            }
        }

        /// <summary>
        /// Closed form of the smaller root computed in TemperaturBerechnen, valid for any PTTyp: t
        /// = −Alpha/(2·Bravo) − sqrt(Alpha²/(4·Bravo²) − (PTTyp − R)/(Bravo·PTTyp)). PTTyp 100 with
        /// Widerstand 138.51 gives about 100.01. A negative radicand makes Math.Sqrt return NaN,
        /// which is returned as is because no exception occurs.
        /// </summary>
        private static double TemperaturformelPT(double PTTyp, double Widerstand)
        {
            try
            {
                return -(Alpha / (Bravo * 2)) - Math.Sqrt((Alpha * Alpha) / (Bravo * Bravo * 4) - (PTTyp - Widerstand) / (Bravo * PTTyp));
            }
            catch (Exception)
            {

                return 0;
            }
        }

        /// <summary>
        /// Writes the eight sub-protocol records for the new Infosatznummer in fixed order, each
        /// with the loaded protocol number and the unit's production group. It stops at the first
        /// failure, and records already written stay.
        /// </summary>
        private static bool UnterprotokollSatzSpeichern(string InfosatznummerNeu)
        {
            try
            {
                if (!UnterprotokollSpeichern(InfosatznummerNeu, "408", "Gehäuseart", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "640", "Hilfsenergie (Netzspannung)", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "643", "Schnittstellen", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "1718", "Messeingänge", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "525", "Messbereiche", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "223", "Sonderausführung", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "219", "Erweiterte_Option", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }

                if (!UnterprotokollSpeichern(InfosatznummerNeu, "1067", "Konformitätsaussage", ProtokollnummerPDB, DigicontrolUnit.Fertigungsgruppe2311, ""))
                {
                    return false;
                }


                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Builds one sub-protocol record tied to the unit's serial number, article number and the
        /// loaded variant, and sends it. A false reply or an exception gives false.
        /// </summary>
        private static bool UnterprotokollSpeichern(string InfosatznummerNeu, string Unterprotokollnummer, string Unterprotokollgruppe, string Protokollnummer, string Fertigungsgruppe, string Zeilennummer)
        {
            ChannelFactory<IProductionService> _factory = new ChannelFactory<IProductionService>(myBinding, EndpointProduktion);
            IProductionService _client = _factory.CreateChannel();

            UnterprotokollDaten UPD = new UnterprotokollDaten
            {
                Seriennummer = DigicontrolUnit.Seriennummer2311,
                Infosatznummer = InfosatznummerNeu,
                Seriennummerkennzeichen = DigicontrolUnit.Seriennummerkennzeichen2311,
                Unterprotokollnummer = Unterprotokollnummer,
                Unterprotokollgruppe = Unterprotokollgruppe,
                Protokollnummer = Protokollnummer,
                Pruefvariante = PruefvariantePDB,
                Fertigungsgruppe = Fertigungsgruppe,
                Artikelnummer = DigicontrolUnit.Artikelnummer2311,
                Zeilennummer = Zeilennummer
            };

            try
            {
                if (!_client.UnterProtokollSpeichern(UPD))
                {


                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Computes resistance from temperature with the full polynomial; the Charlie term vanishes
        /// at t = 0 and t = 100. Example: PTTyp 100 and Temperatur 100 give 100·(1 + 0.39083 −
        /// 0.005775) = 138.5055, which TemperaturBerechnen maps back to about 100.
        /// </summary>
        private static double WiderstandsformelPT(double PTTyp, double Temperatur)
        {
            try
            {
                return PTTyp * (1 + Alpha * Temperatur + Bravo * Math.Pow(Temperatur, 2) + Charlie * (Temperatur - 100) * Math.Pow(Temperatur, 3));

            }
            catch (Exception)
            {

                return 0;
            }
        }



        #endregion







    }
}
