/*
 * Spells the database key SqlServerDatabaseId, in a different case from the Reporting requests'
 * SQLServerDatabaseId, and pairs it with an EndDate/StartDate window.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SOX
{
    /// <summary>
    /// Parameters posted to api/SOX/GetSQLServerInstancePermissionAuditByDatabaseId.
    /// </summary>
    public class GetSQLServerInstancePermissionAuditByDatabaseIdParams
    {
        public int SqlServerDatabaseId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }
}
