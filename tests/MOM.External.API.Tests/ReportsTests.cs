using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

/// <summary>
/// Runs configured reports and checks the help page. Rows come back as JSON objects whose fields
/// the report defines, and parameters that are missing show up as flags in the row.
/// </summary>
public class ReportsTests(Api api) : IClassFixture<Api>
{
    Task<JToken> Call(string operation, object body, HttpStatusCode status = HttpStatusCode.OK) => api.Call("reports", operation, body, status);

    [Fact]
    public async Task TheShippedReportSumsThePartnersStock()
    {
        var rows = await Call("Get", new { key = Alpha, report = 101 });
        // One row per warehouse and article, with the summed Qty, in the order MG1 then MG2. The
        // figures follow Alpha's stock in the data file.
        Assert.Equal(["MG1/A1/30", "MG2/A1/30"], rows.Select(r => $"{r["WarehouseCode"]}/{r["ArticleId"]}/{(int)r["Qty"]}"));
    }

    [Fact]
    public async Task ReportsTakeTheirParameters()
    {
        // Beta's report 102 is sent only dateFrom. The row echoes the owner and the formatted
        // date, and sets NoDateTo to 1.
        var row = Assert.Single(await Call("Get", new { key = Beta, report = 102, dateFrom = new DateTime(2026, 5, 1) }));
        Assert.Equal(("Beta", "2026-05-01 00:00:00", 1), ((string)row["Owner"], (string)row["DateFrom"], (int)row["NoDateTo"]));
        var special = Assert.Single(await Call("GetSpecial", new { key = Alpha, report = 201, specialParams = new[] { new { Parameter = 2, Value = "x" } } }));
        // Parameter 2 carries "x". Parameter 3 was not given, so NoParameter3 is 1.
        Assert.Equal(("Alpha", "x", 1), ((string)special["Owner"], (string)special["Parameter2"], (int)special["NoParameter3"]));
    }

    [Fact]
    public async Task AReportWithoutSqlIsALogicError()
    {
        // Report 209 has no SQL. It gets BadRequest with ErrorCode 6001.
        Assert.Equal(6001, (int)(await Call("GetSpecial", new { key = Alpha, report = 209 }, HttpStatusCode.BadRequest))["ErrorCode"]);
    }

    [Fact]
    public async Task DescriptionsAreConfigured()
    {
        // Stock status "1" is described as "Locked".
        Assert.Equal("Locked", (string)(await api.Call("stock", "GetStatusDictionary", new { key = Alpha }))["1"]);
        // GET on the help path answers with a JSON description of the contract's types and
        // operations.
        var help = JToken.Parse(await api.CreateClient().GetStringAsync("/api.external.reports.json/help"));
        var report = help["Types"].Single(t => (string)t["Name"] == "EReport")["Members"].Single(m => (string)m["Name"] == "CustomReport1");
        // The enum member CustomReport1 carries the value 101 and the description of the report.
        Assert.Equal(("101", "Stock quantity per warehouse and article."), ((string)report["Type"], (string)report["Description"]));
        // Index 2 is the third parameter of GetSpecial, after key and report.
        var parameter = help["Operations"].Single(o => (string)o["Name"] == "GetSpecial")["Parameters"][2];
        Assert.Equal(("specialParams", "SpecialParameter[]", "Look at the Enum description."), ((string)parameter["Name"], (string)parameter["Type"], (string)parameter["Description"]));
        Assert.Contains(help["Types"], t => (string)t["Name"] == "ESpecialParameter");
        // A contract that does not exist has no help page.
        Assert.Equal(HttpStatusCode.NotFound, (await api.CreateClient().GetAsync("/api.external.nothing.json/help")).StatusCode);
    }
}
