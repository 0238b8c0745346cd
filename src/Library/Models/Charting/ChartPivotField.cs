namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// Chart Pivot Field, as returned by api/Charting/GetChartPivotFieldsByChartFixedName.
    /// </summary>
    public class ChartPivotField
    {
    }
}
