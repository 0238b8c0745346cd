// Stand-in for the maker's common configuration library, which is not available here.
// The maker's decryption is not reproduced: the value is returned as it is stored.
using System;

namespace GALRINOR.Library.Common.Config
{
    /// <summary>
    /// Reads configuration values.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Returns the value stored under the given name in the process environment, as stored.
        /// </summary>
        public static string GetEncryptedConfigValue(string key)
        {
            return Environment.GetEnvironmentVariable(key);
        }
    }
}
