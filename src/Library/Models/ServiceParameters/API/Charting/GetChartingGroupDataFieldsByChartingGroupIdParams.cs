namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/GetChartingGroupDataFieldsByChartingGroupId.
    /// </summary>
    public class GetChartingGroupDataFieldsByChartingGroupIdParams
    {
        public int ChartingGroupId { get; set; }
    }
}
