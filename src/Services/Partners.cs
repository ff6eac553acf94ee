using MOM.External.API.Objects;

namespace MOM.External.API.Services;

/// <summary>
/// A partner from the settings' Partners list: its API key, its default contractor, the
/// warehouses it may see and the partners it is related to.
/// </summary>
public class Partner
{
    public string Name { get; set; }
    public Guid Key { get; set; }
    public string ContractorId { get; set; }
    public string[] Warehouses { get; set; } = [];
    public string[] Related { get; set; } = [];
}

public class Partners(IEnumerable<Partner> partners)
{
    readonly Partner[] all = partners.ToArray();

    /// <summary>
    /// The partner whose API key this is; an unknown key is refused.
    /// </summary>
    public Partner this[Guid key] => all.FirstOrDefault(p => p.Key == key) ?? throw new AccessDeniedException("Unknown API key.");

    public IEnumerable<Partner> RelatedTo(Partner partner) => all.Where(p => partner.Related.Contains(p.Name));
}
