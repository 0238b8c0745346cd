/*
 * Client calls for user accounts and for per-screen custom UI settings, each a thin await on the
 * inherited PostAsync against an api/Users route. Most methods send the model object itself as the
 * request body rather than a separate params type. Only the settings lookup wraps its screen name
 * in GetUserCustomUISettingsParams, while the grid list and the admin check use the overload with
 * no payload. Custom settings can be changed through separate insert, data-update, name-update and
 * delete calls, or through the single insert-or-update call, which returns a SaveResult.
 */
using System;
using System.Net.Http.Headers;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Windows;
using Prism.Events;
using Prism.Logging;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.Users;
using ZALNOVIO.Library.Models.SprocModels;
using ZALNOVIO.Library.Models.ServiceParameters.API;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

namespace ZALNOVIO.Client.Services
{
    public class UsersService : ClientServiceBase, IUsersService
    {
        public UsersService(ILoggerFacade logger,
                          IEventAggregator eventAggregator,
                          FormsAuthenticationAssistant serviceHelper)
            : base(logger,
                   eventAggregator,
                   serviceHelper)
        {
        }

        /// <summary>
        /// The route segment is GetUserGridList, which differs from this method's name. The
        /// payload-less PostAsync overload is used and the collection is returned as received.
        /// </summary>
        public async Task<ObservableCollection<UserPerson>> GetUsersGridList()
        {

            return await PostAsync<ObservableCollection<UserPerson>>
                      ("api/Users/GetUserGridList",
                       "There was an error loading the user information.");
        }

        /// <summary>
        /// The whole UserPerson is posted for a delete, not just an identifier, and the outcome
        /// comes back as a non-generic DeleteResult.
        /// </summary>
        public async Task<DeleteResult> DeleteUserPerson(UserPerson item)
        {

            return await PostAsync<UserPerson,
                                   DeleteResult>
                       ("api/Users/DeleteUserPerson", item,
                       "There was an error deleting the user information.");

        }

        /// <summary>
        /// The same UserPerson type serves as both request body and the type wrapped in the
        /// InsertResult.
        /// </summary>
        public async Task<InsertResult<UserPerson>> InsertUserPerson(UserPerson item)
        {
            return await PostAsync<UserPerson,
                                   InsertResult<UserPerson>>
                        ("api/Users/InsertUserPerson", item,
                         "There was an error inserting the user information.");
        }

        public async Task<UpdateResult<UserPerson>> UpdateUserPerson(UserPerson item)
        {
            return await PostAsync<UserPerson,
                                   UpdateResult<UserPerson>>
                       ("api/Users/UpdateUserPerson", item,
                       "There was an error updating the user information.");
        }

        /// <summary>
        /// No payload is sent; which user counts as logged in is not passed by this method and is
        /// left to the request made through the base class.
        /// </summary>
        public async Task<GetLoggedInUserIsAdminResult> GetLoggedInUserIsAdmin()
        {
            return await PostAsync<GetLoggedInUserIsAdminResult>
                ("api/Users/GetLoggedInUserIsAdmin",
                  "There was an error getting the user properties.");
        }

        public async Task<ObservableCollection<CustomUISettings>> GetUserCustomUISettingsForScreen(string screenFixedName)
        {
           
            // The screen name is the only filter; the reply is a collection of CustomUISettings
            // for that screen.
            GetUserCustomUISettingsParams parameters = new GetUserCustomUISettingsParams
                {
                    ScreenFixedName = screenFixedName
                };

            return await PostAsync<GetUserCustomUISettingsParams,
                                   ObservableCollection<CustomUISettings>>
                ("api/Users/GetUserCustomUISettings",
                  parameters,
                  "There was an error getting the custom settings.");
        }

        public async Task<InsertResult<CustomUISettings>> InsertCustomUISetting(CustomUISettings item)
        {
            return await PostAsync<CustomUISettings,
                                   InsertResult<CustomUISettings>>
                 ("api/Users/InsertCustomUISetting", item,
                  "There was an error creating the custom settings.");
        }

        /// <summary>
        /// Data and name updates use separate routes with the same body type, so the route alone
        /// tells the receiver which part of the setting is meant.
        /// </summary>
        public async Task<UpdateResult<CustomUISettings>> UpdateCustomUISettingData(CustomUISettings item)
        {
            return await PostAsync<CustomUISettings,
                                   UpdateResult<CustomUISettings>>
                 ("api/Users/UpdateCustomUISettingData", item,
                  "There was an error updating the custom settings data.");
        }

        public async Task<UpdateResult<CustomUISettings>> UpdateCustomUISettingName(CustomUISettings item)
        {
            return await PostAsync<CustomUISettings,
                                   UpdateResult<CustomUISettings>>
                 ("api/Users/UpdateCustomUISettingName", item,
                  "There was an error updating the custom settings name.");
        }

        public async Task<DeleteResult> DeleteCustomUISetting(CustomUISettings item)
        {
            return await PostAsync<CustomUISettings,
                                   DeleteResult>
                 ("api/Users/DeleteCustomUISetting", item,
                  "There was an error deleting the custom settings.");

        }

        /// <summary>
        /// One call in place of choosing between insert and update; the result is a SaveResult
        /// rather than an InsertResult or UpdateResult.
        /// </summary>
        public async Task<SaveResult<CustomUISettings>> InsertOrUpdateCustomUISetting(CustomUISettings item)
        {
            return await PostAsync<CustomUISettings,
                                   SaveResult<CustomUISettings>>
                 ("api/Users/InsertOrUpdateCustomUISetting", item,
                  "There was an error modifying the custom settings.");
        }
    }
}
