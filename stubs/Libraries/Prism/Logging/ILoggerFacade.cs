// Stand-in for Prism's logging facade (Prism is not available here): the members this library calls.
namespace Prism.Logging
{
    /// <summary>
    /// A logger the host hands to every service.
    /// </summary>
    public interface ILoggerFacade
    {
        /// <summary>
        /// Writes one message with its category and priority.
        /// </summary>
        void Log(string message, Category category, Priority priority);
    }
}
