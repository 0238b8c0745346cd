/*
 * Carries data only: one computer id, which stays 0 when not set because int is a value type.
 */
namespace ZALNOVIO.Library.Models.ServiceParameters.API.WindowsProcessPerformance
{
    /// <summary>
    /// Parameters posted to api/WindowsProcessPerformance/GetWindowsProcessPerformanceByComputerId.
    /// </summary>
    public class GetWindowsProcessPerformanceByComputerIdParams
    {
        public int ComputerId { get; set; }
    }
}
