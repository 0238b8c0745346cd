using System.Threading.Tasks;

using ZALNOVIO.Library.Models;
using ZALNOVIO.Library.Models.ServiceParameters.API.ComputerMetrics;

namespace ZALNOVIO.Interfaces.Client
{
    /// <summary>
    /// The calls of ComputerPropertiesService, as the host sees them.
    /// </summary>
    public interface IComputerPropertiesService
    {
        Task<ComputerProperties> GetByComputerId(GetComputerPropertiesByComputerIdParams parameters);
    }
}
