/*
 * Bundles one definition and a list of conditions into a single body; the list may be null or
 * empty, since nothing here checks it.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.AlertEngine
{
    /// <summary>
    /// Parameters posted to api/AlertEngine/InsertAlertDefinitionWithConditions.
    /// </summary>
    public class InsertAlertDefinitionWithConditionsParams
    {
        public AlertDefinition AlertDefinition { get; set; }
        public List<AlertCondition> AlertConditions { get; set; }
    }
}
