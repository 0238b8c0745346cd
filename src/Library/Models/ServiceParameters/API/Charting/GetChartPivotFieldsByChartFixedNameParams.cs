namespace ZALNOVIO.Library.Models.ServiceParameters.API.Charting
{
    /// <summary>
    /// Parameters posted to api/Charting/GetChartPivotFieldsByChartFixedName.
    /// </summary>
    public class GetChartPivotFieldsByChartFixedNameParams
    {
        public string ChartFixedName { get; set; }
    }
}
