/*
 * Models a contractor together with its addresses for data-contract serialization. A Contractor
 * holds its code, names, location, NIP, REGON and contact fields, plus an Addresses array of
 * ContractorAddress. Each address repeats that same set of fields and adds a ContractorId string
 * and an optional minimal percent of validity date. Both types carry a Deleted flag and a nullable
 * PridelioId next to the string Id.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class Contractor
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Code { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ShortName { get; set; }

    /// <summary>
    /// Address, City, PostalCode and Country are separate strings with no format rules in this
    /// type, so any text passes through unchanged.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual String Address { get; set; }

    [DataMember]
    [Description("")]
    public virtual String City { get; set; }

    [DataMember]
    [Description("")]
    public virtual String PostalCode { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Country { get; set; }

    [DataMember]
    [Description("")]
    public virtual String NIP { get; set; }

    [DataMember]
    [Description("")]
    public virtual String REGON { get; set; }

    [DataMember]
    [Description("")]
    public virtual Boolean Deleted { get; set; }

    /// <summary>
    /// PridelioId is nullable while Id is a plain string, so the Guid can be absent while Id is
    /// present.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }

    /// <summary>
    /// Addresses has no initializer, so it is null until set, and code reading it must allow for
    /// null as well as for an empty array.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual ContractorAddress[] Addresses { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Phone { get; set; }

    [DataMember]
    [Description("")]
    public virtual String PhoneGSM { get; set; }

    [DataMember]
    [Description("")]
    public virtual String EMail { get; set; }
}

[DataContract()]
[Description("")]
public class ContractorAddress
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    /// <summary>
    /// ContractorId has the same string type as Contractor.Id, so an address can name its
    /// contractor by that value.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual String ContractorId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Code { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ShortName { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Address { get; set; }

    [DataMember]
    [Description("")]
    public virtual String City { get; set; }

    [DataMember]
    [Description("")]
    public virtual String PostalCode { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Country { get; set; }

    [DataMember]
    [Description("")]
    public virtual String NIP { get; set; }

    [DataMember]
    [Description("")]
    public virtual String REGON { get; set; }

    [DataMember]
    [Description("")]
    public virtual Boolean Deleted { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Phone { get; set; }

    [DataMember]
    [Description("")]
    public virtual String PhoneGSM { get; set; }

    [DataMember]
    [Description("")]
    public virtual String EMail { get; set; }

    /// <summary>
    /// Minimalny procent daty ważności.
    /// </summary>
    [DataMember]
    [Description("Minimalny procent daty ważności.\nDostarcza klient.\nPole opcjonalne.", "ContractorAddress.MinimalPercentOfDateValid")]
    public virtual Int32? MinimalPercentOfDateValid { get; set; }
}
