/*
 * Both members are value types, so an unset instance sends computer id zero and the flag false.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/GetActiveAlertsByComputerId.
    /// </summary>
    public class GetActiveAlertsByComputerIdParams
    {
        public int ComputerId { get; set; }
        public bool ViewAcknowledgedOrIgnoredOnly { get; set; }
    }
}
