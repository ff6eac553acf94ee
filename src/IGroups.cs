/*
 * Declares a WCF service contract for managing article groups. Every operation takes the API key
 * Guid as its first argument. A group can be addressed by a caller-supplied string id or by the
 * Guid identifier that Save returns, and Get and Remove each come in both forms. Article
 * membership is handled through separate add and remove calls rather than through Save.
 */
using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;
[ServiceContract(Name = "api.external.groups.json")]
[Description("")]
public interface IGroups
{
    [OperationContract]
    [Description("Create or update article group.")]
    [return: Description("Return espiro identifier of group.")]
    System.Guid Save([Description("API Key.")] System.Guid key, [Description("Group object.")] Group group);

    [OperationContract]
    [Description("Get group from store.")]
    [return: Description("Instance of <code>Group</code> object")]
    Group Get([Description("API Key.")] System.Guid key, [Description("Group id.")] string id);

    [OperationContract]
    [Description("Get group from store using espiro identifier.")]
    [return: Description("Instance of <code>Group</code> object")]
    Group GetById([Description("API Key.")] System.Guid key, [Description("Group espiro id.")] System.Guid id);

    [OperationContract]
    [Description("Delete article group.")]
    [return: Description("Return <code>true</code> if group was found and removed.")]
    bool Remove([Description("API Key.")] System.Guid key, [Description("Group id.")] string id);

    [OperationContract]
    [Description("Delete article group using espiro identifier.")]
    [return: Description("Return <code>true</code> if group was found and removed.")]
    bool RemoveById([Description("API Key.")] System.Guid key, [Description("Group espiro id.")] System.Guid id);

    [OperationContract]
    [Description("Add article to group.")]
    [return: Description("Return <code>true</code> if operation was valid and completed successful.")]
    bool AddArticleToGroup([Description("API Key.")] System.Guid key, [Description("Article id.")] string articleId, [Description("Group id.")] string groupId);

    [OperationContract]
    [Description("Delete article from group.")]
    [return: Description("Return <code>true</code> if operation was valid and completed successful.")]
    bool RemoveArticleFromGroup([Description("API Key.")] System.Guid key, [Description("Article id.")] string articleId, [Description("Group id.")] string groupId);
}
