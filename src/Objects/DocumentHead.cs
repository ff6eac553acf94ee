/*
 * Models a document as a three-level tree for data-contract serialization. A DocumentHead holds
 * DocumentLine entries in Lines, and each line holds DocumentLineInfo entries in Info. Besides the
 * nesting, lines carry an IdHead string and info entries an IdLine string, so a child can also
 * name its parent by id. A head also copies the name, id, contractor, Guid and type of a linked
 * advice, and the Guid keys are nullable throughout.
 */
using System.Linq;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects;

[DataContract()]
[Description("")]
public class DocumentHead
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Type { get; set; }

    [DataMember]
    [Description("")]
    public virtual String SubType { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Bind_Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Bind_Name { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Source_WarehouseCode { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Destination_WarehouseCode { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ContractorId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ContractorDeliveryId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ContractorPaymentId { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }

    /// <summary>
    /// Lines has no initializer, so it reads null unless a value was assigned or deserialized into
    /// it.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual DocumentLine[] Lines { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Status { get; set; }

    /// <summary>
    /// The advice fields are independent strings and a nullable Guid, so they default to null when
    /// no advice is set.
    /// </summary>
    [DataMember]
    [Description("Nazwa powiązanego Awizo.\nThe name of linked Advice.")]
    public virtual String AdviceName { get; set; }

    [DataMember]
    [Description("ID powiązanego Awizo.\nThe ID of linked Advice.")]
    public virtual String AdviceId { get; set; }

    [DataMember]
    [Description("ID klienta z powiązanego Awizo.\nThe ID of contractor from linked Advice.")]
    public virtual String AdviceContractorId { get; set; }

    [DataMember]
    [Description("PridelioID powiązanego Awizo.\nThe ID of linked Advice.")]
    public virtual Guid? AdvicePridelioId { get; set; }

    [DataMember]
    [Description("Typ z powiązanego Awizo.\nThe type of linked Advice.")]
    public virtual String AdviceType { get; set; }

    /// <summary>
    /// DateCreate and DateFinishProcessing are non-nullable DateTime, so an unset value reads as
    /// DateTime.MinValue rather than null, and an unfinished document cannot signal that state with
    /// null.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual DateTime DateCreate { get; set; }

    [DataMember]
    [Description("")]
    public virtual DateTime DateFinishProcessing { get; set; }

    [DataMember]
    [Description("")]
    public virtual String StatusDescription { get; set; }

    /// <summary>
    /// CustomField1 to CustomField7 are free strings with empty Descriptions, and this type gives
    /// them no meaning or format.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual String CustomField1 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField2 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField3 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField4 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField5 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField6 { get; set; }

    [DataMember]
    [Description("")]
    public virtual String CustomField7 { get; set; }
}

[DataContract()]
[Description("")]
public class DocumentLine
{
    [DataMember]
    [Description("")]
    public virtual String Id { get; set; }

    [DataMember]
    [Description("")]
    public virtual String Bind_Id { get; set; }

    /// <summary>
    /// ArticleId and ArticleIndex are strings while ArticlePridelioId is a nullable Guid, so a line
    /// can name its article in three ways, any of which may be empty.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual String ArticleId { get; set; }

    [DataMember]
    [Description("")]
    public virtual String ArticleIndex { get; set; }

    /// <summary>
    /// Qty is a non-nullable decimal, so a line always carries a quantity, 0 when unset, and can
    /// hold fractional amounts such as 2.5.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual Decimal Qty { get; set; }

    [DataMember]
    [Description("")]
    public virtual String IdHead { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? PridelioId { get; set; }

    [DataMember]
    [Description("")]
    public virtual Guid? ArticlePridelioId { get; set; }

    /// <summary>
    /// Info is null until assigned. Each entry gives label details for this line, per the
    /// DocumentLineInfo Description, with its own Qty, serial number, batch, dates and barcodes.
    /// </summary>
    [DataMember]
    [Description("")]
    public virtual DocumentLineInfo[] Info { get; set; }
}

[DataContract()]
[Description(@"<p>Szczegółowe informacje o etykietach w kontekście danej linii dokumentu..</p>","DocumentLineInfo")]
public class DocumentLineInfo
{
    [DataMember]
    [Description("")]
    public virtual Decimal Qty { get; set; }

    [DataMember]
    [Description("")]
    public virtual String SerialNumber { get; set; }

    [DataMember]
    [Description("Numer partii producenta")]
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

    [DataMember]
    [Description("Unikatowy nr etykiety (kod kreskowy)")]
    public virtual String Barcode { get; set; }

    [DataMember]
    [Description("Unikatowy nr nośnika/palety (kod kreskowy)")]
    public virtual String TrayBarcode { get; set; }

    [DataMember]
    [Description("Rodzaj nośnika/palety")]
    public virtual String TrayType { get; set; }
}
