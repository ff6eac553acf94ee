/*
 * Carries one packaging level of an article for data-contract serialization. It holds two Guid
 * keys and the ERP string Id, its unit, conversion factors to another level and to the base unit,
 * tray and disabled flags, weights, sizes and modification fields. Each property is a
 * [DataMember], and each Description pairs a text with a "Class.Member" key naming that property.
 * Flags are bytes rather than booleans, so callers exchange numbers instead of true and false.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    [DataContract]
    [Description(@"<p>Poziom pakowania / Packaging level</p>","ArticlePackage")]
    public class ArticlePackage
    {
        [DataMember]
        [Description("","ArticlePackage.PridelioId")]
        public virtual Guid PridelioId { get; set; }

        /// <summary>
        /// ArticlePridelioId is non-nullable like PridelioId, so a package always holds a Guid for
        /// its article and cannot express a missing link with null.
        /// </summary>
        [DataMember]
        [Description("", "ArticlePackage.ArticlePridelioId")]
        public virtual Guid ArticlePridelioId { get; set; }

        /// <summary>
        /// Level is a nullable byte, so it ranges over 0 to 255 or null, unlike ArticleLevel.Level,
        /// which uses the ArticleLevelType type.
        /// </summary>
        [DataMember]
        [Description("Poziom","ArticlePackage.Level")]
        public virtual Byte? Level { get; set; }

        [DataMember]
        [Description("Nazwa poziomu pakowania", "ArticlePackage.Name")]
        public virtual String Name { get; set; }

        [DataMember]
        [Description("","ArticlePackage.BarCode")]
        public virtual String BarCode { get; set; }

        [DataMember]
        [Description("Jednostka", "ArticlePackage.UnitName")]
        public virtual String UnitName { get; set; }

        /// <summary>
        /// UnitDecimal holds the unit's precision as a byte from 0 to 255, according to its
        /// Description.
        /// </summary>
        [DataMember]
        [Description("Dokładność", "ArticlePackage.UnitDecimal")]
        public virtual byte UnitDecimal { get; set; }

        /// <summary>
        /// Multi and Div carry no base qualifier, while MultiBase and DivBase are relative to the
        /// base unit, according to their Descriptions. None of the four has an initializer, so a
        /// new instance starts them all at 0, unlike ArticleLevel, where the dividers start at 1.
        /// </summary>
        [DataMember]
        [Description("Mnożnik","ArticlePackage.Multi")]
        public virtual Decimal Multi { get; set; }

        [DataMember]
        [Description("Dzielnik", "ArticlePackage.Div")]
        public virtual Decimal Div { get; set; }

        [DataMember]
        [Description("Mnożnik względem podstawowej jednostki (wskazanej na karcie artykułu).", "ArticlePackage.MultiBase")]
        public virtual Decimal MultiBase { get; set; }

        [DataMember]
        [Description("Dzielnik względem podstawowej jednostki (wskazanej na karcie artykułu).", "ArticlePackage.DivBase")]
        public virtual Decimal DivBase { get; set; }

        /// <summary>
        /// IsTray and Disable are bytes, so a set flag travels as a number. A new instance starts
        /// both at 0, which matches the default of "no" in the IsTray Description.
        /// </summary>
        [DataMember]
        [Description("Flaga czy jest nośnikiem - domyślnie nie.", "ArticlePackage.IsTray")]
        public virtual byte IsTray { get; set; }

        [DataMember]
        [Description("Waga netto.", "ArticlePackage.WeightNetto")]
        public virtual Decimal? WeightNetto { get; set; }

        [DataMember]
        [Description("Waga brutto.", "ArticlePackage.WeightBrutto")]
        public virtual Decimal? WeightBrutto { get; set; }

        [DataMember]
        [Description("Rozmiar - szerokość.", "ArticlePackage.SizeWidth")]
        public virtual Decimal? SizeWidth { get; set; }

        [DataMember]
        [Description("Rozmiar - długość.", "ArticlePackage.SizeLength")]
        public virtual Decimal? SizeLength { get; set; }

        [DataMember]
        [Description("Rozmiar - wysokość.", "ArticlePackage.SizeHeight")]
        public virtual Decimal? SizeHeight { get; set; }

        [DataMember]
        [Description("Objętość.", "ArticlePackage.Capacity")]
        public virtual Decimal? Capacity { get; set; }

        /// <summary>
        /// The ERP identifier is a string, separate from the Guid PridelioId.
        /// </summary>
        [DataMember]
        [Description("Id jednostki/przelicznika w systemie ERP dla danego art.", "ArticlePackage.Id")]
        public virtual String Id { get; set; }

        [DataMember]
        [Description("Czy nieaktywna", "ArticlePackage.Disable")]
        public virtual byte Disable { get; set; }

        [DataMember]
        [Description("", "ArticlePackage.UserPridelioIdModified")]
        public virtual Guid? UserPridelioIdModified { get; set; }

        [DataMember]
        [Description("", "ArticlePackage.DateModified")]
        public virtual DateTime? DateModified { get; set; }

        /// <summary>
        /// Tare is a non-nullable decimal, so unlike the nullable weights it cannot be left unset
        /// and reads 0 when never assigned.
        /// </summary>
        [DataMember]
        [Description("Tara", "ArticlePackage.Tare")]
        public virtual Decimal Tare { get; set; }

        [DataMember]
        [Description("", "ArticlePackage.DefaultPackageTypePridelioId")]
        public virtual Guid? DefaultPackageTypePridelioId { get; set; }

        [DataMember]
        [Description("", "ArticlePackage.Field1")]
        public virtual int? Field1 { get; set; }

        [DataMember]
        [Description("", "ArticlePackage.Field2")]
        public virtual int? Field2 { get; set; }
    }
}
