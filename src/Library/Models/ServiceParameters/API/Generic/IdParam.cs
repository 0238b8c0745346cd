namespace ZALNOVIO.Library.Models.ServiceParameters.API.Generic
{
    /// <summary>
    /// Parameters posted to api/EntityAttributes/DeleteEntityAttributeById and 10 more routes.
    /// </summary>
    public class IdParam
    {
        public int Id { get; set; }
    }
}
