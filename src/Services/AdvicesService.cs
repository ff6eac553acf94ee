/*
 * Keeps each partner's advices. Save validates the required members and refuses changes once the
 * stored advice is accepted or deleted. It carries route and status fields over from the stored
 * copy and may register an inline delivery address through ContractorsService. Read attaches the
 * documents linked to each advice. Status polling compares against a per-partner snapshot kept in
 * the store as a StatusAsk.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class AdvicesService(Store store, Partners partners, ContractorsService contractors) : Service<AdviceHead>(store, partners), IAdvices
{
    /// <summary>
    /// The statuses of a partner's advices as GetChangedStatusFromLastAsk last handed them out.
    /// </summary>
    public class StatusAsk
    {
        /// <summary>
        /// Holds the owner name, so there is one snapshot per partner, read back with Get(owner,
        /// owner).
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Keyed by the advice's PridelioId.
        /// </summary>
        public Dictionary<Guid, EOrderStatus> Statuses { get; set; } = [];
    }

    /// <summary>
    /// Fills in the documents that the warehouse linked to each advice.
    /// </summary>
    protected override AdviceHead[] Read(string owner, AdviceHead[] items)
    {
        var documents = store.List<DocumentHead>(owner);
        foreach (var advice in items)
        {
            // A document links either by the advice's system Guid or by its Id. The null check
            // keeps a document without an AdviceId from matching an advice whose Id is null.
            var linked = documents.Where(d => d.AdvicePridelioId == advice.PridelioId || d.AdviceId != null && d.AdviceId == advice.Id).ToArray();
            // A linked document without a PridelioId contributes Guid.Empty.
            advice.DocumentHeadPridelioIds = linked.Select(d => d.PridelioId ?? Guid.Empty).ToArray();
            advice.DocumentHeadNames = linked.Select(d => d.Name).ToArray();
        }
        return items;
    }

    /// <summary>
    /// Relies on enum order: any status below Accepted, on an advice that isn't deleted, may still
    /// change.
    /// </summary>
    static bool Editable(AdviceHead advice) => advice is { Deleted: false, Status: < EOrderStatus.Accepted };

    public override Guid Save(Guid key, AdviceHead advice)
    {
        // Codes 4001 to 4006 reach the caller as a LogicException, which becomes 400.
        Require(4001, nameof(AdviceHead.Id), advice.Id);
        Require(4002, nameof(AdviceHead.AdviceType), advice.AdviceType);
        Require(4003, nameof(AdviceHead.DocSeries), advice.DocSeries);
        Require(4004, nameof(AdviceHead.DocType), advice.DocType);
        foreach (var line in advice.Lines ?? [])
        {
            Require(4005, nameof(AdviceLine.Id), line.Id);
            Require(4006, nameof(AdviceLine.ArticleId), line.ArticleId);
        }
        // An unknown key throws AccessDeniedException, which becomes 403.
        var partner = partners[key];
        var stored = store.Find(partner.Name, advice);
        if (stored == null)
        {
            advice.Status = EOrderStatus.Saved;
            // The name counts every advice of the partner in the same series, including deleted
            // ones, because the condition replaces the default Deleted = 0. With DocSeries "ZW"
            // and three existing advices in it, the name is "ZW/4".
            advice.Name = $"{advice.DocSeries}/{store.List<AdviceHead>(partner.Name, "json_extract(Body, '$.DocSeries') = @p0", advice.DocSeries).Length + 1}";
            // Falls back to the partner's default contractor.
            if (string.IsNullOrEmpty(advice.ContractorId))
                advice.ContractorId = partner.ContractorId;
            // A new advice can't set its route, plate or delivery number; RoutesService sets route
            // and plate later.
            advice.RouteId = advice.RegistrationPlate = advice.DeliveryNumber = null;
        }
        else if (!Editable(stored))
            throw new LockException();
        else
            (advice.Status, advice.Name, advice.RouteId, advice.RegistrationPlate, advice.DeliveryNumber) =
                (stored.Status, stored.Name, stored.RouteId, stored.RegistrationPlate, stored.DeliveryNumber);
        // The contractor's name and code are refreshed on each save; both are null when the
        // contractor isn't found.
        var contractor = store.Get<Contractor>(partner.Name, advice.ContractorId);
        (advice.ContractorName, advice.ContractorCode) = (contractor?.Name, contractor?.Code);
        // An inline delivery address without an id is stored among the contractor's addresses,
        // using its code as Id or else a new Guid string. This throws LogicException 1001 when the
        // contractor doesn't exist, before the advice is saved.
        if (string.IsNullOrEmpty(advice.ContractorDeliveryId) && new[] { advice.ContractorDeliveryCode, advice.ContractorDeliveryName, advice.ContractorDeliveryStreet,
            advice.ContractorDeliveryZipCode, advice.ContractorDeliveryCity, advice.ContractorDeliveryCountry, advice.ContractorDeliveryPhone, advice.ContractorDeliveryEmail }.Any(v => !string.IsNullOrEmpty(v)))
        {
            var id = string.IsNullOrEmpty(advice.ContractorDeliveryCode) ? Guid.NewGuid().ToString() : advice.ContractorDeliveryCode;
            contractors.SaveAddressForContractor(key, advice.ContractorId, new ContractorAddress
            {
                Id = id, Code = id, Name = advice.ContractorDeliveryName, Address = advice.ContractorDeliveryStreet, PostalCode = advice.ContractorDeliveryZipCode,
                City = advice.ContractorDeliveryCity, Country = advice.ContractorDeliveryCountry, Phone = advice.ContractorDeliveryPhone, EMail = advice.ContractorDeliveryEmail
            });
            advice.ContractorDeliveryId = id;
        }
        // This first save gives a new head its system Guid, which the lines need as
        // IdHeadPridelio. The final save then matches by that Guid and stores the completed lines.
        var guid = store.Save(partner.Name, advice);
        var articles = store.List<Article>(partner.Name);
        foreach (var line in advice.Lines ?? [])
        {
            // A line matched by Id keeps its PridelioId and the warehouse's quantities. A new line
            // gets a fresh Guid, null quantities and Deleted false.
            var storedLine = stored?.Lines?.FirstOrDefault(l => l.Id == line.Id);
            line.PridelioId = storedLine?.PridelioId ?? Guid.NewGuid();
            (line.IdHead, line.IdHeadPridelio, line.Status) = (advice.Id, guid, advice.Status);
            (line.QtyCollected, line.QtyCompleted, line.QtyTrays, line.Deleted) = (storedLine?.QtyCollected, storedLine?.QtyCompleted, storedLine?.QtyTrays, storedLine?.Deleted == true);
            // ArticleCode stays null when no non-deleted article has that Id.
            line.ArticleCode = articles.FirstOrDefault(a => a.Id == line.ArticleId)?.Code;
            foreach (var restriction in line.Restrictions ?? [])
            {
                // A restriction with a null Id never matches a stored one, so it gets a new Guid
                // and loses its Org values on every save.
                var storedRestriction = storedLine?.Restrictions?.FirstOrDefault(r => r.Id != null && r.Id == restriction.Id);
                restriction.PridelioId = storedRestriction?.PridelioId ?? Guid.NewGuid();
                (restriction.QtyOrg, restriction.TypeOrg, restriction.ValueOrg) = (storedRestriction?.QtyOrg, storedRestriction?.TypeOrg, storedRestriction?.ValueOrg);
                (restriction.LineId, restriction.LinePridelioId) = (line.Id, line.PridelioId);
            }
        }
        return store.Save(partner.Name, advice);
    }

    public AdviceHead[] GetList(Guid key, string id) => Read(Owner(key), store.List<AdviceHead>(Owner(key), "Id = @p0", id));

    public bool CanEdit(Guid key, string id) => Editable(Get(key, id));

    public bool CanEditById(Guid key, Guid id) => Editable(GetById(key, id));

    public override bool Remove(Guid key, string id) => Remove(key, Get(key, id));

    public override bool RemoveById(Guid key, Guid id) => Remove(key, GetById(key, id));

    bool Remove(Guid key, AdviceHead advice)
    {
        if (advice == null)
            return false;
        if (!Editable(advice))
            throw new LockException();
        // The Deleted status is saved into the body first; Remove then marks the row deleted.
        advice.Status = EOrderStatus.Deleted;
        store.Save(Owner(key), advice);
        return store.Remove<AdviceHead>(Owner(key), "PridelioId = @p0", advice.PridelioId.ToString());
    }

    public Carrier[] GetCarriers(Guid key)
    {
        // Only checks the key; carriers are shared records under owner ''.
        _ = partners[key];
        return store.List<Carrier>("");
    }

    /// <summary>
    /// The advices whose Status changed since the partner's previous call; the statuses handed
    /// out are remembered in the store.
    /// </summary>
    public AdviceHead[] GetChangedStatusFromLastAsk(Guid key)
    {
        var owner = Owner(key);
        var asked = store.Get<StatusAsk>(owner, owner) ?? new StatusAsk { Id = owner };
        // The condition 1 = 1 includes deleted advices, so a deletion shows up as a status change.
        var advices = store.List<AdviceHead>(owner, "1 = 1");
        // An advice missing from the snapshot counts as changed. With snapshot {A: Saved} and now
        // A Accepted and B Saved, both A and B are returned.
        var changed = advices.Where(a => !asked.Statuses.TryGetValue(a.PridelioId.Value, out var status) || status != a.Status).ToArray();
        // The snapshot is replaced whole, so a second call straight after returns nothing.
        asked.Statuses = advices.ToDictionary(a => a.PridelioId.Value, a => a.Status);
        store.Save(owner, asked);
        return Read(owner, changed);
    }

    /// <summary>
    /// Covers only the partners listed in the caller's Related, not the caller itself unless it is
    /// listed there.
    /// </summary>
    public AdviceHead[] GetDependedByDateRange(Guid key, DateTime dateFrom, DateTime dateTo) =>
        partners.RelatedTo(partners[key]).SelectMany(p => Read(p.Name, store.GetByDateCreatedRange<AdviceHead>(p.Name, dateFrom, dateTo))).ToArray();
}
