// Stand-in for Prism's logging category (Prism is not available here).
namespace Prism.Logging
{
    /// <summary>
    /// The kind of a logged message.
    /// </summary>
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }
}
