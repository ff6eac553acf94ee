/*
 * Shared base for the per-kind services. Every call resolves the owner from the API key, which
 * throws for an unknown key. Store queries are then limited to that owner, and results pass
 * through the Read hook before they are returned.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

/// <summary>
/// The operations that every contract on objects of kind T shares, each limited to the key's
/// partner.
/// </summary>
public class Service<T>(Store store, Partners partners) where T : class
{
    protected readonly Store store = store;
    protected readonly Partners partners = partners;

    /// <summary>
    /// Throws AccessDeniedException for an unknown key before the store is touched.
    /// </summary>
    protected string Owner(Guid key) => partners[key].Name;

    /// <summary>
    /// Completes what is read before it is handed out.
    /// </summary>
    protected virtual T[] Read(string owner, T[] items) => items;

    /// <summary>
    /// A single item goes through Read as a one-element array, so an override handles one item and
    /// many alike.
    /// </summary>
    T One(Guid key, T item) => item == null ? null : Read(Owner(key), [item])[0];

    public virtual Guid Save(Guid key, T item) => store.Save(Owner(key), item);

    public T Get(Guid key, string id) => One(key, store.Get<T>(Owner(key), id));

    public T GetById(Guid key, Guid id) => One(key, store.GetById<T>(Owner(key), id));

    /// <summary>
    /// A soft delete by Id among the records not yet deleted.
    /// </summary>
    public virtual bool Remove(Guid key, string id) => store.Remove<T>(Owner(key), "Id = @p0", id);

    public virtual bool RemoveById(Guid key, Guid id) => store.Remove<T>(Owner(key), "PridelioId = @p0", id.ToString());

    /// <summary>
    /// Includes deleted records, since the store's condition has no Deleted = 0.
    /// </summary>
    public virtual T[] GetLastChanged(Guid key, DateTime dateFrom) => Read(Owner(key), store.GetLastChanged<T>(Owner(key), dateFrom));

    public T[] GetByDateCreatedRange(Guid key, DateTime dateFrom, DateTime dateTo) => Read(Owner(key), store.GetByDateCreatedRange<T>(Owner(key), dateFrom, dateTo));

    public T[] GetListForIds(Guid key, string[] ids) => Read(Owner(key), store.GetListForIds<T>(Owner(key), ids));

    public T[] GetListForEspiroIds(Guid key, Guid[] ids) => Read(Owner(key), store.GetListForEspiroIds<T>(Owner(key), ids));

    /// <summary>
    /// A required value left empty.
    /// </summary>
    protected static void Require(int errorCode, string member, object value)
    {
        // Whitespace-only strings count as empty. Other values fail only when null, so Guid.Empty
        // or 0 passes.
        if (value == null || value is string s && string.IsNullOrWhiteSpace(s))
            throw new LogicException(errorCode, $"{member} is required.", new Dictionary<string, object> { ["Member"] = member });
    }
}
