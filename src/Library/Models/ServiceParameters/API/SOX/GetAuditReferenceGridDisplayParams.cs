/*
 * Collects filters for a grid display: an audit-reference type id, computer id, domain id and a
 * BeginDate/EndDate window, plus OnlyShowMissingAuditReferences, which is false by default.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.SOX
{
    /// <summary>
    /// Parameters posted to api/SOX/GetAuditReferenceGridDisplay.
    /// </summary>
    public class GetAuditReferenceGridDisplayParams
    {
        public int AuditReferenceTypeId { get; set; }
        public DateTime BeginDate { get; set; }
        public int ComputerId { get; set; }
        public int DomainId { get; set; }
        public DateTime EndDate { get; set; }
        public bool OnlyShowMissingAuditReferences { get; set; }
    }
}
