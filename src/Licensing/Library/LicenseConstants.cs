using System;

namespace ZALNOVIO.Licensing.Library
{
    /// <summary>
    /// Settings of the licensing web service.
    /// </summary>
    public static class LicenseConstants
    {
        /// <summary>
        /// The licensing web service's base address, read from the setting
        /// ZALNOVIO_LICENSING_SERVICE_URL in the process environment.
        /// </summary>
        public static string LicensingServiceURLBase
        {
            get { return Environment.GetEnvironmentVariable("ZALNOVIO_LICENSING_SERVICE_URL"); }
        }
    }
}
