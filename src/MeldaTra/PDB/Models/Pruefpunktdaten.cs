/*
 * Describes one recorded test point, sent to PruefpunktSpeichern and returned in lists by
 * LetztePruefpunktdatenHolen. Measured values and limits are all strings with no validation.
 */
namespace MeldaTra.PDB.Models
{
    public class PruefpunktDaten
    {
        public string Seriennummer { get; set; }
        public string Infosatznummer { get; set; }
        public string Seriennummerkennzeichen { get; set; }
        public string Pruefpunktnummer { get; set; }
        public string Unternummer { get; set; }
        public string Pruefvariante { get; set; }
        public string Reihenfolge { get; set; }
        public string Pruefpunktart { get; set; }
        /// <summary>
        /// Wert1 and Wert2 each pair with their own dimension string.
        /// </summary>
        public string Wert1 { get; set; }
        public string Dimension1 { get; set; }
        public string Wert2 { get; set; }
        public string Dimension2 { get; set; }
        public bool Fehlerhaft { get; set; }
        public string Buchungsname { get; set; }
        public bool PruefmittelInRueckfuehrung { get; set; }
        public string Beschreibung { get; set; }
        public string Satzart { get; set; }
        public string Protokollverweis { get; set; }
        /// <summary>
        /// These three computed values are strings, while CGrenzwerte holds Sollwert and the
        /// tolerances as doubles, so callers convert and format them when copying.
        /// </summary>
        public string SollwertErrechnet { get; set; }
        public string SollGrenzwertObenErrechnet { get; set; }
        public string SollGrenzwertUntenErrechnet { get; set; }
    }
}
