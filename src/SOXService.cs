/*
 * Client access to the audit features: the configured audit file paths of a computer and their
 * insert, update and delete, and the audit file history of a computer. It also covers an audit
 * reference grid filtered by dates, type, domain and computer, and SQL Server object and
 * permission audit data for a database within a date range. Query methods copy their arguments
 * into a parameter object and await the base PostAsync helper, while write methods send the
 * AuditFilePath itself. No state is kept between calls.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.SOX;
using ZALNOVIO.Library.Models.ServiceParameters.API.SOX;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models.SprocModels.SOX;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// This inherits from <see cref="ClientServiceBase"/> to reduce code re-use.
    /// It also implements the <see cref="ISOXService"/> interface.
    /// </summary>
    public class SOXService : ClientServiceBase, ISOXService
    {
        #region Constructors

        public SOXService (ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// <see cref="ISOXService.DeleteAuditFilePath(AuditFilePath)"/>
        /// </summary>
        public async Task<DeleteResult> DeleteAuditFilePath (AuditFilePath auditFilePath)
        {
            // The whole AuditFilePath is sent, not just an id. The reply is a DeleteResult rather
            // than the SaveResult used by insert and update.
            return await PostAsync<AuditFilePath, DeleteResult>("api/SOX/DeleteAuditFilePath", auditFilePath, "There was an error deleting the audit file path configuration.");
        }
        /// <summary>
        /// <see cref="ISOXService.GetAuditReferenceGridDisplay(DateTime, DateTime, bool, int, int, int)"/>
        /// </summary>
        public async Task<ObservableCollection<GetAuditReferenceGridDisplay>> GetAuditReferenceGridDisplay (DateTime beginDate, DateTime endDate, bool onlyShowMissingAuditReferences, int auditReferenceTypeId, int domainId, int computerId)
        {
            // All six arguments map one to one onto the parameter object. The initializer order
            // differs from the argument order, but assignment is by name, so reordering either
            // list changes nothing. The dates are copied as given, with no check here that
            // beginDate precedes endDate.
            GetAuditReferenceGridDisplayParams parameters = new GetAuditReferenceGridDisplayParams
            {
                AuditReferenceTypeId = auditReferenceTypeId,
                BeginDate = beginDate,
                ComputerId = computerId,
                DomainId = domainId,
                EndDate = endDate,
                OnlyShowMissingAuditReferences = onlyShowMissingAuditReferences

            };

            // The reply is a collection of GetAuditReferenceGridDisplay rows, a type named like
            // the method itself.
            return await PostAsync<GetAuditReferenceGridDisplayParams, ObservableCollection<GetAuditReferenceGridDisplay>>("api/SOX/GetAuditReferenceGridDisplay", parameters,
                "There was an error loading the audit file references.");
        }

        /// <summary>
        /// <see cref="ISOXService.GetComputerAuditFileHistory(int)"/>
        /// </summary>
        public async Task<ObservableCollection<AuditFileHistory>> GetComputerAuditFileHistory (int computerId)
        {
            // The computer id is the only value sent; this call passes no date range.
            var parameters = new GetComputerAuditFileHistoryParams()
            {
                ComputerId = computerId
            };

            return await PostAsync<GetComputerAuditFileHistoryParams, ObservableCollection<AuditFileHistory>>("api/SOX/GetComputerAuditFileHistory", parameters,
                "There was an error loading the audit file history.");
        }

        /// <summary>
        /// <see cref="ISOXService.GetComputerAuditFilePaths(int)"/>
        /// </summary>
        public async Task<ObservableCollection<AuditFilePath>> GetComputerAuditFilePaths (int computerId)
        {
            var parameters = new GetComputerAuditFilePathsParams()
            {
                ComputerId = computerId
            };
            // Returns the configured paths for one computer, using the same AuditFilePath type
            // that the write methods below take.
            return await PostAsync<GetComputerAuditFilePathsParams, ObservableCollection<AuditFilePath>>("api/SOX/GetComputerAuditFilePaths", parameters,
                "There was an error loading the audit file path data.");
        }

        /// <summary>
        /// <see cref="ISOXService.GetSQLServerInstanceObjectAudit(int, DateTime, DateTime)"/>
        /// </summary>
        public async Task<ObservableCollection<SQLServerInstanceObjectAuditDisplay>> GetSQLServerInstanceObjectAudit (int databaseId, DateTime startDate, DateTime endDate)
        {
            // The method name drops the word History, but the parameter type and the route both
            // carry it. startDate and endDate are sent unchanged alongside the database id.
            GetSQLServerInstanceObjectAuditHistoryParams parameters = new GetSQLServerInstanceObjectAuditHistoryParams
            {
                DatabaseId = databaseId,
                StartDate = startDate,
                EndDate = endDate
            };

            return await PostAsync<GetSQLServerInstanceObjectAuditHistoryParams, ObservableCollection<SQLServerInstanceObjectAuditDisplay>>("api/SOX/GetSQLServerInstanceObjectAuditHistory", parameters,
                "There was an error loading the SQL Server Instance Object Audit data.");
        }

        /// <summary>
        /// <see cref="ISOXService.GetSQLServerInstancePermissionAuditByDatabaseId(int, DateTime, DateTime)"/>
        /// </summary>
        public async Task<ObservableCollection<SQLServerInstancePermissionAuditDisplay>> GetSQLServerInstancePermissionAuditByDatabaseId (int databaseId, DateTime startDate, DateTime endDate)
        {
            // databaseId is stored as SqlServerDatabaseId, a different property name from the
            // DatabaseId used by the object audit parameters, so the two parameter types are not
            // interchangeable.
            var parameters = new GetSQLServerInstancePermissionAuditByDatabaseIdParams()
            {
                SqlServerDatabaseId = databaseId,
                EndDate = endDate,
                StartDate = startDate
            };

            // Same reply pattern as the object audit, typed as permission audit display rows.
            return await PostAsync<GetSQLServerInstancePermissionAuditByDatabaseIdParams, ObservableCollection<SQLServerInstancePermissionAuditDisplay>>("api/SOX/GetSQLServerInstancePermissionAuditByDatabaseId", parameters,
                "There was an error loading the SQL Server Instance Permission Audit data.");
        }

        /// <summary>
        /// <see cref="ISOXService.InsertAuditFilePath(AuditFilePath)"/>
        /// </summary>
        public async Task<SaveResult<AuditFilePath>> InsertAuditFilePath (AuditFilePath auditFilePath)
        {
            // Insert and update share the same error text and return type, SaveResult of
            // AuditFilePath, so the message does not tell them apart; only the route differs.
            return await PostAsync<AuditFilePath, SaveResult<AuditFilePath>>("api/SOX/InsertAuditFilePath", auditFilePath, "There was an error saving the audit file path configuration.");
        }

        /// <summary>
        /// <see cref="ISOXService.UpdateAuditFilePath(AuditFilePath)"/>
        /// </summary>
        public async Task<SaveResult<AuditFilePath>> UpdateAuditFilePath (AuditFilePath auditFilePath)
        {
            return await PostAsync<AuditFilePath, SaveResult<AuditFilePath>>("api/SOX/UpdateAuditFilePath", auditFilePath, "There was an error saving the audit file path configuration.");
        }

        #endregion Methods
    }
}
