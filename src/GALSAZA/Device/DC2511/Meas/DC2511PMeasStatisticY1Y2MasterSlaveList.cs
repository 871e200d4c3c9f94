using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Statistic list that forwards each accepted result to both the master and the slave statistic
    /// lists; both properties must be set before Add is called.
    /// </summary>
    internal class DC2511PMeasStatisticY1Y2MasterSlaveList : CBCPMeasStatisticList
    {
        #region Ctor + Property

        /// <summary>
        /// Assigned once by the master task on its first Start; null until then.
        /// </summary>
        internal IBCPMeasStatisticList MasterStatisticList { get; set; }
        internal IBCPMeasStatisticList SlaveStatisticList { get; set; }

        #endregion Ctor + Property

        /// <summary>
        /// In diesese Methode wird das Ergebnissobjekt an beide
        /// Statistikobjekte übergeben. Es wird von den Mastertasks aufgerufen.
        /// Die Mastertask greift solange auf die ResultList der SlaveStatistics zu
        /// bis ein Ergebnis vorliegt.
        /// </summary>
        /// <param name="result"></param>
        public override void Add(EBCPMeasResult result)
        {
            // ignoriere bestimmte Ergebnisse
            if (result == EBCPMeasResult.tooHigh || result == EBCPMeasResult.tooLow) return;

            // materstatistik weitergeben fuer anzeige,

            // Ergebnis an die Liste der MasterTask  weitergeben
            MasterStatisticList.Add(result);

            // slavestatistik weitergeben für die synchronisation,
            // da die Mastertask auf ein Resultat wartet
            SlaveStatisticList.Add(result);
        }
    }
}
