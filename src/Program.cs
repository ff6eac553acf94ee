/*
 * Exposes every service's ServiceContract interfaces over HTTP. At startup it opens the store,
 * loads the partners and any configured description texts, and optionally syncs warehouse data
 * from a file. It then maps each contract name to its interface and the service instance behind
 * it. A POST is dispatched by reflection to the named operation, with the JSON body's members
 * bound to the parameters by name. A GET returns the contract's documentation. One Store and one
 * Partners instance are shared by all services and all requests.
 */
using System.Reflection;
using System.ServiceModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using MOM.External.API.Objects;
using MOM.External.API.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

var app = WebApplication.CreateBuilder(args).Build();
var store = new Store(app.Configuration.GetConnectionString("Store") ?? "Data Source=store.db");
var partners = new Partners(app.Configuration.GetSection("Partners").Get<Partner[]>() ?? []);
// Each configured Descriptions entry replaces the text under its key before any help is produced.
foreach (var description in app.Configuration.GetSection("Descriptions").GetChildren())
    MOM.External.API.DescriptionAttribute.UpdateKey(description.Key, description.Value);

if (app.Configuration["Warehouse:DataFile"] is string dataFile)
    MOM.External.API.Stubs.Warehouse.Sync(store, Path.Combine(app.Environment.ContentRootPath, dataFile));

var contractors = new ContractorsService(store, partners);
object[] services = [contractors, new ArticlesService(store, partners), new GroupsService(store, partners), new StockService(store, partners),
    new DocumentsService(store, partners), new AdvicesService(store, partners, contractors), new RoutesService(store, partners),
    new AttachmentsService(store, partners), new ReportsService(store, partners, app.Configuration.GetSection("Reports").Get<Dictionary<string, string>>() ?? [])];
// Interfaces without ServiceContract are dropped. The rest are keyed by the attribute's Name, so
// ToDictionary throws at startup if two implemented contracts share a name.
var contracts = services
    .SelectMany(s => s.GetType().GetInterfaces().Select(c => (Contract: c, Service: s)))
    .Where(c => c.Contract.GetCustomAttribute<ServiceContractAttribute>() != null)
    .ToDictionary(c => c.Contract.GetCustomAttribute<ServiceContractAttribute>().Name);

// POST /{Name}/{Operation}: the body holds the parameters by name, the answer is the return value.
app.MapPost("/{name}/{operation}", async (string name, string operation, HttpRequest request) =>
{
    // The method is looked up on the contract interface, and only methods carrying
    // OperationContract answer. An unknown contract or operation gives 404.
    var method = contracts.TryGetValue(name, out var contract) ? contract.Contract.GetMethod(operation) : null;
    if (method?.GetCustomAttribute<OperationContractAttribute>() == null)
        return Results.NotFound();
    object[] arguments;
    try
    {
        var body = await new StreamReader(request.Body).ReadToEndAsync();
        // An empty or whitespace body binds no values, so every parameter falls back as described
        // below.
        var values = string.IsNullOrWhiteSpace(body) ? [] : JObject.Parse(body);
        // Names match ignoring case, so a body {"KEY": "..."} fills parameter key. A missing
        // parameter takes its declared default, else the zero value for value types (Guid.Empty
        // for a Guid), else null.
        arguments = method.GetParameters().Select(p =>
            values.GetValue(p.Name, StringComparison.OrdinalIgnoreCase) is JToken value ? value.ToObject(p.ParameterType)
            : p.HasDefaultValue ? p.DefaultValue
            : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
    }
    catch (Exception e)
    {
        // Malformed JSON, or a value that can't convert to the parameter's type, gives 400 with
        // the exception's message.
        return Results.BadRequest(e.Message);
    }
    try
    {
        // DoNotWrapExceptions lets a service's exceptions arrive as themselves rather than inside
        // a TargetInvocationException, so the catches below can match them. Any other exception
        // type propagates to the host.
        var result = method.Invoke(contract.Service, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        return Results.Content(JsonConvert.SerializeObject(result), "application/json");
    }
    catch (AccessDeniedException)
    {
        return Results.StatusCode(StatusCodes.Status403Forbidden);
    }
    catch (LockException)
    {
        return Results.StatusCode(StatusCodes.Status423Locked);
    }
    catch (LogicException e)
    {
        // A LogicException becomes 400 with a JSON body of ErrorCode, Message and MoreData.
        return Results.Content(JsonConvert.SerializeObject(new { e.ErrorCode, e.Message, e.MoreData }), "application/json", null, StatusCodes.Status400BadRequest);
    }
});

// GET /{Name}/help: the contract's documentation.
app.MapGet("/{name}/help", (string name) =>
    contracts.TryGetValue(name, out var contract) ? Results.Content(JsonConvert.SerializeObject(Help.Describe(contract.Contract)), "application/json") : Results.NotFound());

app.Run();

public partial class Program;
