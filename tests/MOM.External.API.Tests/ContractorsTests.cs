/*
 * Drives the contractors contract as partners Alpha and Beta. It covers guids kept across saves,
 * removal, addresses saved without and with a contractor Id, related partners, and how the wire
 * answers bad keys, operations and bodies.
 */
using System.Net;
using Xunit;
using static MOM.External.API.Tests.Api;

namespace MOM.External.API.Tests;

public class ContractorsTests(Api api) : IClassFixture<Api>
{
    Task<Newtonsoft.Json.Linq.JToken> Call(string operation, object body, HttpStatusCode status = HttpStatusCode.OK) => api.Call("contractors", operation, body, status);

    [Fact]
    public async Task SaveKeepsTheGuidsOfTheContractorAndItsAddresses()
    {
        var guid = (Guid)await Call("Save", new { key = Alpha, contractor = new { Id = "C1", Name = "First", Addresses = new[] { new { Id = "A1" } } } });
        var first = await Call("GetById", new { key = Alpha, id = guid });
        // A second save of "C1" keeps its guid and replaces Name.
        Assert.Equal(guid, (Guid)await Call("Save", new { key = Alpha, contractor = new { Id = "C1", Name = "Second", Addresses = new[] { new { Id = "A1" } } } }));
        var second = await Call("GetForContractor", new { key = Alpha, id = "C1" });
        Assert.Equal("Second", (string)second["Name"]);
        // The address was sent without ContractorId. The back end fills it from its owner.
        Assert.Equal("C1", (string)second["Addresses"][0]["ContractorId"]);
        // Address "A1" keeps its PridelioId across the resave, so addresses are matched by their
        // Id.
        Assert.Equal((Guid)first["Addresses"][0]["PridelioId"], (Guid)second["Addresses"][0]["PridelioId"]);
    }

    [Fact]
    public async Task RemoveAnswersFalseTheSecondTime()
    {
        var guid = (Guid)await Call("Save", new { key = Alpha, contractor = new { Id = "C2" } });
        Assert.True((bool)await Call("RemoveById", new { key = Alpha, id = guid }));
        // RemoveById already took "C2", so removing it by Id finds nothing.
        Assert.False((bool)await Call("Remove", new { key = Alpha, id = "C2" }));
        Assert.Equal(Newtonsoft.Json.Linq.JTokenType.Null, (await Call("GetById", new { key = Alpha, id = guid })).Type);
    }

    [Fact]
    public async Task AddressesOfTheDefaultContractor()
    {
        // SaveAddress and RemoveAddress name no contractor. The asserts below show they act on the
        // addresses of contractor "ALPHA".
        await Call("Save", new { key = Alpha, contractor = new { Id = "ALPHA", Addresses = new[] { new { Id = "D1", City = "Old" } } } });
        var guid = (Guid)await Call("SaveAddress", new { key = Alpha, contractorAddress = new { Id = "D1", City = "New" } });
        await Call("SaveAddressForContractor", new { key = Alpha, id = "ALPHA", contractorAddress = new { Id = "D2" } });
        // D2 was saved under ALPHA by id and is removed with no contractor named. The next call
        // then finds nothing.
        Assert.True((bool)await Call("RemoveAddress", new { key = Alpha, aid = "D2" }));
        Assert.False((bool)await Call("RemoveAddressForContractor", new { key = Alpha, id = "ALPHA", aid = "D2" }));
        var addresses = await Call("GetContractorAddresses", new { key = Alpha });
        // Only D1 remains, now with City "New", so SaveAddress updated it rather than adding a
        // second one.
        Assert.Equal("New", (string)Assert.Single(addresses)["City"]);
        Assert.Equal(guid, (Guid)addresses[0]["PridelioId"]);
        Assert.Equal(guid, (Guid)(await Call("GetContractorAddress", new { key = Alpha, id = "D1" }))["PridelioId"]);
    }

    [Fact]
    public async Task AnAddressForAMissingContractorIsALogicError()
    {
        // The contractor "NONE" does not exist. The answer is BadRequest with ErrorCode 1001, not
        // false.
        var error = await Call("SaveAddressForContractor", new { key = Alpha, id = "NONE", contractorAddress = new { Id = "X" } }, HttpStatusCode.BadRequest);
        Assert.Equal(1001, (int)error["ErrorCode"]);
    }

    [Fact]
    public async Task RelatedPartnersShowTheirDefaultContractorsOnly()
    {
        await Call("Save", new { key = Beta, contractor = new { Id = "BETA", Name = "Beta Ltd" } });
        // Alpha sees Beta's contractor "BETA" through GetAllRelated.
        Assert.Equal("Beta Ltd", (string)Assert.Single(await Call("GetAllRelated", new { key = Alpha }))["Name"]);
        // Beta sees nothing back, so the relation runs in one direction only.
        Assert.Empty(await Call("GetAllRelated", new { key = Beta }));
        // A related partner's contractor cannot be read by Id through Alpha's key.
        Assert.Equal(Newtonsoft.Json.Linq.JTokenType.Null, (await Call("GetForContractor", new { key = Alpha, id = "BETA" })).Type);
    }

    [Fact]
    public async Task TheWireRefusesUnknownKeysOperationsAndBodies()
    {
        // A well-formed key that matches no partner gets Forbidden. An unknown operation gets
        // NotFound, and a key that is not a Guid gets BadRequest.
        await Call("Get", new { key = Guid.NewGuid() }, HttpStatusCode.Forbidden);
        await Call("Nothing", new { key = Alpha }, HttpStatusCode.NotFound);
        await Call("Get", new { key = "not a key" }, HttpStatusCode.BadRequest);
    }
}
