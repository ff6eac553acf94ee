/*
 * Describes a group whose ParentId has the same string type as Id, so a group can name another
 * group's Id as its parent.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class Group
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ParentId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual Boolean Deleted { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }
}
