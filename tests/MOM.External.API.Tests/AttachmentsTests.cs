/*
 * Drives the attachments contract. It covers required values and Base64 content, one record per
 * attachment Id and owning object (For plus ForId), and removal of every record with an Id. The
 * tests share one store and use their own Ids.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class AttachmentsTests(Api api) : IClassFixture<Api>
{
    Task<JToken> Call(string operation, object body, HttpStatusCode status = HttpStatusCode.OK) => api.Call("Attachments", operation, body, status);

    /// <summary>
    /// The default content is valid Base64. For and ForId name the object the attachment belongs
    /// to.
    /// </summary>
    static object Attachment(string id, int @for, string forId, string content = "aGVsbG8=", string name = "photo") =>
        new { Id = id, For = @for, ForId = forId, Name = name, FileName = "a.png", ContentBase64 = content };

    [Fact]
    public async Task AddNeedsTheRequiredValuesAndBase64()
    {
        // A null ForId is answered with BadRequest and ErrorCode 5002.
        Assert.Equal(5002, (int)(await Call("Add", new { key = Alpha, attachment = Attachment("X", 0, null) }, HttpStatusCode.BadRequest))["ErrorCode"]);
        // Content that is not Base64 gives false and no error, and the next line shows nothing was
        // stored.
        Assert.False((bool)await Call("Add", new { key = Alpha, attachment = Attachment("X", 0, "A1", "not base64!") }));
        Assert.Empty(await Call("GetById", new { key = Alpha, id = "X" }));
    }

    [Fact]
    public async Task ARepeatedAddUpdatesTheAttachmentOfThatObject()
    {
        Assert.True((bool)await Call("Add", new { key = Alpha, attachment = Attachment("P1", 1, "ADV1") }));
        // Same Id, For and ForId: the record is updated in place, so the name becomes "second".
        Assert.True((bool)await Call("Add", new { key = Alpha, attachment = Attachment("P1", 1, "ADV1", name: "second") }));
        // For 0 is another object, so a second record with Id "P1" is created.
        Assert.True((bool)await Call("Add", new { key = Alpha, attachment = Attachment("P1", 0, "ADV1") }));
        var attachment = Assert.Single(await Call("Get", new { key = Alpha, objecttype = 1, objectid = "ADV1" }));
        Assert.Equal("second", (string)attachment["Name"]);
        Assert.NotNull((Guid?)attachment["PridelioId"]);
        // Two records, one per object, share the Id "P1".
        Assert.Equal(2, (await Call("GetById", new { key = Alpha, id = "P1" })).Count());
    }

    [Fact]
    public async Task RemoveTakesEveryAttachmentWithThatId()
    {
        var since = DateTime.Now;
        await Call("Add", new { key = Alpha, attachment = Attachment("R1", 0, "A1") });
        await Call("Add", new { key = Alpha, attachment = Attachment("R1", 5, "C1") });
        Assert.True((bool)await Call("Remove", new { key = Alpha, id = "R1" }));
        // Both records went with the first call, so the second finds none.
        Assert.False((bool)await Call("Remove", new { key = Alpha, id = "R1" }));
        Assert.Empty(await Call("GetListForIds", new { key = Alpha, ids = new[] { "R1" } }));
        // The change list has one entry for each removed record, so it lists R1 twice.
        Assert.Equal(2, (await Call("GetLastChanged", new { key = Alpha, dateFrom = since })).Count(a => (string)a["Id"] == "R1"));
    }
}
