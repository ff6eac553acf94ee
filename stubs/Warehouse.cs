// Stand-in for the warehouse, a host program that can't be had here: it does the floor work,
// keeps the stock, issues documents and knows the carriers, and writes all that into the same
// database as the back end. This stand-in reads that state from a data file at start
// (settings Warehouse:DataFile; stubs/warehouse.json is the sample) and makes the store agree
// with it.
using MOM.External.API.Objects;
using MOM.External.API.Services;
using Newtonsoft.Json;

namespace MOM.External.API.Stubs;

public class Warehouse
{
    public WarehouseEntry[] Warehouses { get; set; } = [];
    public Carrier[] Carriers { get; set; } = [];
    /// <summary>Labels by partner name.</summary>
    public Dictionary<string, StockEntry[]> Stock { get; set; } = [];
    /// <summary>Documents by partner name.</summary>
    public Dictionary<string, DocumentHead[]> Documents { get; set; } = [];
    /// <summary>The status that the warehouse moved each advice on to, by partner name and advice Id.</summary>
    public Dictionary<string, Dictionary<string, EOrderStatus>> AdviceStatuses { get; set; } = [];

    public static void Sync(Store store, string file)
    {
        var data = JsonConvert.DeserializeObject<Warehouse>(File.ReadAllText(file));
        foreach (var warehouse in data.Warehouses)
            store.Save("", warehouse, null, warehouse.Code);
        foreach (var carrier in data.Carriers)
            store.Save("", carrier);
        foreach (var (partner, labels) in data.Stock)
        {
            var stored = store.List<StockEntry>(partner).ToDictionary(s => s.Barcode);
            foreach (var label in labels)
                if (!stored.Remove(label.Barcode, out var old) || JsonConvert.SerializeObject(old) != JsonConvert.SerializeObject(label))
                    store.Save(partner, label, null, label.Barcode);
            foreach (var barcode in stored.Keys)
                store.Remove<StockEntry>(partner, "Id = @p0", barcode);
        }
        foreach (var (partner, documents) in data.Documents)
            foreach (var document in documents.Where(d => store.List<DocumentHead>(partner, "Id = @p0", d.Id).Length == 0))
            {
                document.Status ??= nameof(EDocStatus.Exported);
                document.PridelioId ??= Guid.NewGuid();
                foreach (var line in document.Lines ?? [])
                    line.PridelioId ??= Guid.NewGuid();
                store.Insert(partner, document.Id, document.PridelioId.Value, document.DateCreate, document);
            }
        foreach (var (partner, statuses) in data.AdviceStatuses)
            foreach (var (id, status) in statuses)
                if (store.Get<AdviceHead>(partner, id) is AdviceHead advice && advice.Status != status)
                {
                    advice.Status = status;
                    foreach (var line in advice.Lines ?? [])
                        line.Status = status;
                    store.Save(partner, advice);
                }
    }
}
