/*
 * Enum of three kinds of context identifier, used by HelpID.contextType.
 */
namespace BelriVel.Framework.Utilities
{
    public enum HelpContextType
    {
        KeywordIndex,
        Topic,
        TopicId
    }
}
