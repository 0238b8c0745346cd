/*
 * Asynchronous contract for tags and their links to computers: tags are listed, inserted by name
 * alone and updated, and a tag's computer links are read by tag id and sent back as one List.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of TagService, as the host sees them.
    /// </summary>
    public interface ITagService
    {
        Task<ObservableCollection<ComputerTag>> GetAllComputerTags();
        Task<ObservableCollection<Tag>> GetAllTags();
        Task<ObservableCollection<ComputerTag>> GetComputerTagsByTagId(int TagId);
        /// <summary>
        /// Takes only the name string, and the InsertResult carries the new Tag.
        /// </summary>
        Task<InsertResult<Tag>> InsertTag(string TagName);
        /// <summary>
        /// Returns the non-generic UpdateResult, while UpdateTag returns UpdateResult of Tag.
        /// </summary>
        Task<UpdateResult> UpdateComputerTagList(int tagId, List<ComputerTag> computerTagList);
        Task<UpdateResult<Tag>> UpdateTag(Tag tag);
    }
}
