/*
 * System is imported for DateTime; the start and end dates are independent, and nothing here
 * checks their order.
 */
using System;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetComputerAlertHistory.
    /// </summary>
    public class GetComputerAlertHistoryParams
    {
        public int ComputerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
