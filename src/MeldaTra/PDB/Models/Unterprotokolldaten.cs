/*
 * Sub-protocol entry sent to UnterProtokollSpeichern; all members are strings, including
 * Zeilennummer, with no checks.
 */
namespace MeldaTra.PDB.Models
{
    public class UnterprotokollDaten
    {
        public string Seriennummer { get; set; }
        public string Infosatznummer { get; set; }
        public string Seriennummerkennzeichen { get; set; }
        public string Unterprotokollnummer { get; set; }
        public string Unterprotokollgruppe { get; set; }
        public string Protokollnummer { get; set; }
        public string Pruefvariante { get; set; }
        public string Fertigungsgruppe { get; set; }
        public string Artikelnummer { get; set; }
        public string Zeilennummer { get; set; }
    }
}
