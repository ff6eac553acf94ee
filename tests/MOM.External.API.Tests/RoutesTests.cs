/*
 * Drives the routes contract: saving, reading and removing a route, and linking an advice to a
 * route. The link is checked through the advice's RouteId and RegistrationPlate.
 */
using Newtonsoft.Json.Linq;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class RoutesTests(Api api) : IClassFixture<Api>
{
    [Fact]
    public async Task SaveGetAndRemove()
    {
        var guid = (Guid)await api.Call("routes", "Save", new { key = Alpha, route = new { Id = "R1", RegistrationPlate = "GD 1" } });
        Assert.Equal("GD 1", (string)(await api.Call("routes", "GetById", new { key = Alpha, id = guid }))["RegistrationPlate"]);
        Assert.True((bool)await api.Call("routes", "Remove", new { key = Alpha, id = "R1" }));
        // Remove by Id already took "R1", so RemoveById answers false.
        Assert.False((bool)await api.Call("routes", "RemoveById", new { key = Alpha, id = guid }));
        Assert.Equal(JTokenType.Null, (await api.Call("routes", "Get", new { key = Alpha, id = "R1" })).Type);
    }

    [Fact]
    public async Task AnAdviceTakesTheRouteAndItsPlate()
    {
        // An advice with a few fields set is enough to link to a route.
        await api.Call("advices", "Save", new { key = Alpha, advice = new { Id = "V1", AdviceType = "ZS", DocSeries = "S", DocType = "WZ" } });
        await api.Call("routes", "Save", new { key = Alpha, route = new { Id = "R2", RegistrationPlate = "GD 2" } });
        // Route "R9" does not exist, so nothing is linked.
        Assert.False((bool)await api.Call("routes", "AddAdviceToRoute", new { key = Alpha, adviceId = "V1", routeId = "R9" }));
        // V1 is not on R2 yet, so removing it finds nothing.
        Assert.False((bool)await api.Call("routes", "RemoveAdviceFromRoute", new { key = Alpha, adviceId = "V1", routeId = "R2" }));
        Assert.True((bool)await api.Call("routes", "AddAdviceToRoute", new { key = Alpha, adviceId = "V1", routeId = "R2" }));
        var advice = await api.Call("advices", "Get", new { key = Alpha, id = "V1" });
        // Linking copies the route's Id and plate onto the advice.
        Assert.Equal(("R2", "GD 2"), ((string)advice["RouteId"], (string)advice["RegistrationPlate"]));
        Assert.True((bool)await api.Call("routes", "RemoveAdviceFromRoute", new { key = Alpha, adviceId = "V1", routeId = "R2" }));
        // After removal RouteId reads as a JSON null.
        Assert.Equal(JTokenType.Null, (await api.Call("advices", "Get", new { key = Alpha, id = "V1" }))["RouteId"].Type);
    }
}
