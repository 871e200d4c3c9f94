/*
 * Describes one test equipment entry, used as the out result of both calibration lookups, the
 * input of PruefmittelSpeichern and the element type of LetztePruefmittelHolen. Values are stored
 * as given with no checks.
 */
namespace MeldaTra.PDB.Models
{
    public class PruefmittelDaten
    {
        public string Seriennummer { get; set; }
        public string Infosatznummer { get; set; }
        public string Seriennummerkennzeichen { get; set; }
        public bool PruefmittelAusProgramm { get; set; }
        public string Pruefpunktnummer { get; set; }
        public string Unternummer { get; set; }
        public string Pruefvariante { get; set; }
        public string Reihenfolge { get; set; }
        public string Messbereich { get; set; }
        public string Schluessel { get; set; }
        /// <summary>
        /// Kept as a string, so any date parsing or formatting happens outside this class.
        /// </summary>
        public string Kalibrierdatum { get; set; }
        public string Buchungsname { get; set; }
        public bool PruefmittelInRueckfuehrung { get; set; }
        public string Pruefmittelname { get; set; }
        public string Satzart { get; set; }
        public string Pruefpunktart { get; set; }
        public string Gegenstand { get; set; }
        /// <summary>
        /// FaktorX, FaktorY and FaktorZ default to 0 when not set.
        /// </summary>
        public double FaktorX { get; set; }
        public double FaktorY { get; set; }
        public double FaktorZ { get; set; }
        /// <summary>
        /// A string here, whereas CGrenzwerte keeps Istwert as double, so moving values between
        /// them needs a conversion.
        /// </summary>
        public string Istwert { get; set; }
    }
}
