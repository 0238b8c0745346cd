using System.Collections.ObjectModel;

namespace ZALNOVIO.Library.Models
{
    /// <summary>
    /// Alert Definition, posted to api/AlertEngine/DeleteAlertDefinition and other routes.
    /// </summary>
    public class AlertDefinition
    {
        public ObservableCollection<AlertCondition> AlertConditions { get; set; }
    }
}
