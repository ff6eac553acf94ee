/*
 * Integration tests drive the advices operations through an Api class fixture, sending anonymous
 * bodies keyed by Alpha or Beta and checking the returned JSON. All tests except one share the
 * same fixture instance, so each uses its own advice ids. The warehouse test instead opens two Api
 * instances, one after the other, on a temporary store file to check what carries over between
 * them.
 */
using System.Net;
using System.Runtime.Serialization;
using MOM.External.API.Objects;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class AdvicesTests(Api api) : IClassFixture<Api>
{
    /// <summary>
    /// Prefixes every call with the advices resource; status is the HTTP status the fixture is told
    /// to expect, OK unless given.
    /// </summary>
    Task<JToken> Call(string operation, object body, HttpStatusCode status = HttpStatusCode.OK) => api.Call("advices", operation, body, status);

    /// <summary>
    /// Status 40 and Name "mine" are sent, but the read-back in SaveSetsTheSystemValues shows both
    /// replaced; lines become an empty array when omitted.
    /// </summary>
    static object Advice(string id, string series = "S", object lines = null, string city = null) =>
        new { Id = id, AdviceType = "ZS", DocSeries = series, DocType = "WZ", Status = 40, Name = "mine", ContractorDeliveryCity = city, Lines = lines ?? Array.Empty<object>() };

    [Fact]
    public async Task SaveNeedsTheRequiredValuesOfItsLines()
    {
        // A line carrying only an Id is rejected as a bad request, and the error body is expected
        // to hold ErrorCode 4006.
        var error = await Call("Save", new { key = Alpha, advice = Advice("E1", lines: new[] { new { Id = "1" } }) }, HttpStatusCode.BadRequest);
        Assert.Equal(4006, (int)error["ErrorCode"]);
    }

    [Fact]
    public async Task SaveSetsTheSystemValues()
    {
        // The contractor and article are saved first so the advice read-back can show their name
        // and code.
        await api.Call("contractors", "Save", new { key = Alpha, contractor = new { Id = "ALPHA", Name = "Alpha Ltd" } });
        await api.Call("articles", "Save", new { key = Alpha, article = new { Id = "A1", Index = "A1", Code = "CODE1", Name = "A1", UnitCode = "szt" } });
        var lines = new[] { new { Id = "1", ArticleId = "A1", Restrictions = new[] { new { Type = 1, Value = "L1" } } } };
        // Save returns the advice Guid; N1 is the first advice saved in series NEW, so it is named
        // NEW/1, and N2 then gets NEW/2.
        var guid = (Guid)await Call("Save", new { key = Alpha, advice = Advice("N1", "NEW", lines, "Gdansk") });
        await Call("Save", new { key = Alpha, advice = Advice("N2", "NEW") });
        var advice = await Call("GetById", new { key = Alpha, id = guid });
        // The sent Name and Status are overwritten: Name becomes NEW/1 and Status 5, and the
        // contractor fields match the contractor saved above.
        Assert.Equal(("NEW/1", 5, "ALPHA", "Alpha Ltd"), ((string)advice["Name"], (int)advice["Status"], (string)advice["ContractorId"], (string)advice["ContractorName"]));
        var line = advice["Lines"][0];
        // Each line records its head's Id and Guid and takes ArticleCode from the saved article.
        Assert.Equal(("CODE1", "N1", guid), ((string)line["ArticleCode"], (string)line["IdHead"], (Guid)line["IdHeadPridelio"]));
        // A restriction points back to its line through the line's PridelioId.
        Assert.Equal((Guid)line["PridelioId"], (Guid)line["Restrictions"][0]["LinePridelioId"]);
        // The delivery city sent on the advice becomes a contractor address found through
        // ContractorDeliveryId.
        var address = await api.Call("contractors", "GetContractorAddress", new { key = Alpha, id = (string)advice["ContractorDeliveryId"] });
        Assert.Equal("Gdansk", (string)address["City"]);
        // Saving N1 again updates it: the Guid is the same, and the line keeps its PridelioId.
        Assert.Equal(guid, (Guid)await Call("Save", new { key = Alpha, advice = Advice("N1", "NEW", lines) }));
        Assert.Equal((Guid)line["PridelioId"], (Guid)(await Call("Get", new { key = Alpha, id = "N1" }))["Lines"][0]["PridelioId"]);
        Assert.Equal("NEW/2", (string)(await Call("Get", new { key = Alpha, id = "N2" }))["Name"]);
    }

    [Fact]
    public async Task AnAdviceReadBackPassesTheDataContractSerializer()
    {
        await Call("Save", new { key = Alpha, advice = new { Id = "T1", AdviceType = "ZS", DocSeries = "S", DocType = "WZ", TimeFromDeliveryDone = "08:30" } });
        var advice = (await Call("Get", new { key = Alpha, id = "T1" })).ToObject<AdviceHead>();
        var serializer = new DataContractSerializer(typeof(AdviceHead));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, advice);
        // Rewinds the stream so ReadObject starts at what WriteObject wrote.
        stream.Position = 0;
        Assert.Equal(TimeSpan.Parse("08:30"), ((AdviceHead)serializer.ReadObject(stream)).TimeFromDeliveryDoneTimeSpan);
    }

    [Fact]
    public async Task ReadsShowTheLinkedDocuments()
    {
        await Call("Save", new { key = Alpha, advice = Advice("ADV1") });
        // DocumentHeadNames holds WZ/1 followed by null.
        Assert.Equal(["WZ/1", null], (await Call("Get", new { key = Alpha, id = "ADV1" }))["DocumentHeadNames"].Values<string>());
    }

    [Fact]
    public async Task RemovedAdvicesStayInTheirList()
    {
        var guid = (Guid)await Call("Save", new { key = Alpha, advice = Advice("R1") });
        Assert.True((bool)await Call("CanEditById", new { key = Alpha, id = guid }));
        Assert.True((bool)await Call("Remove", new { key = Alpha, id = "R1" }));
        // After Remove by Id succeeds, removing the same advice by Guid returns false.
        Assert.False((bool)await Call("RemoveById", new { key = Alpha, id = guid }));
        Assert.False((bool)await Call("CanEdit", new { key = Alpha, id = "R1" }));
        // Saving R1 again creates a second advice; GetList returns the removed one first, with
        // Status 50 and Deleted true, then the new one with Status 5.
        await Call("Save", new { key = Alpha, advice = Advice("R1") });
        var list = await Call("GetList", new { key = Alpha, id = "R1" });
        Assert.Equal([50, 5], list.Select(a => (int)a["Status"]));
        Assert.True((bool)list[0]["Deleted"]);
    }

    [Fact]
    public async Task CarriersComeFromTheWarehouse()
    {
        Assert.Equal("COD", (string)Assert.Single(await Call("GetCarriers", new { key = Alpha }))["Services"][0]["Id"]);
    }

    [Fact]
    public async Task TheWarehouseMovesAdvicesOnAndLocksThem()
    {
        // Uses a unique temporary file so both instances share a store apart from the class
        // fixture.
        var store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        using (var first = new Api { StoreFile = store })
        {
            await first.Call("advices", "Save", new { key = Alpha, advice = Advice("W1", lines: new[] { new { Id = "1", ArticleId = "A1" } }) });
            Assert.Equal("W1", (string)Assert.Single(await first.Call("advices", "GetChangedStatusFromLastAsk", new { key = Alpha }))["Id"]);
            // A second ask returns nothing, because only changes since the last ask are reported.
            Assert.Empty(await first.Call("advices", "GetChangedStatusFromLastAsk", new { key = Alpha }));
        }
        using var second = new Api { StoreFile = store };
        // A fresh instance on the same store reports W1 again, with head and line status both 20.
        var advice = Assert.Single(await second.Call("advices", "GetChangedStatusFromLastAsk", new { key = Alpha }));
        Assert.Equal((20, 20), ((int)advice["Status"], (int)advice["Lines"][0]["Status"]));
        // Once moved on, the advice answers 423 to both Save and Remove.
        await second.Call("advices", "Save", new { key = Alpha, advice = Advice("W1") }, (HttpStatusCode)423);
        await second.Call("advices", "Remove", new { key = Alpha, id = "W1" }, (HttpStatusCode)423);
    }

    [Fact]
    public async Task DependedAdvicesAreThoseOfRelatedPartners()
    {
        // from is taken before the save, so the range covers B1.
        var from = DateTime.Now;
        await Call("Save", new { key = Beta, advice = Advice("B1") });
        // Alpha's depended query finds Beta's advice, while Beta's own query finds none.
        Assert.Equal("B1", (string)Assert.Single(await Call("GetDependedByDateRange", new { key = Alpha, dateFrom = from, dateTo = DateTime.Now }))["Id"]);
        Assert.Empty(await Call("GetDependedByDateRange", new { key = Beta, dateFrom = from, dateTo = DateTime.Now }));
    }
}
