/*
 * Drives the articles contract. It covers required fields, keeping guids across saves, removal
 * seen through reads and the change list, the creation range, assigning an Id to an article saved
 * without one, and packages tied to their article. All tests share one store, so each one uses its
 * own article ids.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class ArticlesTests(Api api) : IClassFixture<Api>
{
    Task<JToken> Call(string operation, object body, HttpStatusCode status = HttpStatusCode.OK) => api.Call("articles", operation, body, status);

    /// <summary>
    /// Index, Code and Name all take the code, so a save with a new code can be found with
    /// GetByCode. UnitCode is always set because Save refuses an article without it.
    /// </summary>
    static object Article(string id, string code, object levels = null) => new { Id = id, Index = code, Code = code, Name = code, UnitCode = "szt", ArticleLevels = levels };

    [Fact]
    public async Task SaveNeedsTheRequiredValues()
    {
        // The article lacks only UnitCode. The answer is BadRequest with ErrorCode 2004 and a
        // message that names the field.
        var error = await Call("Save", new { key = Alpha, article = new { Id = "R1", Index = "R1", Code = "R1", Name = "R1" } }, HttpStatusCode.BadRequest);
        Assert.Equal(2004, (int)error["ErrorCode"]);
        Assert.Contains("UnitCode", (string)error["Message"]);
    }

    [Fact]
    public async Task SaveKeepsTheLevelGuidsByLevelId()
    {
        // Save answers with the article guid. The level P gets its own PridelioId, which is read
        // back through Get.
        var guid = (Guid)await Call("Save", new { key = Alpha, article = Article("L1", "L1", new[] { new { Id = "P" } }) });
        var level = (Guid)(await Call("Get", new { key = Alpha, id = "L1" }))["ArticleLevels"][0]["PridelioId"];
        // Same Id "L1" with code "L1b": the same guid returns, so Save matches an existing article
        // by Id and not by Code.
        Assert.Equal(guid, (Guid)await Call("Save", new { key = Alpha, article = Article("L1", "L1b", new[] { new { Id = "P" } }) }));
        var article = await Call("GetByCode", new { key = Alpha, code = "L1b" });
        // The level Id "P" is unchanged, so its PridelioId survives the second save.
        Assert.Equal(level, (Guid)article["ArticleLevels"][0]["PridelioId"]);
        // Contains and not Equal, because other tests add articles to the same store.
        Assert.Contains(await Call("GetAll", new { key = Alpha }), a => (string)a["Id"] == "L1");
    }

    [Fact]
    public async Task RemovedArticlesAreReadOnlyAsChanges()
    {
        // Taken before the save, so the change list covers both the save and the removal.
        var since = DateTime.Now;
        var guid = (Guid)await Call("Save", new { key = Alpha, article = Article("D1", "D1") });
        Assert.Single(await Call("GetListForEspiroIds", new { key = Alpha, ids = new[] { guid } }));
        Assert.True((bool)await Call("Remove", new { key = Alpha, id = "D1" }));
        // Remove and RemoveById reach the same record, so the second removal finds nothing and
        // answers false.
        Assert.False((bool)await Call("RemoveById", new { key = Alpha, id = guid }));
        Assert.Equal(JTokenType.Null, (await Call("GetById", new { key = Alpha, id = guid })).Type);
        Assert.Empty(await Call("GetListForIds", new { key = Alpha, ids = new[] { "D1" } }));
        // The removed article is still reported, with Deleted true. Assert.Single with a predicate
        // also shows that D1 appears once, not once per change.
        Assert.True((bool)Assert.Single(await Call("GetLastChanged", new { key = Alpha, dateFrom = since }), a => (string)a["Id"] == "D1")["Deleted"]);
    }

    [Fact]
    public async Task CreatedRangeHoldsBothBounds()
    {
        var from = DateTime.Now;
        await Call("Save", new { key = Alpha, article = Article("T1", "T1") });
        var to = DateTime.Now;
        // Only T1 was created between from and to.
        Assert.Single(await Call("GetByDateCreatedRange", new { key = Alpha, dateFrom = from, dateTo = to }));
        // The window starts at to, after the save, so T1 falls outside it. This shows the lower
        // bound is applied.
        Assert.Empty(await Call("GetByDateCreatedRange", new { key = Alpha, dateFrom = to, dateTo = DateTime.Now }));
    }

    [Fact]
    public async Task AnArticleWithoutIdGetsOneOnce()
    {
        // Puts "TAKEN" in use, so that no other article can be given this Id later.
        await Call("Save", new { key = Alpha, article = Article("TAKEN", "TAKEN") });
        // An article with a null Id is still saved and gets a guid. GetAllWithNotID then lists it.
        var guid = (Guid)await Call("Save", new { key = Alpha, article = Article(null, "N1") });
        Assert.Contains(await Call("GetAllWithNotID", new { key = Alpha }), a => (Guid)a["PridelioId"] == guid);
        // Refused, because another article already holds that Id.
        Assert.False((bool)await Call("SetIdByEspiroId", new { key = Alpha, espiroId = guid, customerId = "TAKEN" }));
        Assert.True((bool)await Call("SetIdByEspiroId", new { key = Alpha, espiroId = guid, customerId = "N1" }));
        // Refused again once the article has an Id, even though "N2" is free.
        Assert.False((bool)await Call("SetIdByEspiroId", new { key = Alpha, espiroId = guid, customerId = "N2" }));
        Assert.Equal(guid, (Guid)(await Call("Get", new { key = Alpha, id = "N1" }))["PridelioId"]);
    }

    [Fact]
    public async Task PackagesBelongToTheirArticle()
    {
        // No article has this guid, so the package is not saved and the answer is a JSON null.
        Assert.Equal(JTokenType.Null, (await Call("SaveArticlePackage", new { key = Alpha, articlepackage = new { Id = "K", ArticlePridelioId = Guid.NewGuid() } })).Type);
        var article = (Guid)await Call("Save", new { key = Alpha, article = Article("K1", "K1") });
        var other = (Guid)await Call("Save", new { key = Alpha, article = Article("K2", "K2") });
        var package = (Guid)await Call("SaveArticlePackage", new { key = Alpha, articlepackage = new { Id = "K", Name = "box", ArticlePridelioId = article } });
        // The same package Id under another article gives another guid, so packages are told apart
        // by article and Id together.
        Assert.NotEqual(package, (Guid)await Call("SaveArticlePackage", new { key = Alpha, articlepackage = new { Id = "K", ArticlePridelioId = other } }));
        // The same article and Id gives back the first guid and replaces Name with "crate".
        Assert.Equal(package, (Guid)await Call("SaveArticlePackage", new { key = Alpha, articlepackage = new { Id = "K", Name = "crate", ArticlePridelioId = article } }));
        Assert.Equal("crate", (string)Assert.Single(await Call("GetArticlePackages", new { key = Alpha, id = "K1" }))["Name"]);
        Assert.True((bool)await Call("RemoveArticlePackageById", new { key = Alpha, espiroId = package }));
        // Only K1's package was removed by guid, so K1 has none left.
        Assert.Empty(await Call("GetArticlePackagesByEspiroId", new { key = Alpha, espiroId = article }));
        // Still true: the package "K" of K2 is left, and removing by Id finds it.
        Assert.True((bool)await Call("RemoveArticlePackage", new { key = Alpha, id = "K" }));
    }
}
