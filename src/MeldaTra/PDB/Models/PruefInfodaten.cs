/*
 * Carries the fields of one test info record, sent to PruefInfoSatzErstellen. All members are
 * auto-properties without validation, so unset strings travel as null.
 */
namespace MeldaTra.PDB.Models
{
    public class PruefInfodaten
    {
        public string Seriennummer { get; set; }
        public string Infosatznummer { get; set; }
        public string Seriennummerkennzeichen { get; set; }
        public string SerienInfostatus { get; set; }
        public string Pruefstatus { get; set; }
        public string Artikelnummer { get; set; }
        public string Fertigungsauftragsnummer { get; set; }
        public string Buchungsname { get; set; }
        public string Pruefart { get; set; }
        /// <summary>
        /// The only bool here; it defaults to false when a caller does not set it.
        /// </summary>
        public bool Pruefergebnis { get; set; }
        public string Rechnername { get; set; }
        public string Programmname { get; set; }
        public string Pruefgrund { get; set; }
        public string Pruefvariante { get; set; }
        public string Protokollnummer { get; set; }
        public string ProtokollnummerRueckfuehrbarkeitsnachweis { get; set; }
    }
}
