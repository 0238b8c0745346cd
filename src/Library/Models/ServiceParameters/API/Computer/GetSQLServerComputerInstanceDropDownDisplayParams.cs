namespace ZALNOVIO.Library.Models.ServiceParameters.API.Computer
{
    /// <summary>
    /// Parameters posted to api/Computer/GetSQLServerComputerInstanceDropDownDisplay.
    /// </summary>
    public class GetSQLServerComputerInstanceDropDownDisplayParams
    {
    }
}
