/*
 * Carries one article as a data contract: identifiers, unit and precision, dimensions and weights,
 * tracking requirements, groups, levels and three custom fields. None of its descriptions has a
 * key, so UpdateKey cannot change any of them. The DescriptionAttribute used is the project's own,
 * found in the enclosing namespace before the using directives.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    [DataContract]
    [Description("")]
    public class Article
    {
        [Description("Id. \nDostarcza klient API.")]
        [DataMember]
        public virtual string Id { get; set; }

        [Description("Indeks. \nWartość  wymagana.\nDostarcza klient API.")]
        [DataMember]
        public virtual string Index { get; set; }

        [Description("Kod. \nWartość  wymagana.\nDostarcza klient API.")]
        [DataMember]
        public virtual string Code { get; set; }

        [Description("Nazwa. \nWartość  wymagana.\nDostarcza klient API.")]
        [DataMember]
        public virtual string Name { get; set; }

        [Description("Jednostka. \nWartość  wymagana.\nDostarcza klient API.")]
        [DataMember]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// UnitDecimalPoint, like DaysValid below, is a non-nullable int, so an omitted value reads
        /// back as 0. Nothing in this class checks its range.
        /// </summary>
        [Description("Precyzja jednostki. \nWartość  wymagana.\nDostarcza klient API.")]
        [DataMember]
        public virtual int UnitDecimalPoint { get; set; }

        /// <summary>
        /// Width, Height, Depth and both weights are nullable decimals, so a value that was not
        /// given stays null, distinct from 0.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? Width { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? Height { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? Depth { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? NettoWeight { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? GrossWeight { get; set; }

        /// <summary>
        /// The three Requiered flags default to false when absent. DataMember without a Name
        /// serializes under the property name, so renaming one of these properties changes the
        /// contract.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual bool BatchNumberRequiered { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual bool DateValidRequiered { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual bool ProductionDateRequiered { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual int DaysValid { get; set; }

        /// <summary>
        /// A single string, so an article carries at most one barcode through this contract.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual string BarCode { get; set; }

        [Description("\nWartość systemowa.")]
        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Not nullable, unlike PridelioId on the advice types, so an article not yet stored
        /// carries Guid.Empty.
        /// </summary>
        [Description("\nWartość systemowa.")]
        [DataMember]
        public virtual Guid PridelioId { get; set; }

        /// <summary>
        /// GroupIds and ArticleLevels are arrays that may arrive null or empty, and the serializer
        /// keeps the two cases apart.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual string[] GroupIds { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual ArticleLevel[] ArticleLevels { get; set; }

        /// <summary>
        /// The three enum members are nullable, so unlike Deleted or DaysValid they can report that
        /// nothing was given.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual EArticleIdentificationType? IdentificationType { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual EArticleSerialTrackingType? SerialsTrackingType { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual EPrincipleFlow? PrincipleFlow { get; set; }

        /// <summary>
        /// CustomField1 to CustomField3 have no keys, unlike the twelve custom fields on
        /// AdviceHead, so their texts are fixed.
        /// </summary>
        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual string CustomField1 { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual string CustomField2 { get; set; }

        [Description("\nDostarcza klient API.")]
        [DataMember]
        public virtual string CustomField3 { get; set; }
    }
}
