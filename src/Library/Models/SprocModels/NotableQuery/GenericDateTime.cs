using System;

namespace ZALNOVIO.Library.Models.SprocModels.NotableQuery
{
    /// <summary>
    /// Generic Date Time, as returned by api/SqlServerNotableQueries/GetLastestNotableQueryCollectionDate and other routes.
    /// </summary>
    public class GenericDateTime
    {
        public DateTime DateTime { get; set; }
    }
}
