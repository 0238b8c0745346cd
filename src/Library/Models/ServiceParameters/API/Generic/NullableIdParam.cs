namespace ZALNOVIO.Library.Models.ServiceParameters.API.Generic
{
    /// <summary>
    /// Parameters posted to api/Reporting/GetSqlServerDatabasesForDropDown.
    /// </summary>
    public class NullableIdParam
    {
        public int? Id { get; set; }
    }
}
