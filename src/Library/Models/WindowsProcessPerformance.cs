namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Windows Process Performance, as returned by api/WindowsProcessPerformance/GetWindowsProcessPerformanceByComputerId.
    /// </summary>
    public class WindowsProcessPerformance
    {
    }
}
