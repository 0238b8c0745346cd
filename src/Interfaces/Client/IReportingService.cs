/*
 * Asynchronous contract for reports: typed top-query, index, deadlock, blocking and permission
 * reports, each filtered by a nullable database id and a date range; drop-down data for choosing
 * computers and databases; and metadata-driven generic reports. Typed results arrive as
 * ReportResult wrapping a List, generic results as ReportResult wrapping a DataTable, and metadata
 * comes back unwrapped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Threading.Tasks;

using ZALNOVIO.Library.Models.Reporting;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ReportingService, as the host sees them.
    /// </summary>
    public interface IReportingService
    {
        /// <summary>
        /// This and the next four top-query calls share one shape: a nullable database id, a date
        /// range, a topCount, and a final int named after the measure in the method name.
        /// </summary>
        Task<ReportResult<List<TopQueriesByElapsedTime>>> GetTopQueriesByElapsedTimeReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int elapsedTime);
        Task<ReportResult<List<TopQueriesByLogicalReads>>> GetTopQueriesByLogicalReadsReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int logicalReads);
        Task<ReportResult<List<TopQueriesByLogicalWrites>>> GetTopQueriesByLogicalWritesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int logicalWrites);
        Task<ReportResult<List<TopQueriesByPhysicalReads>>> GetTopQueriesByPhysicalReadsReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int physicalReads);
        Task<ReportResult<List<TopQueriesByWorkerTime>>> GetTopQueriesByWorkerTimeReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int workerTime);
        /// <summary>
        /// Takes three int filters, elapsedMSPerExec, indexImpact and executions, in place of a top
        /// count and a single measure.
        /// </summary>
        Task<ReportResult<List<SuggestedIndexes>>> GetSuggestedIndexesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int elapsedMSPerExec, int indexImpact, int executions);
        /// <summary>
        /// This and the next three reports take only the nullable database id and the date range.
        /// </summary>
        Task<ReportResult<List<HighOverheadIndexes>>> GetHighOverheadIndexesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo);
        Task<ReportResult<List<DeadlocksPerDay>>> GetDeadlocksPerDayReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo);
        Task<ReportResult<List<DatabasePermissionAudit>>> GetDatabasePermissionAuditReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo);
        Task<ReportResult<List<BlockedProcessesPerDay>>> GetBlockedProcessesPerDayReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo);
        Task<ReportResult<List<DropDownItem>>> GetComputersForDropDown();
        /// <summary>
        /// computerId is nullable, so callers may pass null.
        /// </summary>
        Task<ReportResult<List<DropDownItem>>> GetSqlServerDatabasesForDropDown(int? computerId);
        /// <summary>
        /// Looks up one report's metadata by a fixed name string rather than by id.
        /// </summary>
        Task<ReportMetadata> GetReportMetadata(string reportFixedName);
        Task<ObservableCollection<ReportMetadata>> GetReportMetadataList();
        /// <summary>
        /// Takes a report metadata id and a List of ReportParameter, and returns the rows as a
        /// DataTable instead of a typed list.
        /// </summary>
        Task<ReportResult<DataTable>> GetGenericReportDataSet(int reportMetadataId, List<ReportParameter> parameters);
    }
}
