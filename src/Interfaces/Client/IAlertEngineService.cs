/*
 * Declares the alert engine calls over categories, fields, severities, conditions, definitions,
 * operators and operator groups. Reads return ObservableCollection lists or single items. Inserts
 * and updates return InsertResult or UpdateResult, whose Item holds the saved entity, and deletes
 * return DeleteResult with only Success and Message. The status changes and the copy call return
 * the non-generic results, so no item comes back from them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;
using ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of AlertEngineService, as the host sees them.
    /// </summary>
    public interface IAlertEngineService
    {
        Task<ObservableCollection<AlertCategory>> GetAlertCategories();
        Task<ObservableCollection<AlertEquality>> GetAlertEqualities();
        Task<ObservableCollection<AlertField>> GetAlertFields();
        Task<ObservableCollection<AlertField>> GetAlertFieldsByAlertCategoryId(int AlertCategoryId);
        Task<ObservableCollection<AlertFieldType>> GetAlertFieldTypes();
        Task<ObservableCollection<AlertSeverity>> GetAlertSeverities();
        Task<ObservableCollection<AlertCondition>> GetAlertConditions();
        Task<InsertResult<AlertCondition>> InsertAlertCondition(AlertCondition Item);
        Task<UpdateResult<AlertCondition>> UpdateAlertCondition(AlertCondition Item);
        Task<DeleteResult> DeleteAlertCondition(AlertCondition Item);
        Task<AlertCondition> GetAlertConditionById(int AlertConditionId, bool IncludeReferences);
        Task<ObservableCollection<AlertDefinition>> GetAlertDefinitions();
        Task<AlertDefinition> GetAlertDefinitionById(int AlertDefinitionId);
        Task<AlertDefinition> GetAlertDefinitionByName(string Name);
        Task<InsertResult<AlertDefinition>> InsertAlertDefinition(AlertDefinition Item);
        Task<InsertResult<AlertDefinition>> InsertAlertDefinitionWithConditions(AlertDefinition Item);
        /// <summary>
        /// Takes an id and a new name rather than an item, and returns a SaveResult with no Item,
        /// so the result carries no copied definition.
        /// </summary>
        Task<SaveResult> CopyAlertDefinition(int alertDefintionId, string newName);
        Task<UpdateResult<AlertDefinition>> UpdateAlertDefinition(AlertDefinition Item);
        /// <summary>
        /// Deletes here take the whole item, unlike ComputerService and CredentialService, which
        /// delete by id.
        /// </summary>
        Task<DeleteResult> DeleteAlertDefinition(AlertDefinition Item);
        /// <summary>
        /// Takes one computer and a start and end date.
        /// </summary>
        Task<ObservableCollection<AlertHistory>> GetAlertHistory(int ComputerId, DateTime StartDate, DateTime EndDate);
        Task<ObservableCollection<AlertOperator>> GetAlertOperators();
        Task<InsertResult<AlertOperator>> InsertAlertOperator(AlertOperator item);
        Task<UpdateResult<AlertOperator>> UpdateAlertOperator(AlertOperator item);
        Task<DeleteResult> DeleteAlertOperator(AlertOperator item);
        Task<AlertOperatorGroup> GetAlertOperatorGroupByName(string Name);
        Task<ObservableCollection<AlertOperatorGroupMember>> GetAlertOperatorGroupOperators(int AlertOperatorGroupId);
        Task<ObservableCollection<AlertOperatorGroup>> GetAlertOperatorGroups();
        Task<InsertResult<AlertOperatorGroup>> InsertAlertOperatorGroup(AlertOperatorGroup item);
        /// <summary>
        /// Members travel as a separate list beside the group, and the result's Item is a
        /// SaveAlertOperatorGroupWithMembersResult, not the group itself.
        /// </summary>
        Task<InsertResult<SaveAlertOperatorGroupWithMembersResult>> InsertAlertOperatorGroupWithMembers(AlertOperatorGroup item, List<AlertOperatorGroupMember> alertOperators);
        Task<UpdateResult<SaveAlertOperatorGroupWithMembersResult>> UpdateAlertOperatorGroupWithMembers(AlertOperatorGroup item, List<AlertOperatorGroupMember> alertOperators);
        Task<DeleteResult> DeleteAlertOperatorGroup(AlertOperatorGroup item);
        Task<ActiveAlertDisplayPayload> GetActiveAlertsByComputerId(int ComputerId, bool ViewAcknowledgedOrIgnoredOnly);
        /// <summary>
        /// ActiveAlertDisplay is named by its full SprocModels namespace, which this file does not
        /// import.
        /// </summary>
        Task<ObservableCollection<ZALNOVIO.Library.Models.SprocModels.ActiveAlertDisplay>> GetActiveAlertsForDisplay(GetActiveAlertsForDisplayParams parameters);
        /// <summary>
        /// Both status calls take a parameter object and return UpdateResult without an item.
        /// </summary>
        Task<UpdateResult> SetAlertStatusIgnored(SetAlertStatusIgnoredParams parameters);
        Task<UpdateResult> SetAlertStatusAcknowledged(SetAlertStatusAcknowledgedParams parameters);
        Task<AlertDefinitionsGridData> GetAlertDefinitionsGridData();
    }
}
