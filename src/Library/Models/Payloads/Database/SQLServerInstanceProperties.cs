namespace ZALNOVIO.Library.Models.Payloads.Database
{
    /// <summary>
    /// SQLServer Instance Properties.
    /// </summary>
    public class SQLServerInstanceProperties
    {
    }
}
