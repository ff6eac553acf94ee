/*
 * Group membership lives in the article's GroupIds. Both adding and removing require the group to
 * exist.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class GroupsService(Store store, Partners partners) : Service<Group>(store, partners), IGroups
{
    public bool AddArticleToGroup(Guid key, string articleId, string groupId)
    {
        var article = store.Get<Article>(Owner(key), articleId);
        if (article == null || Get(key, groupId) == null)
            return false;
        // Removing before appending keeps GroupIds free of duplicates; adding again moves the
        // group to the end.
        article.GroupIds = [.. (article.GroupIds ?? []).Where(id => id != groupId), groupId];
        store.Save(Owner(key), article);
        return true;
    }

    public bool RemoveArticleFromGroup(Guid key, string articleId, string groupId)
    {
        var article = store.Get<Article>(Owner(key), articleId);
        if (article?.GroupIds?.Contains(groupId) != true || Get(key, groupId) == null)
            return false;
        article.GroupIds = article.GroupIds.Where(id => id != groupId).ToArray();
        store.Save(Owner(key), article);
        return true;
    }
}
