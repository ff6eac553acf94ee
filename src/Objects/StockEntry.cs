/*
 * Reports one stock position of an article in a warehouse. It gives the total, tray and reserved
 * quantities, batch and label data, dates, statuses and the receiving document. Every property is
 * a [DataMember], so all of them are serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    [DataContract()]
    [Description("")]
    public class StockEntry
    {
        [DataMember]
        [Description("Id artykułu.", "StockEntry.ArticleId")]
        public virtual string ArticleId { get; set; }

        [DataMember]
        [Description("Kod magazynu.", "StockEntry.WarehouseCode")]
        public virtual string WarehouseCode { get; set; }

        /// <summary>
        /// Qty, QtyTrays and QtyReserved are separate non-nullable decimals, and this type does not
        /// subtract reservations, so a row with Qty 10 and QtyReserved 4 keeps both numbers as
        /// sent.
        /// </summary>
        [DataMember]
        [Description("Ilość.", "StockEntry.Qty")]
        public virtual decimal Qty { get; set; }

        [DataMember]
        [Description("Ilość palet.", "StockEntry.QtyTrays")]
        public virtual decimal QtyTrays { get; set; }

        [DataMember]
        [Description("Ilość zarezerwowana.", "StockEntry.QtyReserved")]
        public virtual decimal QtyReserved { get; set; }

        [DataMember]
        [Description("Nr partii", "StockEntry.BatchNumber")]
        public virtual string BatchNumber { get; set; }

        [DataMember]
        [Description("Unikatowy kod kreskowy etykiety.", "StockEntry.Barcode")]
        public virtual string Barcode { get; set; }

        /// <summary>
        /// TryBarcode is the name serialization uses for the tray barcode, since the DataMember
        /// sets no Name, so renaming the property changes the contract.
        /// </summary>
        [DataMember]
        [Description("Unikatowy kod kreskowy palety.", "StockEntry.TryBarcode")]
        public virtual string TryBarcode { get; set; }

        [DataMember]
        [Description("Data ważności.", "StockEntry.DateValid")]
        public virtual DateTime? DateValid { get; set; }

        [DataMember]
        [Description("Data produkcji.", "StockEntry.ProductionDate")]
        public virtual DateTime? ProductionDate { get; set; }

        /// <summary>
        /// Non-nullable, unlike the nullable PridelioId elsewhere, so an unset value arrives as
        /// Guid.Empty.
        /// </summary>
        [DataMember]
        [Description("Indentyfikator artykułu w systemie PRIDELIO.", "StockEntry.PridelioArticleId")]
        public virtual Guid PridelioArticleId { get; set; }

        /// <summary>
        /// Status is a free string for the label's specific status, while BatchStatus gives its
        /// general status as an EBatchStatus, and this type does not check the two against each
        /// other.
        /// </summary>
        [DataMember]
        [Description("Status etykiety szczególny.", "StockEntry.Status")]
        public virtual string Status { get; set; }

        [DataMember]
        [Description("Status etykiety ogólny.", "StockEntry.BatchStatus")]
        public virtual EBatchStatus BatchStatus { get; set; }

        [DataMember]
        [Description("Dodatkowy numer partii klienta.", "StockEntry.BatchNumberCustomer")]
        public virtual string BatchNumberCustomer { get; set; }

        [DataMember]
        [Description("Nr dokumentu przyjęcia etykiety.", "StockEntry.DocumentIN")]
        public virtual string DocumentIN { get; set; }
    }
}
