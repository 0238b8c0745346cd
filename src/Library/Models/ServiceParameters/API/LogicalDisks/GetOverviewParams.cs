namespace ZALNOVIO.Library.Models.ServiceParameters.API.LogicalDisks
{
    /// <summary>
    /// Parameters posted to api/LogicalDisks/GetLogicalDisksOverview.
    /// </summary>
    public class GetOverviewParams
    {
    }
}
