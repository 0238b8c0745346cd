/*
 * Uses DatabaseId, not SQLServerDatabaseId, for the database key, and pairs it with a
 * StartDate/EndDate window whose unset dates are DateTime.MinValue.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SOX
{
    /// <summary>
    /// Parameters posted to api/SOX/GetSQLServerInstanceObjectAuditHistory.
    /// </summary>
    public class GetSQLServerInstanceObjectAuditHistoryParams
    {
        public int DatabaseId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
