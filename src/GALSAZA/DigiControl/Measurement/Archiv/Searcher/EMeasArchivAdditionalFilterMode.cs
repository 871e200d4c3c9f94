/*
 * Lists the three extra criteria an archive search can filter on.
 */
using MeldaTra.Reporting;
using GALSAZA.DigiControl.Resources;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public enum EMeasArchivAdditionalFilterMode
    {
        DeviceStationName,

        DeviceSerialNo,

        TaskName
    }
}
