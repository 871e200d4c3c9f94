/*
 * Status record for one serial number, sent to SeriennummerStatusSpeichern. It shares many
 * property names with PruefInfodaten but not all: Fertigungsauftrag corresponds to
 * Fertigungsauftragsnummer there, and Einsatzbereich exists only here.
 */
namespace MeldaTra.PDB.Models
{
    public class SeriennummerstatusDaten
    {
        public string Seriennummer { get; set; }
        public string Infosatznummer { get; set; }
        public string Seriennummerkennzeichen { get; set; }
        public string SerienInfoStatus { get; set; }
        public string Einsatzbereich { get; set; }
        public string Pruefstatus { get; set; }
        public string Artikelnummer { get; set; }
        public string Fertigungsauftrag { get; set; }
        public string Buchungsname { get; set; }
        public string Pruefart { get; set; }
        /// <summary>
        /// The only bool here; it is false unless a caller sets it.
        /// </summary>
        public bool Fehlerstatus { get; set; }
        public string Rechnername { get; set; }
        public string Programmname { get; set; }
        public string Pruefgrund { get; set; }
        public string Pruefvariante { get; set; }
        public string Protokollnummer { get; set; }
        public string ProtokollnummerRueckfuerbarkeit { get; set; }
    }
}
