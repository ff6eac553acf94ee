/*
 * Tests the external API's stock operations by sending JSON bodies with a partner key and checking
 * the returned tokens, mostly through the class-shared Api fixture. The cases cover scoping by
 * key, filtering by warehouse, article and batch, and status texts that follow configured
 * descriptions. The last case restarts on the same store file with edited warehouse data to check
 * change and deletion tracking.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class StockTests(Api api) : IClassFixture<Api>
{
    /// <summary>
    /// Fixes the service name to "stock" so each test varies only the operation and body.
    /// </summary>
    Task<JToken> Call(string operation, object body) => api.Call("stock", operation, body);

    [Fact]
    public async Task WarehousesOfTheKeyOnly()
    {
        Assert.Equal("MG1", (string)Assert.Single(await Call("GetWarehouses", new { key = Alpha })));
        Assert.Equal("Main", (string)Assert.Single(await Call("GetWarehousesEntries", new { key = Alpha }))["Name"]);
    }

    [Fact]
    public async Task StockIsFilteredByPartnerWarehouseArticleAndBatch()
    {
        Assert.Equal(["L1", "L2"], (await Call("GetFullStock", new { key = Alpha })).Select(s => (string)s["Barcode"]));
        Assert.Empty(await Call("GetWarehouseStock", new { key = Alpha, warehouseCode = "MG2" }));
        Assert.Equal(2, (await Call("GetArticleStock", new { key = Alpha, articleId = "A1" })).Count());
        Assert.Equal("L2", (string)Assert.Single(await Call("GetArticleBatchStock", new { key = Alpha, articleId = "A1", batchNumber = "B2" }))["Barcode"]);
        // The same warehouse query that is empty for Alpha returns L9 for Beta, so stock results
        // depend on the key.
        Assert.Equal("L9", (string)Assert.Single(await Call("GetWarehouseStock", new { key = Beta, warehouseCode = "MG2" }))["Barcode"]);
    }

    [Fact]
    public async Task StatusDictionaryReadsTheConfiguredTexts()
    {
        Assert.Equal("Do weryfikacji", (string)(await Call("GetStatusDictionary", new { key = Alpha }))["2"]);
        // The finally block passes null after the check so a failed assertion does not leave this
        // override for later calls.
        DescriptionAttribute.UpdateKey("EBatchStatus.Quarantine", "Nonconforming");
        try
        {
            Assert.Equal("Nonconforming", (string)(await Call("GetStatusDictionary", new { key = Alpha }))["4"]);
        }
        finally
        {
            DescriptionAttribute.UpdateKey("EBatchStatus.Quarantine", null);
        }
    }

    [Fact]
    public async Task ARestartWithNewWarehouseDataShowsChangesAndRemovals()
    {
        // Both Api instances share this store file, so the confirmed document D1 written by the
        // first must still be there after the restart.
        var store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        using (var first = new Api { StoreFile = store })
            Assert.True((bool)await first.Call("documents", "ConfirmHead", new { key = Alpha, id = "D1", status = 1 }));
        // Taken after the first instance is disposed, so only changes found when the edited data
        // loads come after it.
        var since = DateTime.Now;
        var data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "warehouse.json")));
        var labels = (JArray)data["Stock"]["Alpha"];
        // Changing L1's quantity and dropping L2 gives exactly one changed and one deleted label
        // to detect.
        labels[0]["Qty"] = 11;
        labels[1].Remove();
        var file = Path.GetTempFileName();
        File.WriteAllText(file, data.ToString());
        using var second = new Api { StoreFile = store, WarehouseFile = file };
        Assert.Equal("L1", (string)Assert.Single(await second.Call("stock", "GetLastChanged", new { key = Alpha, dateFrom = since }))["Barcode"]);
        Assert.Equal("L2", (string)Assert.Single(await second.Call("stock", "GetDeleted", new { key = Alpha, dateFrom = since }))["Barcode"]);
        // A later dateFrom returns nothing, showing the deletion is stamped between since and now.
        Assert.Empty(await second.Call("stock", "GetDeleted", new { key = Alpha, dateFrom = DateTime.Now }));
        Assert.Equal("Confirmed", (string)(await second.Call("documents", "Get", new { key = Alpha, id = "D1" }))["Status"]);
    }
}
