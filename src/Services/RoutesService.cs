/*
 * Route membership lives on the advice, which copies the route's Id and registration plate.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class RoutesService(Store store, Partners partners) : Service<Route>(store, partners), IRoutes
{
    public bool AddAdviceToRoute(Guid key, string adviceId, string routeId)
    {
        var advice = store.Get<AdviceHead>(Owner(key), adviceId);
        var route = Get(key, routeId);
        // Returns false when either the advice or the route isn't found.
        if (advice == null || route == null)
            return false;
        (advice.RouteId, advice.RegistrationPlate) = (route.Id, route.RegistrationPlate);
        store.Save(Owner(key), advice);
        return true;
    }

    public bool RemoveAdviceFromRoute(Guid key, string adviceId, string routeId)
    {
        var advice = store.Get<AdviceHead>(Owner(key), adviceId);
        // Only clears an advice that is currently on this very route.
        if (advice?.RouteId == null || advice.RouteId != routeId)
            return false;
        (advice.RouteId, advice.RegistrationPlate) = (null, null);
        store.Save(Owner(key), advice);
        return true;
    }
}
