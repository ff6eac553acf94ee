/*
 * Drives the groups contract: saving, reading and removing a group, and adding an article to a
 * group and removing it, checked through the article's GroupIds.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class GroupsTests(Api api) : IClassFixture<Api>
{
    Task<JToken> Call(string contract, string operation, object body) => api.Call(contract, operation, body);

    [Fact]
    public async Task SaveGetAndRemove()
    {
        // "G0" is never saved, yet the parent id is kept as given.
        var guid = (Guid)await Call("groups", "Save", new { key = Alpha, group = new { Id = "G1", ParentId = "G0", Name = "Tools" } });
        Assert.Equal("G0", (string)(await Call("groups", "Get", new { key = Alpha, id = "G1" }))["ParentId"]);
        Assert.True((bool)await Call("groups", "RemoveById", new { key = Alpha, id = guid }));
        // RemoveById already removed "G1", so Remove by Id answers false.
        Assert.False((bool)await Call("groups", "Remove", new { key = Alpha, id = "G1" }));
        Assert.Equal(JTokenType.Null, (await Call("groups", "GetById", new { key = Alpha, id = guid })).Type);
    }

    [Fact]
    public async Task AnArticleStandsInAGroupOnce()
    {
        await Call("articles", "Save", new { key = Alpha, article = new { Id = "A1", Index = "A1", Code = "A1", Name = "A1", UnitCode = "szt" } });
        await Call("groups", "Save", new { key = Alpha, group = new { Id = "G2" } });
        // "G3" does not exist, so the article is not added.
        Assert.False((bool)await Call("groups", "AddArticleToGroup", new { key = Alpha, articleId = "A1", groupId = "G3" }));
        // A1 is not in G2 yet, so there is nothing to remove.
        Assert.False((bool)await Call("groups", "RemoveArticleFromGroup", new { key = Alpha, articleId = "A1", groupId = "G2" }));
        Assert.True((bool)await Call("groups", "AddArticleToGroup", new { key = Alpha, articleId = "A1", groupId = "G2" }));
        // A second add also answers true, but the next line shows G2 only once in GroupIds.
        Assert.True((bool)await Call("groups", "AddArticleToGroup", new { key = Alpha, articleId = "A1", groupId = "G2" }));
        Assert.Equal("G2", (string)Assert.Single((await Call("articles", "Get", new { key = Alpha, id = "A1" }))["GroupIds"]));
        Assert.True((bool)await Call("groups", "RemoveArticleFromGroup", new { key = Alpha, articleId = "A1", groupId = "G2" }));
        Assert.Empty((await Call("articles", "Get", new { key = Alpha, id = "A1" }))["GroupIds"]);
    }
}
