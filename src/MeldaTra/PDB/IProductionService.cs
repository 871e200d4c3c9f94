/*
 * Declares the WCF service contract for the PDB data operations: lookups keyed by strings such as
 * serial or article numbers, reads of calibration and target test-point data, and saves of the
 * model objects from MeldaTra.PDB.Models. Several operations return a bool and hand their actual
 * data back through out parameters, which WCF sends to the client together with the return value.
 * The model classes are the payloads, so their public properties are what crosses the service
 * boundary.
 */
using MeldaTra.PDB.Models;
using System.Collections.Generic;
using System.ServiceModel;

namespace MeldaTra.PDB
{
    /// <summary>
    /// Only members marked OperationContract become operations of this WCF contract; interface
    /// members without the attribute are not exposed to service clients.
    /// </summary>
    [ServiceContract]
    public interface IProductionService
    {
        [OperationContract]
        string ArtikelnummerZumFertigungsauftrag(string obj);
        [OperationContract]
        List<string> GebuchteSeriennummernHolen(string obj);
        [OperationContract]
        bool FehlerstatusSpeichern(string Seriennummer, string Seriennummerkennzeichen, string Infonummer, bool Gesamtfehler);
        [OperationContract]
        string FreieInfosatznummerHolen(string obj, string obj2);
        [OperationContract]
        bool FreieInfosatznummerErhoehen(string obj, string obj2, string obj3);
        [OperationContract]
        bool KalibrierdatenHolen(string strPruefmittelnummer, out MeldaTra.PDB.Models.PruefmittelDaten Pruefmittel);		// Zusammengefasst (ohne Detailwerte)
        /// <summary>
        /// Same out result type as KalibrierdatenHolen, with an extra Detailwert string that the
        /// caller passes through to the service.
        /// </summary>
        [OperationContract]
        bool KalibrierdatenHolenSelektiv(string strPruefmittelnummer, string Detailwert, out MeldaTra.PDB.Models.PruefmittelDaten Pruefmittel);
        [OperationContract]
        string BenutzernameZumKurzzeichen(string obj);
        [OperationContract]
        string ProgrammversionHolen();
        [OperationContract]
        bool PruefInfoSatzErstellen(MeldaTra.PDB.Models.PruefInfodaten obj);
        [OperationContract]
        bool PruefpunktSpeichern(MeldaTra.PDB.Models.PruefpunktDaten obj);
        [OperationContract]
        bool PruefmittelSpeichern(MeldaTra.PDB.Models.PruefmittelDaten obj);
        [OperationContract]
        bool PruefvarianteKennzeichnen(string Pruefvariante);
        /// <summary>
        /// Both out strings reach the caller alongside the bool, so a client reads Artikelnummer
        /// and Fertigungsauftrag from the call outputs, not from the return value.
        /// </summary>
        [OperationContract]
        bool FertigungsauftragHolen(string Seriennummer, out string Artikelnummer, out string Fertigungsauftrag);
        [OperationContract]
        bool SeriennummerStatusSpeichern(MeldaTra.PDB.Models.SeriennummerstatusDaten obj);
        [OperationContract]
        string SeriennummerkennzeichenHolen(string Seriennummer);
        [OperationContract]
        MeldaTra.PDB.Models.Pruefvariante PruefvarianteHolen(string Artikelnummer, string Fertigungsgruppe, string Pruefart);
        /// <summary>
        /// Has no OperationContract, so it is not offered through the WCF contract; unlike its
        /// neighbour it takes the serial number as object, not string.
        /// </summary>
        List<PruefpunktDaten> LetztePruefpunktdatenHolen(object seriennummer);
        List<PruefmittelDaten> LetztePruefmittelHolen(string seriennummer);
        [OperationContract]
        bool UnterProtokollSpeichern(MeldaTra.PDB.Models.UnterprotokollDaten obj);

        /// <summary>
        /// The out parameter yields a CGrenzwerte holding limits and target values as numbers,
        /// looked up by four string keys.
        /// </summary>
        [OperationContract]
        bool SollpruefpunktHolen(string Pruefvariante, string Pruefstatus, string Pruefpunktart, string Protokollverweis, out MeldaTra.PDB.Models.CGrenzwerte Pruefpunkt);
    }
}
