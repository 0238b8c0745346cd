/*
 * Thin client wrapper over the api/AlertEngine routes: each method posts one request through the
 * inherited PostAsync helper, together with an error message, and returns the deserialized reply.
 * Calls with no input use the PostAsync overload that takes only a route and a message. Calls with
 * input either send the model itself, as the inserts, updates and deletes do, or wrap their
 * arguments in a small params object, because each request carries a single body. The class keeps
 * no state of its own and needs no call order. The two lookups by name pass addToErrorCount:
 * false, while every other call leaves that argument at its default.
 */
using Prism.Events;
using Prism.Logging;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine;

namespace ZALNOVIO.Client.Services
{
    /// <summary>
    /// Holds no fields; the logger, event aggregator and authentication helper all live in
    /// ClientServiceBase.
    /// </summary>
    public class AlertEngineService : ClientServiceBase, IAlertEngineService
    {
        #region constructors and dispose
        /// <summary>
        /// Hands every dependency straight to the base class and adds no setup of its own.
        /// </summary>
        public AlertEngineService(
            ILoggerFacade logger,
            IEventAggregator eventAggregator,
            FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
        {
        }
        #endregion constructors and dispose

        #region alert engine services

        #region alert categories

        /// <summary>
        /// Reference lists such as categories, equalities, field types and severities are fetched
        /// with no request body and come back as ObservableCollections, which raise change
        /// notifications when items are added or removed.
        /// </summary>
        public async Task<ObservableCollection<AlertCategory>> GetAlertCategories()
        {
            return await PostAsync<ObservableCollection<AlertCategory>>("api/AlertEngine/GetAlertCategories", "There was an error loading the alert categories");
        }
        #endregion
        #region alert equalities

        public async Task<ObservableCollection<AlertEquality>> GetAlertEqualities()
        {
            return await PostAsync<ObservableCollection<AlertEquality>>("api/AlertEngine/GetAlertEqualities", "There was an error loading the alert equalities");
        }
        #endregion
        #region alert fields

        /// <summary>
        /// Returns every alert field; GetAlertFieldsByAlertCategoryId below posts a category id to
        /// a separate route instead.
        /// </summary>
        public async Task<ObservableCollection<AlertField>> GetAlertFields()
        {
            return await PostAsync<ObservableCollection<AlertField>>("api/AlertEngine/GetAlertFields", "There was an error loading the alert fields");
        }

        public async Task<ObservableCollection<AlertField>> GetAlertFieldsByAlertCategoryId(int AlertCategoryId)
        {
            // The category id is wrapped in a params object because the POST body is a single
            // object, not a bare int.
            var parameters = new GetAlertFieldsByAlertCategoryIdParams() { AlertCategoryId = AlertCategoryId };

            return await PostAsync<GetAlertFieldsByAlertCategoryIdParams, ObservableCollection<AlertField>>("api/AlertEngine/GetAlertFieldsByAlertCategoryId", parameters, "There was an error loading the alert fields");
        }

        #endregion
        #region alert field types

        public async Task<ObservableCollection<AlertFieldType>> GetAlertFieldTypes()
        {
            return await PostAsync<ObservableCollection<AlertFieldType>>("api/AlertEngine/GetAlertFieldTypes", "There was an error loading the alert field types");
        }
        #endregion
        #region alert severity

        public async Task<ObservableCollection<AlertSeverity>> GetAlertSeverities()
        {
            return await PostAsync<ObservableCollection<AlertSeverity>>("api/AlertEngine/GetAlertSeverities", "There was an error loading the alert severities");
        }
        #endregion
        #region alert condition
        public async Task<ObservableCollection<AlertCondition>> GetAlertConditions()
        {
            return await PostAsync<ObservableCollection<AlertCondition>>("api/AlertEngine/GetAlertConditions", "There was an error loading the alert conditions");
        }

        /// <summary>
        /// Insert, update and delete each post the whole AlertCondition as the body; delete sends
        /// the full item, not just its id.
        /// </summary>
        public async Task<InsertResult<AlertCondition>> InsertAlertCondition(AlertCondition Item)
        {
            return await PostAsync<AlertCondition, InsertResult<AlertCondition>>("api/AlertEngine/InsertAlertCondition", Item, "There was an error creating the alert condition");
        }
        public async Task<UpdateResult<AlertCondition>> UpdateAlertCondition(AlertCondition Item)
        {
            return await PostAsync<AlertCondition, UpdateResult<AlertCondition>>("api/AlertEngine/UpdateAlertCondition", Item, "There was an error updating the alert condition");
        }
        public async Task<DeleteResult> DeleteAlertCondition(AlertCondition Item)
        {
            return await PostAsync<AlertCondition, DeleteResult>("api/AlertEngine/DeleteAlertCondition", Item, "There was an error deleting the alert condition");
        }

        /// <summary>
        /// IncludeReferences is forwarded unchanged in the params object alongside the id.
        /// </summary>
        public async Task<AlertCondition> GetAlertConditionById(int AlertConditionId, bool IncludeReferences)
        {
            var parameters = new GetAlertConditionByIdParams() { AlertConditionId = AlertConditionId, IncludeReferences = IncludeReferences };
            return await PostAsync<GetAlertConditionByIdParams, AlertCondition>("api/AlertEngine/GetAlertConditionById", parameters, "There was an error getting the alert condition information.");
        }


        #endregion alert condition
        #region alert definition
        public async Task<ObservableCollection<AlertDefinition>> GetAlertDefinitions()
        {
            return await PostAsync<ObservableCollection<AlertDefinition>>("api/AlertEngine/GetAlertDefinitions", "There was an error loading the alert definitions");
        }

        /// <summary>
        /// Both this and the lookup by name return a single AlertDefinition rather than a
        /// collection.
        /// </summary>
        public async Task<AlertDefinition> GetAlertDefinitionById(int AlertDefinitionId)
        {
            var parameters = new GetAlertDefinitionByIdParams() { AlertDefinitionId = AlertDefinitionId };
            return await PostAsync<GetAlertDefinitionByIdParams, AlertDefinition>("api/AlertEngine/GetAlertDefinitionById", parameters, "There was an error loading the alert definition information");
        }
        /// <summary>
        /// Unlike GetAlertDefinitionById, this call passes addToErrorCount: false to PostAsync.
        /// </summary>
        public async Task<AlertDefinition> GetAlertDefinitionByName(string Name)
        {
            var parameters = new GetAlertDefinitionByNameParams() { Name = Name };

            return await PostAsync<GetAlertDefinitionByNameParams, AlertDefinition>("api/AlertEngine/GetAlertDefinitionByName", parameters, "There was an error loading the alert definition information", addToErrorCount: false);
        }
        /// <summary>
        /// Posts only the definition; InsertAlertDefinitionWithConditions below also sends its
        /// conditions as a separate list.
        /// </summary>
        public async Task<InsertResult<AlertDefinition>> InsertAlertDefinition(AlertDefinition Item)
        {
            return await PostAsync<AlertDefinition, InsertResult<AlertDefinition>>("api/AlertEngine/InsertAlertDefinition", Item, "There was an error inserting the alert definition");
        }

        public async Task<InsertResult<AlertDefinition>> InsertAlertDefinitionWithConditions(AlertDefinition Item)
        {
            // Item and Item.AlertConditions must be non-null: ToList on a null sequence throws
            // ArgumentNullException before anything is posted. The list holds the conditions as
            // they are at call time.
            var parameters = new InsertAlertDefinitionWithConditionsParams()
            {
                AlertDefinition = Item,
                AlertConditions = Item.AlertConditions.ToList(),
            };

            return await PostAsync<InsertAlertDefinitionWithConditionsParams, InsertResult<AlertDefinition>>("api/AlertEngine/InsertAlertDefinitionWithConditions", parameters, "There was an error inserting the alert definition");
        }

        /// <summary>
        /// Takes only the source id and the name for the copy, and returns the non-generic
        /// SaveResult rather than a typed insert result.
        /// </summary>
        public async Task<SaveResult> CopyAlertDefinition(int alertDefintionId, string newName)
        {
            var parameters = new CopyAlertDefinitionParams()
            {
                AlertDefinitionId = alertDefintionId,
                NewName = newName
            };

            return await PostAsync<CopyAlertDefinitionParams, SaveResult>("api/AlertEngine/CopyAlertDefinition", parameters, "There was an error copying the alert definitions");
        }

        /// <summary>
        /// The whole definition is posted as the body, as with the alert condition update.
        /// </summary>
        public async Task<UpdateResult<AlertDefinition>> UpdateAlertDefinition(AlertDefinition Item)
        {
            return await PostAsync<AlertDefinition, UpdateResult<AlertDefinition>>("api/AlertEngine/UpdateAlertDefinition", Item, "There was an error updating the alert definitions");
        }
        /// <summary>
        /// Like the other deletes here, sends the full item rather than only its id.
        /// </summary>
        public async Task<DeleteResult> DeleteAlertDefinition(AlertDefinition Item)
        {
            return await PostAsync<AlertDefinition, DeleteResult>("api/AlertEngine/DeleteAlertDefinition", Item, "There was an error deleting the alert definitions");
        }
        #endregion alert definition
        #region alert history
        /// <summary>
        /// Posts to the GetComputerAlertHistory route; the dates go through as given, with no
        /// client-side check that StartDate precedes EndDate.
        /// </summary>
        public async Task<ObservableCollection<AlertHistory>> GetAlertHistory(int ComputerId, DateTime StartDate, DateTime EndDate)
        {
            var parameters = new GetComputerAlertHistoryParams() { ComputerId = ComputerId, StartDate = StartDate, EndDate = EndDate };
            return await PostAsync<GetComputerAlertHistoryParams, ObservableCollection<AlertHistory>>("api/AlertEngine/GetComputerAlertHistory", parameters, "There was an error loading the alert history");
        }
        #endregion alert history
        #region alert operators
        public async Task<ObservableCollection<AlertOperator>> GetAlertOperators()
        {
            return await PostAsync<ObservableCollection<AlertOperator>>("api/AlertEngine/GetAlertOperators", "There was an error loading the alert operators");
        }

        /// <summary>
        /// Operators follow the same pattern as conditions: the item itself is the body for insert,
        /// update and delete.
        /// </summary>
        public async Task<InsertResult<AlertOperator>> InsertAlertOperator(AlertOperator item)
        {
            return await PostAsync<AlertOperator, InsertResult<AlertOperator>>("api/AlertEngine/InsertAlertOperator", item, "There was an error inserting the alert operator");
        }

        public async Task<UpdateResult<AlertOperator>> UpdateAlertOperator(AlertOperator item)
        {
            return await PostAsync<AlertOperator, UpdateResult<AlertOperator>>("api/AlertEngine/UpdateAlertOperator", item, "There was an error updating the alert operator");
        }

        public async Task<DeleteResult> DeleteAlertOperator(AlertOperator item)
        {
            return await PostAsync<AlertOperator, DeleteResult>("api/AlertEngine/DeleteAlertOperator", item, "There was an error deleting the alert operator");
        }
        #endregion alert operators
        #region alert operator groups
        /// <summary>
        /// Like GetAlertDefinitionByName, this passes addToErrorCount: false to PostAsync.
        /// </summary>
        public async Task<AlertOperatorGroup> GetAlertOperatorGroupByName(string Name)
        {
            var parameters = new GetAlertOperatorGroupByNameParams() { Name = Name };
            return await PostAsync<GetAlertOperatorGroupByNameParams, AlertOperatorGroup>("api/AlertEngine/GetAlertOperatorGroupByName", parameters, "There was an error loading the alert operator group information", addToErrorCount: false);
        }

        /// <summary>
        /// Returns the members of one group by id; the route calls them operators while the result
        /// type is AlertOperatorGroupMember.
        /// </summary>
        public async Task<ObservableCollection<AlertOperatorGroupMember>> GetAlertOperatorGroupOperators(int AlertOperatorGroupId)
        {
            var parameters = new GetAlertOperatorGroupMembersParams() { AlertOperatorGroupId = AlertOperatorGroupId };
            return await PostAsync<GetAlertOperatorGroupMembersParams, ObservableCollection<AlertOperatorGroupMember>>("api/AlertEngine/GetAlertOperatorGroupOperators", parameters, "There was an error loading the alert operator group members");
        }

        public async Task<ObservableCollection<AlertOperatorGroup>> GetAlertOperatorGroups()
        {
            return await PostAsync<ObservableCollection<AlertOperatorGroup>>("api/AlertEngine/GetAlertOperatorGroups", "There was an error loading the alert operator groups");
        }

        /// <summary>
        /// Inserts the group alone; InsertAlertOperatorGroupWithMembers below sends the group and
        /// its members in one request.
        /// </summary>
        public async Task<InsertResult<AlertOperatorGroup>> InsertAlertOperatorGroup(AlertOperatorGroup item)
        {
            return await PostAsync<AlertOperatorGroup, InsertResult<AlertOperatorGroup>>("api/AlertEngine/InsertAlertOperatorGroup", item, "There was an error inserting the alert operator group");
        }

        public async Task<InsertResult<SaveAlertOperatorGroupWithMembersResult>> InsertAlertOperatorGroupWithMembers(AlertOperatorGroup item, List<AlertOperatorGroupMember> alertOperators)
        {
            // Group and member list travel together in one params object, so the server receives
            // both in a single call.
            var parameters = new InsertAlertOperatorGroupWithMembersServiceParams()
            {
                AlertOperators = alertOperators,
                AlertOperatorGroup = item
            };

            return await PostAsync<InsertAlertOperatorGroupWithMembersServiceParams, InsertResult<SaveAlertOperatorGroupWithMembersResult>>("api/AlertEngine/InsertAlertOperatorGroupWithMembers", parameters, "There was an error inserting the alert operator group");
        }

        public async Task<UpdateResult<SaveAlertOperatorGroupWithMembersResult>> UpdateAlertOperatorGroupWithMembers(AlertOperatorGroup item, List<AlertOperatorGroupMember> alertOperators)
        {
            // Mirrors the insert with its own params type and returns an UpdateResult over the
            // same combined result type.
            var parameters = new UpdateAlertOperatorGroupWithMembersServiceParams()
            {
                AlertOperators = alertOperators,
                AlertOperatorGroup = item
            };

            return await PostAsync<UpdateAlertOperatorGroupWithMembersServiceParams, UpdateResult<SaveAlertOperatorGroupWithMembersResult>>("api/AlertEngine/UpdateAlertOperatorGroupWithMembers", parameters, "There was an error updating the alert operator group");
        }

        /// <summary>
        /// Sends the whole group as the body, matching the other deletes.
        /// </summary>
        public async Task<DeleteResult> DeleteAlertOperatorGroup(AlertOperatorGroup item)
        {
            return await PostAsync<AlertOperatorGroup, DeleteResult>("api/AlertEngine/DeleteAlertOperatorGroup", item, "There was an error deleting the alert operator group");
        }

        #endregion alert operator groups
        #region alert display page
        /// <summary>
        /// gets all active alerts for a given computer id
        /// </summary>
        /// <param name="ComputerId">the computer id to retrieve the alert information from</param>
        /// <param name="ViewAcknowledgedOrIgnoredOnly">whether to return only acknowledged or ignored alerts</param>
        public async Task<ActiveAlertDisplayPayload> GetActiveAlertsByComputerId(int ComputerId, bool ViewAcknowledgedOrIgnoredOnly)
        {
            // Both arguments are placed in one params object; the flag is sent unchanged.
            var parameters = new GetActiveAlertsByComputerIdParams() { ComputerId = ComputerId, ViewAcknowledgedOrIgnoredOnly = ViewAcknowledgedOrIgnoredOnly };

            return await PostAsync<GetActiveAlertsByComputerIdParams, ActiveAlertDisplayPayload>("api/AlertEngine/GetActiveAlertsByComputerId", parameters, "There was an error loading the computer alerts");
        }

        public async Task<ObservableCollection<ZALNOVIO.Library.Models.SprocModels.ActiveAlertDisplay>> GetActiveAlertsForDisplay(GetActiveAlertsForDisplayParams parameters)
        {
            // Unlike most methods here, the caller builds the params object and it is posted
            // exactly as given.
            return await PostAsync<GetActiveAlertsForDisplayParams, ObservableCollection<ZALNOVIO.Library.Models.SprocModels.ActiveAlertDisplay>>("api/AlertEngine/GetActiveAlertsForDisplay", parameters, "There was an error loading the alert statuses");
        }

        public async Task<UpdateResult> SetAlertStatusIgnored(SetAlertStatusIgnoredParams parameters)
        {
            // The caller supplies the prepared SetAlertStatusIgnoredParams; only a non-generic
            // UpdateResult comes back.
            return await PostAsync<SetAlertStatusIgnoredParams, UpdateResult>("api/AlertEngine/SetAlertStatusIgnored", parameters, "There was an error ignoring the alert");
        }

        public async Task<UpdateResult> SetAlertStatusAcknowledged(SetAlertStatusAcknowledgedParams parameters)
        {
            // Same shape as SetAlertStatusIgnored, on the acknowledge route with its own params
            // type.
            return await PostAsync<SetAlertStatusAcknowledgedParams, UpdateResult>("api/AlertEngine/SetAlertStatusAcknowledged", parameters, "There was an error acknowledging the alert");
        }

        public async Task<AlertDefinitionsGridData> GetAlertDefinitionsGridData()
        {
            // Returns one AlertDefinitionsGridData object rather than the list from
            // GetAlertDefinitions, though it reuses that method's error message.
            return await PostAsync<AlertDefinitionsGridData>("api/AlertEngine/GetAlertDefinitionsGridData", "There was an error loading the alert definitions");
        }

        #endregion alert display page
        #endregion alert engine services
    }
}
