/*
 * Contract for writing one evaluation-results table and one measurement-data table to a database
 * on behalf of the given device service.
 */
using MeldaTra.Factory.Contracts;
using System;

namespace MeldaTra.Reporting.Contracts
{
    public interface IBCRSqlExport : IBCFService, IDisposable
    {
        // 2018.08.30 
        bool ExportDataToDatabase(System.Data.DataTable evaluationResultsObject,
                                  System.Data.DataTable measDataObject,
                                  IBCFService device);
    }
}
