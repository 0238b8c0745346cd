/*
 * Client for the reporting endpoints under api/Reporting. It loads the fixed query and index
 * reports, the lists for the report filter drop-downs, report metadata and generic report data.
 * Most methods build a parameter object from their arguments and return PostAsync's awaited result
 * unchanged. GetGenericReportDataSet alone reshapes the reply: the server sends a table as an XML
 * schema string plus an XML data string, and the method rebuilds a DataTable from the two. The
 * class holds no state, so calls may be made in any order.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Xml;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.Reporting;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.ServiceParameters.API.Reporting;

namespace ZALNOVIO.Client.Services
{
    public class ReportingService : ClientServiceBase, IReportingService
    {
        /// <summary>
        /// Only forwards its dependencies to ClientServiceBase.
        /// </summary>
        public ReportingService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper) { }

        /// <summary>
        /// The five top-query reports share one shape: a nullable database id, a date range, a top
        /// count and one threshold named after the report. All of these are copied into a params
        /// type of their own and posted to a route of the same name. The id is passed through as it
        /// is, null included, and no range or date order is checked here.
        /// </summary>
        public async Task<ReportResult<List<TopQueriesByElapsedTime>>> GetTopQueriesByElapsedTimeReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int elapsedTime)
        {
            var param = new GetTopQueriesByElapsedTimeParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, TopCount = topCount, ElapsedTime = elapsedTime };
            return await PostAsync<GetTopQueriesByElapsedTimeParams, ReportResult<List<TopQueriesByElapsedTime>>>("api/Reporting/GetTopQueriesByElapsedTimeReport",
                param, "There was an error loading the TopQueriesByElapsedTime report.");
        }

        public async Task<ReportResult<List<TopQueriesByLogicalReads>>> GetTopQueriesByLogicalReadsReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int logicalReads)
        {
            var param = new GetTopQueriesByLogicalReadsParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, TopCount = topCount, LogicalReads = logicalReads };
            return await PostAsync<GetTopQueriesByLogicalReadsParams, ReportResult<List<TopQueriesByLogicalReads>>>("api/Reporting/GetTopQueriesByLogicalReadsReport",
                param, "There was an error loading the TopQueriesByLogicalReads report.");
        }

        public async Task<ReportResult<List<TopQueriesByLogicalWrites>>> GetTopQueriesByLogicalWritesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int logicalWrites)
        {
            var param = new GetTopQueriesByLogicalWritesParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, TopCount = topCount, LogicalWrites = logicalWrites };
            return await PostAsync<GetTopQueriesByLogicalWritesParams, ReportResult<List<TopQueriesByLogicalWrites>>>("api/Reporting/GetTopQueriesByLogicalWritesReport",
                param, "There was an error loading the TopQueriesByLogicalWrites report.");
        }

        public async Task<ReportResult<List<TopQueriesByPhysicalReads>>> GetTopQueriesByPhysicalReadsReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int physicalReads)
        {
            var param = new GetTopQueriesByPhysicalReadsParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, TopCount = topCount, PhysicalReads = physicalReads };
            return await PostAsync<GetTopQueriesByPhysicalReadsParams, ReportResult<List<TopQueriesByPhysicalReads>>>("api/Reporting/GetTopQueriesByPhysicalReadsReport",
                param, "There was an error loading the TopQueriesByPhysicalReads report.");
        }

        public async Task<ReportResult<List<TopQueriesByWorkerTime>>> GetTopQueriesByWorkerTimeReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int topCount, int workerTime)
        {
            var param = new GetTopQueriesByWorkerTimeParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, TopCount = topCount, WorkerTime = workerTime };
            return await PostAsync<GetTopQueriesByWorkerTimeParams, ReportResult<List<TopQueriesByWorkerTime>>>("api/Reporting/GetTopQueriesByWorkerTimeReport",
                param, "There was an error loading the TopQueriesByWorkerTime report.");
        }

        /// <summary>
        /// Takes three thresholds instead of a top count, and each is copied straight into
        /// GetSuggestedIndexesParams.
        /// </summary>
        public async Task<ReportResult<List<SuggestedIndexes>>> GetSuggestedIndexesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo, int elapsedMSPerExec, int indexImpact, int executions)
        {
            var param = new GetSuggestedIndexesParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo, ElapsedMSPerExec = elapsedMSPerExec, IndexImpact = indexImpact, Executions = executions };
            return await PostAsync<GetSuggestedIndexesParams, ReportResult<List<SuggestedIndexes>>>("api/Reporting/GetSuggestedIndexesReport",
                param, "There was an error loading the SuggestedIndexes report.");
        }

        /// <summary>
        /// This report and the next three take only the nullable database id and the date range.
        /// </summary>
        public async Task<ReportResult<List<HighOverheadIndexes>>> GetHighOverheadIndexesReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo)
        {
            var param = new GetHighOverheadIndexesParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo };
            return await PostAsync<GetHighOverheadIndexesParams, ReportResult<List<HighOverheadIndexes>>>("api/Reporting/GetHighOverheadIndexesReport",
                param, "There was an error loading the HighOverheadIndexes report.");
        }

        public async Task<ReportResult<List<DeadlocksPerDay>>> GetDeadlocksPerDayReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo)
        {
            var param = new GetDeadlocksPerDayParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo };
            return await PostAsync<GetDeadlocksPerDayParams, ReportResult<List<DeadlocksPerDay>>>("api/Reporting/GetDeadlocksPerDayReport",
                param, "There was an error loading the DeadlocksPerDay report.");
        }

        public async Task<ReportResult<List<DatabasePermissionAudit>>> GetDatabasePermissionAuditReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo)
        {
            var param = new GetDatabasePermissionAuditParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo };
            return await PostAsync<GetDatabasePermissionAuditParams, ReportResult<List<DatabasePermissionAudit>>>("api/Reporting/GetDatabasePermissionAuditReport",
                param, "There was an error loading the DatabasePermissionAudit report.");
        }

        public async Task<ReportResult<List<BlockedProcessesPerDay>>> GetBlockedProcessesPerDayReport(int? sqlServerDatabaseId, DateTime dateFrom, DateTime dateTo)
        {
            var param = new GetBlockedProcessesPerDayParams() { SQLServerDatabaseId = sqlServerDatabaseId, DateFrom = dateFrom, DateTo = dateTo };
            return await PostAsync<GetBlockedProcessesPerDayParams, ReportResult<List<BlockedProcessesPerDay>>>("api/Reporting/GetBlockedProcessesPerDayReport",
                param, "There was an error loading the BlockedProcessesPerDay report.");
        }

        /// <summary>
        /// Posts no request object; the computer list comes back wrapped in the same ReportResult
        /// type as the reports.
        /// </summary>
        public async Task<ReportResult<List<DropDownItem>>> GetComputersForDropDown()
        {
            return await PostAsync<ReportResult<List<DropDownItem>>>("api/Reporting/GetComputersForDropDown",
                "There was an error loading the computer list.");
        }

        public async Task<ReportResult<List<DropDownItem>>> GetSqlServerDatabasesForDropDown(int? computerId)
        {
            // The computer id is wrapped in NullableIdParam rather than IdParam, so a null id can
            // be sent.
            return await PostAsync<NullableIdParam, ReportResult<List<DropDownItem>>>("api/Reporting/GetSqlServerDatabasesForDropDown",
                new NullableIdParam { Id = computerId }, "There was an error loading the SQL Server list.");
        }

        public async Task<ReportMetadata> GetReportMetadata(string reportFixedName)
        {
            // Looks up a report by its fixed name string, sent inside
            // GetReportMetadataByFixedNameParams.
            return await PostAsync<GetReportMetadataByFixedNameParams, ReportMetadata>("api/Reporting/GetReportMetadataByFixedName",
                new GetReportMetadataByFixedNameParams { ReportFixedName = reportFixedName }, "There was an error loading the report metadata.");
        }

        /// <summary>
        /// Posts no request object and returns the whole metadata list as an ObservableCollection.
        /// </summary>
        public async Task<ObservableCollection<ReportMetadata>> GetReportMetadataList()
        {
            return await PostAsync<ObservableCollection<ReportMetadata>>("api/Reporting/GetReportMetadataList",
                "There was an error loading the report metadata list.");
        }

        /// <summary>
        /// Fetches a report chosen by metadata id, along with its parameter list, and turns the XML
        /// reply into a DataTable.
        /// </summary>
        public async Task<ReportResult<DataTable>> GetGenericReportDataSet(int reportMetadataId, List<ReportParameter> parameters)
        {
            // This call alone passes extra arguments to PostAsync: a high priority, a true flag
            // and an explicit JsonMediaTypeFormatter for the exchange.
            var result = await PostAsync<GetGenericReportDataSetParams, ReportResult<GenericReportData>>("api/Reporting/GetGenericReportDataSet",
                new GetGenericReportDataSetParams { Parameters = parameters, ReportMetadataId = reportMetadataId }, "There was an error loading the report data.", Priority.High, true, new JsonMediaTypeFormatter());
            // Rebuilding needs both the schema string and the data string. If the reply is null or
            // failed, or lacks either string, the method skips to the fallback result at the end.
            if (result != null && result.Success && result.ReportData != null && result.ReportData.XmlDataTable != null && result.ReportData.XmlDataTableSchema != null)
            {
                // A fresh DataSet is filled in two passes, schema first and data second.
                var ds = new DataSet();
                using (StringReader reader = new StringReader(result.ReportData.XmlDataTableSchema))
                {
                    using (XmlTextReader textReader = new XmlTextReader(reader))
                    {
                        // With DTD processing prohibited, a string that contains a DTD makes the
                        // read throw an XmlException instead of being processed. The null resolver
                        // stops any external reference from being fetched.
                        textReader.DtdProcessing = DtdProcessing.Prohibit;
                        textReader.XmlResolver = null;
                        // Loading the schema first gives the DataSet its tables and column types,
                        // so the later ReadXml fills those tables instead of inferring columns
                        // from the data.
                        ds.ReadXmlSchema(textReader);
                    }
                }

                using (StringReader reader = new StringReader(result.ReportData.XmlDataTable))
                {
                    using (XmlTextReader textReader = new XmlTextReader(reader))
                    {
                        // The data reader gets the same DTD and resolver settings as the schema
                        // reader.
                        textReader.DtdProcessing = DtdProcessing.Prohibit;
                        textReader.XmlResolver = null;
                        ds.ReadXml(textReader);
                    }
                }

                // Only the first table is returned. If the DataSet ends up with no table, an empty
                // DataTable stands in, so ReportData is never null on this path.
                return new ReportResult<DataTable>
                {
                    Message = result.Message,
                    Success = result.Success,
                    ReportData = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable()
                };
            }

            // Fallback for every other case, and ReportData here is always a new empty DataTable.
            // With a null reply, Message is null and Success is false. With a reply whose Success
            // is true but whose XmlDataTable is null, Success stays true and the table is empty.
            return new ReportResult<DataTable>
            {
                Message = result?.Message,
                Success = result != null && result.Success,
                ReportData = new DataTable()
            };
        }
    }
}
