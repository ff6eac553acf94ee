/*
 * Reads stock labels for the key's partner, hiding any whose warehouse isn't in the partner's
 * Warehouses list. Warehouse records themselves are shared under owner ''.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

/// <summary>
/// The labels that the warehouse keeps, limited to the key's partner and its warehouses.
/// </summary>
public class StockService(Store store, Partners partners) : Service<StockEntry>(store, partners), IStock
{
    StockEntry[] Labels(Guid key, string where, params object[] args)
    {
        var partner = partners[key];
        // The warehouse filter runs in memory after the query.
        return store.List<StockEntry>(partner.Name, where, args).Where(s => partner.Warehouses.Contains(s.WarehouseCode)).ToArray();
    }

    public string[] GetWarehouses(Guid key) => partners[key].Warehouses;

    public WarehouseEntry[] GetWarehousesEntries(Guid key)
    {
        var warehouses = GetWarehouses(key);
        // Warehouse entries are shared records under owner ''.
        return store.List<WarehouseEntry>("").Where(w => warehouses.Contains(w.Code)).ToArray();
    }

    public StockEntry[] GetFullStock(Guid key) => Labels(key, "Deleted = 0");

    public StockEntry[] GetWarehouseStock(Guid key, string warehouseCode) => Labels(key, "Deleted = 0 AND json_extract(Body, '$.WarehouseCode') = @p0", warehouseCode);

    public StockEntry[] GetArticleStock(Guid key, string articleId) => Labels(key, "Deleted = 0 AND json_extract(Body, '$.ArticleId') = @p0", articleId);

    public StockEntry[] GetArticleBatchStock(Guid key, string articleId, string batchNumber) =>
        Labels(key, "Deleted = 0 AND json_extract(Body, '$.ArticleId') = @p0 AND json_extract(Body, '$.BatchNumber') = @p1", articleId, batchNumber);

    public Dictionary<string, string> GetStatusDictionary(Guid key)
    {
        _ = partners[key];
        // Keys are the numeric values as text; values are the descriptions, or null where a member
        // has none.
        return Enum.GetValues<EBatchStatus>().ToDictionary(s => ((int)s).ToString(), s => Help.Description(typeof(EBatchStatus).GetField(s.ToString())));
    }

    /// <summary>
    /// Unlike the base version, this leaves out deleted labels, which GetDeleted returns instead,
    /// and applies the warehouse filter.
    /// </summary>
    public override StockEntry[] GetLastChanged(Guid key, DateTime dateFrom) => Labels(key, "Deleted = 0 AND Modified >= @p0", dateFrom);

    public StockEntry[] GetDeleted(Guid key, DateTime dateFrom) => Labels(key, "Deleted = 1 AND Modified >= @p0", dateFrom);
}
