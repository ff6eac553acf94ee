/*
 * Describes a route for data-contract serialization, with a name, two dates, a registration plate
 * and a tray count.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class Route
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    /// <summary>
    /// Both dates are non-nullable DateTime, so an unset date reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual DateTime RouteDate { get; set; }

    [DataMember]
    [Description("")]
    public virtual DateTime RouteExecuteDate { get; set; }

    [DataMember]
    [Description("")]
    public virtual String RegistrationPlate { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal QtyTrays { get; set; }

    [DataMember]
    [Description("")]
    public virtual Boolean Deleted { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }

    /// <summary>
    /// Type is a nullable byte, holding either null or a code from 0 to 255.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Byte? Type { get; set; }
}
