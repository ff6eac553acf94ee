using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

/// <summary>
/// Carrier with the services that can be passed along with an advice.
/// </summary>
[DataContract()]
[Description("")]
public class Carrier
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual Int32 IntegrationCode { get; set; }

    /// <summary>
    /// Non-nullable Guid, so an unset value serializes as Guid.Empty.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Guid PridelioId { get; set; }

    /// <summary>
    /// Id usługi który przekazujemy w kontekście awizo.
    /// </summary>
    [DataMember]
    [Description("Id usługi który przekazujemy w kontekście awizo.", "Carrier.Services")]
    public virtual CarrierService[] Services { get; set; }
}

/// <summary>
/// One service a carrier offers; Value holds optional extra data as text.
/// </summary>
[DataContract()]
[Description("")]
public class CarrierService
{
    /// <summary>
    /// Id usługi który przekazujemy w kontekście awizo.
    /// </summary>
    [DataMember]
    [Description("Id usługi który przekazujemy w kontekście awizo.", "CarrierServices.Id")]
    public virtual String Id { get; set; }

    /// <summary>
    /// Opis usługi.
    /// </summary>
    [DataMember]
    [Description("Opis usługi.", "CarrierServices.Description")]
    public virtual String Description { get; set; }

    /// <summary>
    /// Informacja o opcjonalnych wartościach dodatkowych.
    /// </summary>
    [DataMember]
    [Description("Informacja o opcjonalnych wartościach.", "CarrierServices.Value")]
    public virtual String Value { get; set; }
}
