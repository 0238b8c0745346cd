namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// SQLServer Computer Instance Drop Down Display, as returned by api/Computer/GetSQLServerComputerInstanceDropDownDisplay.
    /// </summary>
    public class SQLServerComputerInstanceDropDownDisplay
    {
    }
}
