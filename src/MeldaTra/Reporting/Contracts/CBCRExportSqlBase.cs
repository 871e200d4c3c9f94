/*
 * Base for services that write an evaluation-results table and a measurement-data table to a
 * database for a device.
 */
using System.Data;

namespace MeldaTra.Reporting.Contracts
{
    public abstract class CBCRExportSqlBase : MeldaTra.Factory.Services.CBCFServiceBase, Contracts.IBCRSqlExport
    {
        public abstract bool ExportDataToDatabase(System.Data.DataTable evaluationResultsObject, DataTable measDataObject, MeldaTra.Factory.Contracts.IBCFService device);
    }
}
