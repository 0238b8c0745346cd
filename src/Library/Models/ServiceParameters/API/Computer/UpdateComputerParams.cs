/*
 * Carries the same three members as the insert request: a computer record plus license module and
 * SQL Server lists, both null unless the caller sets them.
 */
using System.Collections.Generic;

namespace ZALNOVIO.Library.Models.ServiceParameters.API.Computer
{
    /// <summary>
    /// Parameters posted to api/Computer/UpdateComputer.
    /// </summary>
    public class UpdateComputerParams
    {
        public Models.Computer Computer { get; set; }
        public List<LicenseModuleWithAvailability> LicenseModules { get; set; }
        public List<ObjectTestSQLServer> SQLServers { get; set; }
    }
}
