/*
 * Declares the configuration calls: reads of settings and groups, plus writes and triggers that
 * return a plain UpdateResult with only Success and Message.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using ZALNOVIO.Client.Services.Common.Classes.Data;
using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.Payloads;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ConfigurationService, as the host sees them.
    /// </summary>
    public interface IConfigurationService
    {
        Task<ObservableCollection<ConfigurationEntry>> GetAllConfigurationSettings();
        /// <summary>
        /// Program prints (none) when this result is null.
        /// </summary>
        Task<GetApplicationVersionResult> GetApplicationVersion();
        Task<ObservableCollection<ConfigurationGroup>> GetConfigurationGroups();
        Task<ObservableCollection<ConfigurationEntry>> GetConfigurationSettingsByGroupId(int configurationGroupId);
        /// <summary>
        /// Takes ConfigurationEntryLite items rather than ConfigurationEntry, the type the reads
        /// return.
        /// </summary>
        Task<UpdateResult> UpdateList(List<ConfigurationEntryLite> list);
        Task<UpdateResult> ScanComputerNow(int computerId);
        Task<UpdateResult> RefreshConfiguredScannerComputers();
        Task<UpdateResult> RefreshScannerConfiguration();
    }
}
