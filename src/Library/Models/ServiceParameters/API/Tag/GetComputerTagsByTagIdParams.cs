namespace ZALNOVIO.Library.Models.ServiceParameters.API.Tag
{
    /// <summary>
    /// Parameters posted to api/Tag/GetComputerTagsByTagId.
    /// </summary>
    public class GetComputerTagsByTagIdParams
    {
        public int TagId { get; set; }
    }
}
