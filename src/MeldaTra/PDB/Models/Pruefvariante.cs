/*
 * Result of PruefvarianteHolen; every member is a string and starts as null.
 */
namespace MeldaTra.PDB.Models
{
    public class Pruefvariante
    {
        public string Pruefvariantennummer { get; set; }
        public string Teilegruppe { get; set; }
        public string Protokollnummer { get; set; }
        public string ProtokollnummerRueckfuehrbarkeit { get; set; }
    }
}
