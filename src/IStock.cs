/*
 * Declares a WCF contract for reading warehouse stock. Each call takes the API key Guid first, and
 * the return descriptions state that stock is limited to that key's access rights, so the same
 * query can return different entries for different keys. Queries narrow from full stock, to one
 * warehouse, to one article, to one article batch. GetLastChanged and GetDeleted take a starting
 * date, so a client can fetch only what changed instead of reloading everything.
 */
using MOM.External.API.Objects;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;
[ServiceContract(Name = "api.external.stock.json")]
[Description("")]
public interface IStock
{
    [OperationContract]
    [Description("Get list of warehouse codes avaliable to this API key.")]
    [return: Description("Return list of warehouse codes avaliable to this API key.")]
    string[] GetWarehouses([Description("API Key.")] System.Guid key);

    [OperationContract]
    [Description("Get full stock state.")]
    [return: Description("Return full stock stored in Espiro. Stock is limited to API key access rights.")]
    StockEntry[] GetFullStock([Description("API Key.")] System.Guid key);

    [OperationContract]
    [Description("Get stock state for a specified warehouse.")]
    [return: Description("Return stock stored in Espiro for a specified warehouse code. Stock is limited to API key access rights.")]
    StockEntry[] GetWarehouseStock([Description("API Key.")] System.Guid key, [Description("Warehouse Code")] string warehouseCode);

    [OperationContract]
    [Description("Get stock state for a specified article.")]
    [return: Description("Return stock stored in Espiro for a specified article. Stock is limited to API key access rights.")]
    StockEntry[] GetArticleStock([Description("API Key.")] System.Guid key, [Description("Article Identifier")] string articleId);

    [OperationContract]
    [Description("Get stock state for a specified article batch.")]
    [return: Description("Return stock stored in Espiro for a specified article batch. Stock is limited to API key access rights.")]
    StockEntry[] GetArticleBatchStock([Description("API Key.")] System.Guid key, [Description("Article Identifier")] string articleId, [Description("Article batch number")] string batchNumber);

    [OperationContract]
    [Description("Get list of warehouse codes avaliable to this API key.")]
    [return: Description("Return list of warehouse codes avaliable to this API key.")]
    WarehouseEntry[] GetWarehousesEntries([Description("API Key.")] System.Guid key);

    [OperationContract]
    [Description("Get the dictionary of possible statuses.")]
    [return: Description("Get the dictionary of possible statuses.")]
    Dictionary<string, string> GetStatusDictionary([Description("API Key.")] System.Guid key);

    [OperationContract]
    [Description("Zwraca listę stanów magazynowych które zmieniły się od podanej daty. \nReturns a list of StockEntry for which they have changed since the specified date.")]
    [return: Description("Instance of <code>StockEntry[]</code> object")]
    StockEntry[] GetLastChanged([Description("API Key.")] System.Guid key, [Description("Data ostatniej zmiany. \nDate of last modification from.")] System.DateTime dateFrom);

    [OperationContract]
    [Description("Zwraca listę etykiet które zostały usunięte od podanej daty. \nReturns a list of StockEntry that has been removed from the specified date.")]
    [return: Description("Lista etykiet <code>StockEntry[]</code> usuniętych od podanej daty.\nInstance of <code>StockEntry[]</code> object that has been removed from.")]
    StockEntry[] GetDeleted([Description("API Key.")] System.Guid key, [Description("Data usunięcia. \nDate of removal.")] System.DateTime dateFrom);
}
