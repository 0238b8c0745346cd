// Stand-in for Prism's logging priority (Prism is not available here).
namespace Prism.Logging
{
    /// <summary>
    /// How urgent a logged message is.
    /// </summary>
    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }
}
