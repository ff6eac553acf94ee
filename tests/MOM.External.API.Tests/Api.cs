/*
 * Starts the whole back end in memory for the tests and lets them call it as a partner would. Each
 * instance points the host at its own new store file and at the warehouse data file, and Call
 * posts one JSON body and checks the HTTP status. Test classes take it as an xUnit class fixture,
 * so all tests in one class share one store and use ids that no other test in that class uses.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MOM.External.API.Tests;

/// <summary>
/// The back end as a partner calls it, on its own store file, partners and warehouse data.
/// </summary>
public class Api : WebApplicationFactory<Program>
{
    /// <summary>
    /// Partner keys the host accepts. A random Guid is answered with Forbidden, as the contractors
    /// tests show.
    /// </summary>
    public static readonly Guid Alpha = Guid.Parse("aaaaaaaa-0000-0000-0000-000000000001");
    public static readonly Guid Beta = Guid.Parse("bbbbbbbb-0000-0000-0000-000000000002");

    /// <summary>
    /// A fresh file name for each instance, so every test class starts on an empty store.
    /// </summary>
    public string StoreFile { get; init; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    /// <summary>
    /// The data file is read from the test output folder. Warehouse.Sync loads it into the store
    /// when the host starts.
    /// </summary>
    public string WarehouseFile { get; init; } = Path.Combine(AppContext.BaseDirectory, "warehouse.json");

    /// <summary>
    /// Sources added later win, so the in-memory pair overrides any store connection or data file
    /// that testsettings.json names.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) => builder.ConfigureAppConfiguration(c => c
        .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "testsettings.json"))
        .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:Store"] = $"Data Source={StoreFile}", ["Warehouse:DataFile"] = WarehouseFile }));

    /// <summary>
    /// Posts to /api.external.{contract}.json/{operation} and fails the test at once if the status
    /// differs from the one expected.
    /// </summary>
    public async Task<JToken> Call(string contract, string operation, object body, HttpStatusCode status = HttpStatusCode.OK)
    {
        var response = await CreateClient().PostAsync($"/api.external.{contract}.json/{operation}", new StringContent(JsonConvert.SerializeObject(body)));
        Assert.Equal(status, response.StatusCode);
        var text = await response.Content.ReadAsStringAsync();
        // An empty answer comes back as C# null. A JSON null comes back as a JToken of type Null,
        // which the tests check with JTokenType.Null.
        return text.Length == 0 ? null : JToken.Parse(text);
    }
}
