namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// v Windows Process Performance, as returned by api/Charting/WindowsProcessPerformance.
    /// </summary>
    public class v_WindowsProcessPerformance
    {
    }
}
