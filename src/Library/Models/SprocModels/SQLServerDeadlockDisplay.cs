namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// SQLServer Deadlock Display.
    /// </summary>
    public class SQLServerDeadlockDisplay
    {
    }
}
