namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// SQLServer Instance Display.
    /// </summary>
    public class SQLServerInstanceDisplay
    {
    }
}
