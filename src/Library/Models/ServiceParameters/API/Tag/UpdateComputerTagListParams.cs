/*
 * Pairs one tag id with a list of computer tag entries; the list is null until the caller assigns
 * it.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Tag
{
    /// <summary>
    /// Parameters posted to api/Tag/UpdateComputerTagList.
    /// </summary>
    public class UpdateComputerTagListParams
    {
        public List<ComputerTag> ComputerTagList { get; set; }
        public int TagId { get; set; }
    }
}
