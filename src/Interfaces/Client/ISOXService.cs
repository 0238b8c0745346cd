/*
 * Asynchronous contract for audit data. Audit file paths are listed per computer, inserted,
 * updated and deleted. Audit references, file history, and SQL Server object and permission audits
 * are read by computer, or by database over a date range.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads.SOX;
using ZALNOVIO.Library.Models.SprocModels.SOX;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of SOXService, as the host sees them.
    /// </summary>
    public interface ISOXService
    {
        Task<DeleteResult> DeleteAuditFilePath(AuditFilePath auditFilePath);
        /// <summary>
        /// All six arguments are required with no defaults: a begin and end date, the
        /// onlyShowMissingAuditReferences flag, and int ids for reference type, domain and
        /// computer.
        /// </summary>
        Task<ObservableCollection<GetAuditReferenceGridDisplay>> GetAuditReferenceGridDisplay(DateTime beginDate, DateTime endDate, bool onlyShowMissingAuditReferences, int auditReferenceTypeId, int domainId, int computerId);
        Task<ObservableCollection<AuditFileHistory>> GetComputerAuditFileHistory(int computerId);
        Task<ObservableCollection<AuditFilePath>> GetComputerAuditFilePaths(int computerId);
        Task<ObservableCollection<SQLServerInstanceObjectAuditDisplay>> GetSQLServerInstanceObjectAudit(int databaseId, DateTime startDate, DateTime endDate);
        Task<ObservableCollection<SQLServerInstancePermissionAuditDisplay>> GetSQLServerInstancePermissionAuditByDatabaseId(int databaseId, DateTime startDate, DateTime endDate);
        /// <summary>
        /// Insert and update both return SaveResult of AuditFilePath, while delete returns
        /// DeleteResult.
        /// </summary>
        Task<SaveResult<AuditFilePath>> InsertAuditFilePath(AuditFilePath auditFilePath);
        Task<SaveResult<AuditFilePath>> UpdateAuditFilePath(AuditFilePath auditFilePath);
    }
}
