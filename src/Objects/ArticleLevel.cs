/*
 * Describes one packaging level of an article for data-contract serialization. It covers
 * identifiers, a barcode, dimensions, weights and unit conversion factors relative to the base
 * unit and the previous level. Every property carries [DataMember], so all of them take part in
 * serialization.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class ArticleLevel
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual ArticleLevelType Level { get; set; }

    /// <summary>
    /// IsTray is a nullable bool here, whereas ArticlePackage.IsTray is a byte, so null can leave
    /// the tray flag unset.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Boolean? IsTray { get; set; }

    [DataMember]
    [Description("")]
    public virtual String BarCode { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal? Width { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal? Height { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal? Depth { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal? NettoWeight { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal? GrossWeight { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal BaseUnitMultiplier { get; set; }

    [DataMember]
    [Description("")]
    public virtual Decimal PrevUnitMultiplier { get; set; }

    /// <summary>
    /// Both dividers start at 1 when the object is created with new, while both multipliers start
    /// at 0, so an untouched level holds multiplier 0 over divider 1.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Decimal BaseUnitDivider { get; set; } = 1;

    [DataMember]
    [Description("")]
    public virtual Decimal PrevUnitDivider { get; set; } = 1;

    [DataMember]
    [Description("")]
    public virtual Boolean Deleted { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }
}
