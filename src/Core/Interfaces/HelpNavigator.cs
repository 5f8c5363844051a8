/*
 * Lists the places in a help file where IHelpProvider.Show can open.
 */
namespace ZENVAFEN.Core.Interfaces
{
    public enum HelpNavigator
    {
        Topic,
        TableOfContents,
        Index,
        Find,
        AssociateIndex,
        KeywordIndex,
        TopicId
    }
}
