namespace ZALNOVIO.Library.Models.ServiceParameters.API.Tag
{
    /// <summary>
    /// Parameters posted to api/Tag/InsertTag.
    /// </summary>
    public class InsertTagParams
    {
        public string TagName { get; set; }
    }
}
