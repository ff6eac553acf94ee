/*
 * Keeps contractors with their addresses embedded in the contractor record. Address operations
 * load the contractor, change its list and save it through Save, which assigns or keeps each
 * address's PridelioId. Removing an address only flags it Deleted, and every reader filters
 * flagged addresses out.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class ContractorsService(Store store, Partners partners) : Service<Contractor>(store, partners), IContractors
{
    /// <summary>
    /// The addresses are kept inside the contractor; each keeps the system Guid it had under its
    /// Id and points at the contractor.
    /// </summary>
    public override Guid Save(Guid key, Contractor contractor)
    {
        // Find matches by PridelioId or Id, so an address sent again keeps its system Guid.
        var stored = store.Find(Owner(key), contractor);
        foreach (var address in contractor.Addresses ?? [])
        {
            address.PridelioId = stored?.Addresses?.FirstOrDefault(a => a.Id == address.Id)?.PridelioId ?? Guid.NewGuid();
            // Always overwritten, so an address can't point at another contractor.
            address.ContractorId = contractor.Id;
        }
        return base.Save(key, contractor);
    }

    public Contractor GetForContractor(Guid key, string id) => Get(key, id);

    /// <summary>
    /// The partner's default contractor.
    /// </summary>
    public Contractor Get(Guid key) => Get(key, partners[key].ContractorId);

    public Guid SaveAddressForContractor(Guid key, string id, ContractorAddress contractorAddress)
    {
        var contractor = Get(key, id) ?? throw new LogicException(1001, $"Contractor {id} not found.");
        // An address with the same Id is replaced, and the new one goes to the end of the list.
        contractor.Addresses = [.. (contractor.Addresses ?? []).Where(a => a.Id != contractorAddress.Id), contractorAddress];
        Save(key, contractor);
        // Save above filled in PridelioId.
        return contractorAddress.PridelioId.Value;
    }

    public Guid SaveAddress(Guid key, ContractorAddress contractorAddress) => SaveAddressForContractor(key, partners[key].ContractorId, contractorAddress);

    public bool RemoveAddressForContractor(Guid key, string id, string aid)
    {
        var contractor = Get(key, id);
        // An address that is already deleted gives false.
        var address = contractor?.Addresses?.FirstOrDefault(a => a.Id == aid && !a.Deleted);
        if (address == null)
            return false;
        address.Deleted = true;
        Save(key, contractor);
        return true;
    }

    public bool RemoveAddress(Guid key, string aid) => RemoveAddressForContractor(key, partners[key].ContractorId, aid);

    static ContractorAddress[] Addresses(Contractor contractor) => contractor?.Addresses?.Where(a => !a.Deleted).ToArray() ?? [];

    public ContractorAddress[] GetContractorAddressesForContractor(Guid key, string id) => Addresses(Get(key, id));

    public ContractorAddress[] GetContractorAddresses(Guid key) => Addresses(Get(key));

    public ContractorAddress[] GetContractorAddressesByContratorId(Guid key, Guid id) => Addresses(GetById(key, id));

    /// <summary>
    /// Searches all of the partner's contractors; the first non-deleted address with that Id wins.
    /// </summary>
    public ContractorAddress GetContractorAddress(Guid key, string id) =>
        store.List<Contractor>(Owner(key)).SelectMany(Addresses).FirstOrDefault(a => a.Id == id);

    /// <summary>
    /// Related partners whose contractor isn't stored are skipped.
    /// </summary>
    public Contractor[] GetAllRelated(Guid key) =>
        partners.RelatedTo(partners[key]).Select(p => store.Get<Contractor>(p.Name, p.ContractorId)).Where(c => c != null).ToArray();
}
