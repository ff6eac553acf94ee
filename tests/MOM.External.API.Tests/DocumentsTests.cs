/*
 * Checks the documents contract against the documents that Warehouse.Sync loads from the data file
 * at start. Alpha has D1 to D3 there and Beta has none that are unprocessed. Confirmations move a
 * head or line through the statuses Confirmed, Exported and ConfirmError, and the list operations
 * filter by creation time, Id, guid and change time.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class DocumentsTests(Api api) : IClassFixture<Api>
{
    Task<JToken> Call(string operation, object body) => api.Call("documents", operation, body);

    [Fact]
    public async Task ExportedDocumentsAreNotProcessed()
    {
        // D1 is listed and D3 is not. This depends on the statuses the data file and the line
        // confirmation give them.
        Assert.Contains("D1", (await Call("GetNotProcessed", new { key = Alpha })).Values<string>());
        Assert.DoesNotContain("D3", (await Call("GetNotProcessed", new { key = Alpha })).Values<string>());
        var document = await Call("Get", new { key = Alpha, id = "D1" });
        // Exported and the line guid are either given in the file or filled in by Warehouse.Sync
        // when it inserts the document.
        Assert.Equal("Exported", (string)document["Status"]);
        Assert.NotNull((Guid?)document["Lines"][0]["PridelioId"]);
        Assert.Empty(await Call("GetNotProcessed", new { key = Beta }));
    }

    [Fact]
    public async Task ConfirmHeadSetsStatusAndBinding()
    {
        // An unknown head Id gives false, not an error.
        Assert.False((bool)await Call("ConfirmHead", new { key = Alpha, id = "NONE", status = 1 }));
        // status 1 turns into "Confirmed", and eid is stored as Bind_Id.
        Assert.True((bool)await Call("ConfirmHead", new { key = Alpha, id = "D2", eid = "E2", status = 1 }));
        var document = await Call("Get", new { key = Alpha, id = "D2" });
        Assert.Equal("Confirmed", (string)document["Status"]);
        Assert.Equal("E2", (string)document["Bind_Id"]);
        // No eid is sent here. status 0 brings the head back to "Exported".
        Assert.True((bool)await Call("ConfirmHead", new { key = Alpha, id = "D2", status = 0 }));
        Assert.Equal("Exported", (string)(await Call("Get", new { key = Alpha, id = "D2" }))["Status"]);
    }

    [Fact]
    public async Task AnErrorOnALineIsAnErrorOfItsDocument()
    {
        Assert.False((bool)await Call("ConfirmLine", new { key = Alpha, id = "NONE", status = 2 }));
        // "D3-1" is a line Id. Its error status reaches its document D3.
        Assert.True((bool)await Call("ConfirmLine", new { key = Alpha, id = "D3-1", eid = "L", status = 2, error = "short" }));
        var document = await Call("Get", new { key = Alpha, id = "D3" });
        // The head takes ConfirmError and the error text. The line keeps eid as its Bind_Id.
        Assert.Equal(("ConfirmError", "short", "L"), ((string)document["Status"], (string)document["StatusDescription"], (string)document["Lines"][0]["Bind_Id"]));
        // Status 30 with advice ADV1 finds D3. The same status with ADV2 finds none, so adviceId
        // filters the list.
        Assert.Equal("D3", (string)Assert.Single(await Call("GetInStatus", new { key = Alpha, docHeadStatus = 30, adviceId = "ADV1" })));
        Assert.Empty(await Call("GetInStatus", new { key = Alpha, docHeadStatus = 30, adviceId = "ADV2" }));
    }

    [Fact]
    public async Task ListsByCreationIdsAndGuids()
    {
        // The window spans one day from ten o'clock. It yields D1 and D2, in that order.
        var documents = await Call("GetByDateCreatedRange", new { key = Alpha, dateFrom = new DateTime(2026, 1, 1, 10, 0, 0), dateTo = new DateTime(2026, 1, 2, 10, 0, 0) });
        Assert.Equal(["D1", "D2"], documents.Select(d => (string)d["Id"]));
        // The unknown "D9" is skipped, not reported.
        Assert.Single(await Call("GetListForIds", new { key = Alpha, ids = new[] { "D3", "D9" } }));
        Assert.Equal("D1", (string)Assert.Single(await Call("GetListForEspiroIds", new { key = Alpha, ids = new[] { documents[0]["PridelioId"] } }))["Id"]);
        // All three Alpha documents changed since the start of that day.
        Assert.Equal(3, (await Call("GetLastChanged", new { key = Alpha, dateFrom = new DateTime(2026, 1, 1) })).Count());
    }
}
