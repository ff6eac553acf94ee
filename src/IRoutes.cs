/*
 * Declares a WCF service contract for routes that follows the same shape as the groups contract. A
 * route can be saved, fetched and removed either by a string id or by the Guid identifier that
 * Save returns. Advices can be linked to a route and unlinked from it. Every operation takes the
 * API key Guid first.
 */
using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;
[ServiceContract(Name = "api.external.routes.json")]
[Description("")]
public interface IRoutes
{
    [OperationContract]
    [Description("Create or update route.")]
    [return: Description("Return espiro identifier of route.")]
    System.Guid Save([Description("API Key.")] System.Guid key, [Description("Route object.")] Route route);

    [OperationContract]
    [Description("Get route from store.")]
    [return: Description("Instance of <code>Route</code> object")]
    Route Get([Description("API Key.")] System.Guid key, [Description("Route id.")] string id);

    [OperationContract]
    [Description("Get route from store using espiro identifier.")]
    [return: Description("Instance of <code>Route</code> object")]
    Route GetById([Description("API Key.")] System.Guid key, [Description("Route id.")] System.Guid id);

    [OperationContract]
    [Description("Delete route.")]
    [return: Description("Return <code>true</code> if route was found and removed.")]
    bool Remove([Description("API Key.")] System.Guid key, [Description("Route id.")] string id);

    [OperationContract]
    [Description("Delete route using espiro identifier.")]
    [return: Description("Return <code>true</code> if route was found and removed.")]
    bool RemoveById([Description("API Key.")] System.Guid key, [Description("Route id.")] System.Guid id);

    [OperationContract]
    [Description("Add advice to route.")]
    [return: Description("Return <code>true</code> if operation was valid and completed successful.")]
    bool AddAdviceToRoute([Description("API Key.")] System.Guid key, [Description("Advice id.")] string adviceId, [Description("Route id.")] string routeId);

    [OperationContract]
    [Description("Delete advice from route.")]
    [return: Description("Return <code>true</code> if operation was valid and completed successful.")]
    bool RemoveAdviceFromRoute([Description("API Key.")] System.Guid key, [Description("Advice id.")] string adviceId, [Description("Route id.")] string routeId);
}
