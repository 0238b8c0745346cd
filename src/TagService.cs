/*
 * Client calls for tags and for the computers each tag is assigned to: reading all tags or all
 * computer tags, looking up computer tags by tag id, creating a tag, and updating a tag or its
 * computer list. Each method wraps its arguments in a params type where it has any and awaits an
 * inherited request helper on an api/Tag route. GetAllTags alone uses GetAsync; every other method
 * uses PostAsync. None of them takes a showMessageBoxOnError flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.Tag;
using ZALNOVIO.Library.Models.SprocModels;

namespace ZALNOVIO.Client.Services
{
    public class TagService : ClientServiceBase, ITagService
    {
        public TagService(ILoggerFacade logger,
                          IEventAggregator eventAggregator,
                          FormsAuthenticationAssistant serviceHelper)
            : base(logger,
                   eventAggregator,
                   serviceHelper)
        {
        }

        /// <summary>
        /// Uses the PostAsync overload that takes no payload, so only the route and the error text
        /// are supplied even though this is a read.
        /// </summary>
        public async Task<ObservableCollection<ComputerTag>> GetAllComputerTags()
        {
            return await PostAsync<ObservableCollection<ComputerTag>>
                     ("api/Tag/GetAllComputerTags",
                       "There was an error loading the tag list");
        }

        public async Task<ObservableCollection<Tag>> GetAllTags()
        {
            // The only call in this class that goes through GetAsync, again with no payload.
            return await GetAsync<ObservableCollection<Tag>>
                     ("api/Tag/GetAllTags",
                       "There was an error loading the tag list");
        }

        public async Task<ObservableCollection<ComputerTag>> GetComputerTagsByTagId(int TagId)
        {
            // The capitalised parameter name TagId is copied into the params property of the same
            // name.
            var parameters = new GetComputerTagsByTagIdParams()
            {
                TagId = TagId
            };
            

            return await PostAsync<GetComputerTagsByTagIdParams, ObservableCollection<ComputerTag>>
                     ("api/Tag/GetComputerTagsByTagId",
                                      parameters,
                                      "There was an error loading the computer tags");
        }

        public async Task<InsertResult<Tag>> InsertTag(string TagName)
        {
            // Only the name is sent; the new Tag, with anything the server fills in, comes back
            // inside the InsertResult.
            var parameters = new InsertTagParams()
            {
                TagName = TagName
            };


            return await PostAsync<InsertTagParams, InsertResult<Tag>>
                     ("api/Tag/InsertTag",
                                      parameters,
                                      "There was an error creating the tag");
        }

        public async Task<UpdateResult> UpdateComputerTagList(int tagId, List<ComputerTag> computerTagList)
        {
            // The tag id and the whole list go in one request; the list reference is put into the
            // params as it is, not copied here.
            var parameters = new UpdateComputerTagListParams()
            {
                ComputerTagList = computerTagList,
                TagId = tagId
            };


            return await PostAsync<UpdateComputerTagListParams, UpdateResult>
                     ("api/Tag/UpdateComputerTagList",
                                      parameters,
                                      "There was an error saving the computer tags");
        }
        public async Task<UpdateResult<Tag>> UpdateTag(Tag tag)
        {
            // The whole Tag object is wrapped and sent, and the reply is an UpdateResult typed to
            // Tag.
            var parameters = new UpdateTagParams()
            {
                Tag = tag
            };


            return await PostAsync<UpdateTagParams, UpdateResult<Tag>>
                     ("api/Tag/UpdateTag",
                                      parameters,
                                      "There was an error updating the tag");
        }
    }
}
