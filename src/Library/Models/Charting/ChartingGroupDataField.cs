namespace ZALNOVIO.Library.Models.Charting
{
    /// <summary>
    /// Charting Group Data Field, as returned by api/Charting/GetChartingGroupDataFieldsByChartingGroupId.
    /// </summary>
    public class ChartingGroupDataField
    {
    }
}
