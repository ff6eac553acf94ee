/*
 * Holds the quantity, serial and batch numbers and dates of one document line, keyed by IdLine.
 * Its members match DocumentLineInfo minus the label and tray fields, and DocumentLine.Info is
 * typed DocumentLineInfo.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class DocumenLinetInfo
{
    [DataMember]
    [Description("")]
    public virtual Decimal Qty { get; set; }

    [DataMember]
    [Description("")]
    public virtual String SerialNumber { get; set; }

    [DataMember]
    [Description("")]
    public virtual String BatchNumber { get; set; }

    [DataMember]
    [Description("")]
    public virtual DateTime? DateValid { get; set; }

    [DataMember]
    [Description("")]
    public virtual DateTime? ProductionDate { get; set; }

    [DataMember]
    [Description("")]
    public virtual String IdLine { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }
}
