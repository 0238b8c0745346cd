// Stand-in for the maker's Windows event log writer, which is not available here:
// entries go to standard error instead of the Windows event log.
using System;

namespace GALRINOR.Library.Common.Win32
{
    /// <summary>
    /// Records errors under a source name.
    /// </summary>
    public class EventLogging
    {
        private readonly string source;

        /// <summary>
        /// Creates a writer for the given source name.
        /// </summary>
        public EventLogging(string source)
        {
            this.source = source;
        }

        /// <summary>
        /// Records an error.
        /// </summary>
        public void WriteError(string message)
        {
            Console.Error.WriteLine("{0}: {1}", source, message);
        }
    }
}
