/*
 * Identifies a warehouse by a string Id, Code and Name, plus a PridelioId that cannot be null,
 * unlike the nullable Guid keys on Group or Route.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    [DataContract()]
    [Description("")]
    public class WarehouseEntry
    {
        [DataMember]
        [Description("")]
        public virtual string Id { get; set; }

        [DataMember]
        [Description("")]
        public virtual string Code { get; set; }

        [DataMember]
        [Description("")]
        public virtual string Name { get; set; }

        [DataMember]
        [Description("")]
        public virtual Guid PridelioId { get; set; }
    }
}
