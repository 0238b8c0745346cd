namespace ZALNOVIO.Library.Models.ServiceParameters.API.Tag
{
    /// <summary>
    /// Parameters posted to api/Tag/UpdateTag.
    /// </summary>
    public class UpdateTagParams
    {
        public Models.Tag Tag { get; set; }
    }
}
