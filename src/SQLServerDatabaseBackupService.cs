/*
 * Client wrapper for two SQL Server database backup endpoints under api/SqlServerDatabaseBackup.
 * Each is a single POST through the inherited PostAsync helper, and its awaited result is returned
 * as is. One call filters backups by a date range the caller supplies; the other fetches report
 * data with no request object.
 */
using System.Collections.ObjectModel;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.Reporting;
using ZALNOVIO.Library.Models.ServiceParameters.API.Generic;
using ZALNOVIO.Library.Models.ServiceParameters.API.SqlServerDatabaseBackup;

namespace ZALNOVIO.Client.Services
{
    public class SQLServerDatabaseBackupService : ClientServiceBase, ISQLServerDatabaseBackupService
    {
        public SQLServerDatabaseBackupService(ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper)
            : base(logger, eventAggregator, serviceHelper)
        {
        }

        public async Task<ObservableCollection<SQLServerDatabaseBackupWithFiles>> GetSQLServerDatabaseBackupsByDateRange(
            GetSQLServerDatabaseBackupsByDateRange parameters)
        {
            // The date range travels inside the parameters object and is not checked or adjusted
            // here, so the caller sets its bounds.
            return
                await
                    PostAsync<GetSQLServerDatabaseBackupsByDateRange, ObservableCollection<SQLServerDatabaseBackupWithFiles>>(
                        "api/SqlServerDatabaseBackup/GetSQLServerDatabaseBackupsByDateRange",
                        parameters,
                        "There was an error loading the database backup list.");
        }

        public async Task<ObservableCollection<DistinctBackupPath>> GetDistinctBackupPathsReportData()
        {
            // With no request object, the single type argument of PostAsync is the response type.
            return
                await
                    PostAsync<ObservableCollection<DistinctBackupPath>>(
                        "api/SqlServerDatabaseBackup/GetDistinctBackupPathsReportData",
                        "There was an error loading the database backup paths report data.");
        }
    }
}
