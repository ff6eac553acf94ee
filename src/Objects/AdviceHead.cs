/*
 * Data contracts for an advice or order header, its lines, each line's restrictions and the
 * carrier services chosen. A header owns arrays of AdviceLine and AdviceCarrierService, and each
 * line owns an array of AdviceLineRestriction. Every member uses the project's own
 * DescriptionAttribute, because name lookup searches the enclosing MOM.External.API namespace
 * before the file's using directives. Keyed texts enter the shared dictionary only when reflection
 * instantiates the attribute, so UpdateKey can replace them. Both TimeSpan properties are computed
 * from their string counterparts.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MOM.External.API.Objects
{
    /// <summary>
    /// The empty class description has no key, so UpdateKey cannot change it.
    /// </summary>
    [DataContract]
    [Description("")]
    public class AdviceHead
    {
        /// <summary>
        /// Has no key, unlike Name below, so this text stays as written whatever UpdateKey is
        /// given.
        /// </summary>
        [Description("ID Awiza/Zamówienia którym posługuje się klient API. \nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual string Id { get; set; }

        [Description("Nazwa Awiza/Zamówienia - generowane przez system.\nWartość systemowa.", "AdviceHead.Name")]
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// A non-nullable enum, so a serialized header that omits Status reads back as the enum's
        /// zero value.
        /// </summary>
        [Description("Status procesowania.\nWartość systemowa.")]
        [DataMember]
        public virtual EOrderStatus Status { get; set; }

        /// <summary>
        /// A free string rather than an enum, so the contract accepts any value, not only the two
        /// codes the description lists.
        /// </summary>
        [Description("Rdzaj awizacji/zamówienia. ZS - sprzedaż(wyjście z magazynu), ZZ - zakup(wejście na magazyn). \nDostarcza klient API. \nWartość  wymagana.", "AdviceHead.AdviceType")]
        [DataMember]
        public virtual string AdviceType { get; set; }

        /// <summary>
        /// All three dates are nullable, so an omitted date reads back as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [Description("Data utworzenia. \nDostarcza klient API.", "AdviceHead.AdviceDate")]
        [DataMember]
        public virtual DateTime? AdviceDate { get; set; }

        [Description("Data realizacji (kiedy zamówienie ma być wysłane).  \nDostarcza klient API.", "AdviceHead.AdviceExecuteDate")]
        [DataMember]
        public virtual DateTime? AdviceExecuteDate { get; set; }

        [Description("Data dostarczenia (kiedy zamówienie ma być dostarczone). \nDostarcza klient API.", "AdviceHead.AdviceDeliveryDate")]
        [DataMember]
        public virtual DateTime? AdviceDeliveryDate { get; set; }

        [Description("Kod magazynu. \nDostarcza klient API.")]
        [DataMember]
        public virtual string WarehouseCode { get; set; }

        [Description("Nazwa Awizo nadana przez klienta. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorAdviceName { get; set; }

        /// <summary>
        /// Nothing in this class fills in a missing ContractorId; it stays null until something
        /// else sets it.
        /// </summary>
        [Description("Id kontrahemta którego dotyczy Awizo. \nDostarcza klient API. \nWartość opcjonalna. W przypadku braku podczas tworzenia ustawiany jest domyślny kontrahent powiązany z kluczem API.")]
        [DataMember]
        public virtual string ContractorId { get; set; }

        [Description("Nazwa kontrahemta którego dotyczy Awizo. \nWartość systemowa.")]
        [DataMember]
        public virtual string ContractorName { get; set; }

        [Description("kod kontrahemta którego dotyczy Awizo. \nWartość systemowa.")]
        [DataMember]
        public virtual string ContractorCode { get; set; }

        /// <summary>
        /// ContractorDeliveryId and the ContractorDelivery* members from Code to Email have no
        /// keys, so their texts cannot be replaced at runtime.
        /// </summary>
        [Description("ID adresu dostawy. \nDostarcza klient API. \nWartość opcjonalna \nW przypadku braku zostanie utworzony nowy adres dostawy na podsawie danych zawartych w polach 'ContractorDelivery*'")]
        [DataMember]
        public virtual string ContractorDeliveryId { get; set; }

        [Description("ID kontrahenta który jest płatnikiem. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorPaymentId { get; set; }

        [Description("Identyfikator addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryCode { get; set; }

        [Description("Nazwa addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryName { get; set; }

        [Description("Ulica addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryStreet { get; set; }

        [Description("Kod pocztowy addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryZipCode { get; set; }

        [Description("Miasto addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryCity { get; set; }

        [Description("Państwo addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryCountry { get; set; }

        [Description("Tlefon addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryPhone { get; set; }

        [Description("Email addresu dostawy. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorDeliveryEmail { get; set; }

        /// <summary>
        /// A plain string with no format check in this class.
        /// </summary>
        [Description("Nr rejstracyjny pojazdu. \nWartość systemowa.")]
        [DataMember]
        public virtual string RegistrationPlate { get; set; }

        [Description("Dotdatkowe informacje dotyczące transportu. \nDostarcza klient API.")]
        [DataMember]
        public virtual string TransportInfo { get; set; }

        [Description("Seria generowania kolejnego nr Awizo. \nDostarcza klient API zgodnie z uzgodnieniami. \nWartość  wymagana.", "AdviceHead.DocSeries")]
        [DataMember]
        public virtual string DocSeries { get; set; }

        [Description("Typ dokumentu \nDostarcza klient API zgodnie z uzgodnieniami. \nWartość  wymagana.", "AdviceHead.DocType")]
        [DataMember]
        public virtual string DocType { get; set; }

        [Description("Id zlecnia przewozu. \nWartość systemowa.")]
        [DataMember]
        public virtual string RouteId { get; set; }

        /// <summary>
        /// Non-nullable, so a header that never set Deleted deserializes as false.
        /// </summary>
        [Description("Czy usunięte. \nWartość systemowa.")]
        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// A nullable Guid, so it can be null when no value was set, unlike Article.PridelioId,
        /// which is a plain Guid.
        /// </summary>
        [Description("ID systemu PRIDELIO.\nWartość systemowa.")]
        [DataMember]
        public virtual Guid? PridelioId { get; set; }

        /// <summary>
        /// The serializer round-trips the array as given, null included, so readers of Lines must
        /// handle null as well as an empty array.
        /// </summary>
        [Description("Pozycje.\nDostarcza klient API.")]
        [DataMember]
        public virtual AdviceLine[] Lines { get; set; }

        [Description("Opis do zamówienia.\nDostarcza klient API\nOpcjonalnie.")]
        [DataMember]
        public virtual string Description { get; set; }

        [Description("Numer listu przewozowego.\nWartość systemowa.")]
        [DataMember]
        public virtual string DeliveryNumber { get; set; }

        [Description("Nazwa przewoźnika.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.DeliveryCarrierName")]
        [DataMember]
        public virtual string DeliveryCarrierName { get; set; }


        /// <summary>
        /// Takes the carrier PridelioId from the list returned by GetCarriers.
        /// </summary>
        [Description("Id przewoźnika. Listę możliwych przewoźników można pobrać metodą GetCarriers.\nWartość opcjonalna\nCarrier->PridelioId.\nA list of possible carriers can be downloaded using the GetCarriers method.", "AdviceHead.DeliveryCarrierPridelioId")]
        [DataMember]
        public virtual string DeliveryCarrierPridelioId { get; set; }

        /// <summary>
        /// Holds service identifiers as bare strings. CarrierServices further down holds Id and
        /// Value pairs, and nothing here copies one into the other.
        /// </summary>
        [Description("[Przestarzałe, Aktualne: CarrierServices]Usługi przewoźnika.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.DeliveryCarrierServices")]
        [DataMember]
        public virtual string[] DeliveryCarrierServices { get; set; }

        [Description("Typ nadany przez klienta API.\nDostarcza klient API\nOpcjonalnie.")]
        [DataMember]
        public virtual string CustomerType { get; set; }

        /// <summary>
        /// CustomField1 to CustomField12 each get their own key, AdviceHead.CustomField1 to
        /// AdviceHead.CustomField12, so each text can be replaced on its own.
        /// </summary>
        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField1")]
        [DataMember]
        public virtual string CustomField1 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField2")]
        [DataMember]
        public virtual string CustomField2 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField3")]
        [DataMember]
        public virtual string CustomField3 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField4")]
        [DataMember]
        public virtual string CustomField4 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField5")]
        [DataMember]
        public virtual string CustomField5 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField6")]
        [DataMember]
        public virtual string CustomField6 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField7")]
        [DataMember]
        public virtual string CustomField7 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField8")]
        [DataMember]
        public virtual string CustomField8 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField9")]
        [DataMember]
        public virtual string CustomField9 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField10")]
        [DataMember]
        public virtual string CustomField10 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField11")]
        [DataMember]
        public virtual string CustomField11 { get; set; }

        [Description("Dodatkowe opcjonalne pole którego wartość wymaga wcześniejszych uzgodnień.", "AdviceHead.CustomField12")]
        [DataMember]
        public virtual string CustomField12 { get; set; }

        /// <summary>
        /// Nullable, so a delivery date that was never reported stays null.
        /// </summary>
        [Description("Data dostarczenia.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.DeliveryDone")]
        [DataMember]
        public virtual DateTime? DeliveryDone { get; set; }


        /// <summary>
        /// The key is AdviceHead.TraysNumber, not AdviceHead.ReturnTraysNumber, so an UpdateKey
        /// call for this property must use the shorter name.
        /// </summary>
        [Description("Liczba palet do zwrotu.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.TraysNumber")]
        [DataMember]
        public virtual int? ReturnTraysNumber { get; set; }

        /// <summary>
        /// A nullable bool has three states: true, false, and null when the client sent nothing.
        /// </summary>
        [Description("Awizacja do sieci.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.NetworkAdvice")]
        [DataMember]
        public virtual bool? NetworkAdvice { get; set; }

        /// <summary>
        /// Kept as free text. TimeFromDeliveryDoneTimeSpan parses it, so the format stored here
        /// decides what that property returns.
        /// </summary>
        [Description("Godzina doręczenia 'Od'.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.TimeFromDeliveryDone")]
        [DataMember]
        public virtual string TimeFromDeliveryDone { get; set; }

        [Description("Godzina doręczenia 'Do'.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.TimeToDeliveryDone")]
        [DataMember]
        public virtual string TimeToDeliveryDone { get; set; }

        /// <summary>
        /// Re-parses TimeFromDeliveryDone on every read and stores nothing of its own. Unlike most
        /// members here it is not virtual, and its description has no key.
        /// </summary>
        [DataMember]
        [Description("\nDostarcza klient API\nOpcjonalnie.")]
        public TimeSpan? TimeFromDeliveryDoneTimeSpan
        {
            get
            {
                // A null or empty string skips parsing and gives null straight away.
                if (string.IsNullOrEmpty(TimeFromDeliveryDone)) return null;

                // TryParse uses the current culture and never throws. "14:30" gives 14 h 30 min,
                // "14:30:15" adds 15 s, a bare "8" gives eight days, and "abc" falls through to
                // null.
                if (TimeSpan.TryParse(TimeFromDeliveryDone, out var time))
                {
                    return time;
                }

                return null;
            }

            // The data contract serializer needs a setter to read the member back; the value
            // stays derived from TimeFromDeliveryDone, so what it is given is dropped.
            private set { }
        }

        /// <summary>
        /// Same derivation as TimeFromDeliveryDoneTimeSpan, but it reads TimeToDeliveryDone.
        /// </summary>
        [DataMember]
        [Description("\nDostarcza klient API\nOpcjonalnie.")]
        public TimeSpan? TimeToDeliveryDoneTimeSpan
        {
            get
            {
                if (string.IsNullOrEmpty(TimeToDeliveryDone)) return null;

                // "25:00" fails TryParse because hours in the hh:mm form run from 0 to 23, so the
                // result is null rather than an exception.
                if (TimeSpan.TryParse(TimeToDeliveryDone, out var time))
                {
                    return time;
                }

                return null;
            }

            // Derived from TimeToDeliveryDone; the setter is only there for the serializer.
            private set { }
        }

        /// <summary>
        /// The initializer and the bool default are both false. The value is therefore false
        /// whether or not a constructor ran, and the data contract serializer runs neither
        /// constructors nor initializers when it reads.
        /// </summary>
        [Description("Awizacja e-mail odbiorcy.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.NotificationDeliverEmail")]
        [DefaultValue(false)]
        [DataMember]
        public virtual bool NotificationDeliverEmail { get; set; } = false;

        [Description("Awizacja SMS odbiorcy.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.NotificationDeliverSMS")]
        [DefaultValue(false)]
        [DataMember]
        public virtual bool NotificationDeliverSMS { get; set; } = false;

        /// <summary>
        /// Nothing in this class links this phone to NotificationDeliverSMS, so the two are set
        /// independently.
        /// </summary>
        [Description("Awizacja SMS odbiorcy - telefon.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.NotificationDeliverSMSPhone")]
        [DefaultValue(false)]
        [DataMember]
        public virtual string NotificationDeliverSMSPhone { get; set; }

        /// <summary>
        /// ReceiptOnOrderDate, LiftAtDelivery and No24tAtDelivery are plain bools, so an absent
        /// value cannot be told apart from false, unlike NetworkAdvice above.
        /// </summary>
        [Description("Odbiór w dniu zlecenia.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.ReceiptOnOrderDate")]
        [DefaultValue(false)]
        [DataMember]
        public virtual bool ReceiptOnOrderDate { get; set; } = false;

        [Description("Winda przy dostawie.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.LiftAtDelivery")]
        [DefaultValue(false)]
        [DataMember]
        public virtual bool LiftAtDelivery { get; set; } = false;

        [Description("Brak 24t przy dostawie.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.No24tAtDelivery")]
        [DefaultValue(false)]
        [DataMember]
        public virtual bool No24tAtDelivery { get; set; } = false;

        [Description("Dodatkowy nr awizo.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.ExternalName")]
        [DefaultValue(false)]
        [DataMember]
        public virtual string ExternalName { get; set; }

        /// <summary>
        /// Each entry pairs a service Id from the carrier's list with an optional Value; see
        /// AdviceCarrierService below.
        /// </summary>
        [Description("Usługi przewoźnika.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.CarrierServices")]
        [DataMember]
        public virtual AdviceCarrierService[] CarrierServices { get; set; }

        [Description("Dodatkowy klucz który może być wykorzystany do grupowania awizacji.\nDostarcza klient API\nOpcjonalnie.", "AdviceHead.KeyToGroupingAdvices")]
        [DefaultValue(false)]
        [DataMember]
        public virtual string KeyToGroupingAdvices { get; set; }


        [Description("Wartość shipment po integracji z przewoźnikiem", "AdviceHead.CarrierShipmentId")]
        [DefaultValue(false)]
        [DataMember]
        public virtual string CarrierShipmentId { get; set; }

        /// <summary>
        /// DocumentHeadPridelioIds and DocumentHeadNames are separate arrays. Nothing in this class
        /// ties an entry in one to an entry in the other or keeps their lengths equal, and neither
        /// property is virtual.
        /// </summary>
        [Description("Powiązane dokumenty")]
        [DefaultValue(false)]
        [DataMember]
        public Guid[] DocumentHeadPridelioIds { get; set; }

        [Description("Powiązane dokumenty")]
        [DefaultValue(false)]
        [DataMember]
        public string[] DocumentHeadNames { get; set; }
    }

    /// <summary>
    /// Its keys start with AdviceCarrierServices, plural, so UpdateKey calls for these texts must
    /// use that prefix.
    /// </summary>
    [DataContract]
    [Description("")]
    public class AdviceCarrierService
    {
        [DataMember]
        [Description("Id usługi pobrany z listy dostępnych dla danego przewoźnika: Carrier->Services.Id.", "AdviceCarrierServices.Id")]
        public virtual string Id { get; set; }

        [DataMember]
        [Description("Opcjonalna wartość.", "AdviceCarrierServices.Value")]
        public virtual string Value { get; set; }
    }

    [DataContract]
    [Description("")]
    public class AdviceLine
    {
        [Description("ID pozycji którym posługuje się klient API. \nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual string Id { get; set; }

        /// <summary>
        /// A non-nullable enum like the header's Status, so an omitted line status reads back as
        /// the zero value.
        /// </summary>
        [Description("Status procesowania pozycji. \nWartość systemowa.")]
        [DataMember]
        public virtual EOrderStatus Status { get; set; }

        [Description("ID artukułu jakim posługuje się klient API. \nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual string ArticleId { get; set; }

        /// <summary>
        /// A non-nullable int, so an omitted line number reads back as 0.
        /// </summary>
        [Description("Numer pozycji. \nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual int LineNo { get; set; }

        /// <summary>
        /// Qty is non-nullable, while QtyCollected and QtyCompleted are nullable, so null there
        /// means no value reported and stays distinct from 0.
        /// </summary>
        [Description("Ilość. \nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual decimal Qty { get; set; }

        [Description("Ilość skompletowana. \nWartość systemowa.")]
        [DataMember]
        public virtual decimal? QtyCollected { get; set; }

        [Description("Ilość zrealizowana. \nWartość systemowa.")]
        [DataMember]
        public virtual decimal? QtyCompleted { get; set; }

        [Description("Kod artykułu. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorArticleCode { get; set; }

        [Description("Nazwa artykułu. \nDostarcza klient API.")]
        [DataMember]
        public virtual string ContractorArticleName { get; set; }

        /// <summary>
        /// QtyPackages and QtyTrays are nullable decimals, so fractional counts pass through the
        /// contract unchecked.
        /// </summary>
        [Description("Ilość paczek. \nDostarcza klient API.")]
        [DataMember]
        public virtual decimal? QtyPackages { get; set; }

        [Description("Ilość palet. \nWartość systemowa.")]
        [DataMember]
        public virtual decimal? QtyTrays { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted flag reads back as false, as on the header.
        /// </summary>
        [Description("Czy usunięte. \nWartość systemowa.")]
        [DataMember]
        public virtual bool Deleted { get; set; }

        [Description("ID pozycji w systemie PRIDELIO.  \nWartość systemowa.")]
        [DataMember]
        public virtual Guid? PridelioId { get; set; }

        /// <summary>
        /// IdHead and IdHeadPridelio hold header identifiers as plain values rather than a
        /// reference to an AdviceHead object.
        /// </summary>
        [Description("ID nagłówka którym posługuje się klient API. \nWartość systemowa.")]
        [DataMember]
        public virtual string IdHead { get; set; }

        [Description("ID nagłówka w systemie PRIDELIO.  \nWartość systemowa.")]
        [DataMember]
        public virtual Guid? IdHeadPridelio { get; set; }

        [Description("Wartości pozycji w walucie awiza. \nOpcjonalnie dostarcza klient API.")]
        [DataMember]
        public virtual decimal? Amount { get; set; }

        /// <summary>
        /// Each restriction can carry LineId and LinePridelioId pointing back at its line, but
        /// nothing in this class sets them from the owning line.
        /// </summary>
        [Description("Restrykcje jakie muszą zostać spełnione aby można było zrealizować daną pozycję awizo. \nOpcjonalnie dostarcza klient API.")]
        [DataMember]
        public virtual AdviceLineRestriction[] Restrictions { get; set; }

        [Description("Kod artukułu. \nWartość systemowa.")]
        [DataMember]
        public virtual string ArticleCode { get; set; }
    }

    /// <summary>
    /// QtyOrg, TypeOrg and ValueOrg sit beside Qty, Type and Value. TypeOrg is a string while Type
    /// is an ERestrictionType, so the two are not assignable to each other directly.
    /// </summary>
    [DataContract]
    [Description("Restrykcje jakie muszą zostać spełnione aby można było zrealizować daną pozycję awizo.")]
    public class AdviceLineRestriction
    {
        [Description("ID restrykcji. Nie ma konieczności podawania podczas tworzenia lub aktualizacji. \nDostarcza klient API. \nOpcjonalnie.")]
        [DataMember]
        public virtual string Id { get; set; }

        [Description("ID restrykcji w systemie PRIDELIO. \nWartość systemowa.")]
        [DataMember]
        public virtual Guid? PridelioId { get; set; }

        [Description("ID linii. Nie ma konieczności podawania podczas tworzenia lub aktualizacji.")]
        [DataMember]
        public virtual string LineId { get; set; }

        [Description("ID lini w systemie PRIDELIO. \nWartość systemowa.")]
        [DataMember]
        public virtual Guid? LinePridelioId { get; set; }

        /// <summary>
        /// A non-nullable enum, so a restriction read without Type takes the enum's zero value.
        /// </summary>
        [Description("Typ restrykcji.\nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual ERestrictionType Type { get; set; }

        [Description("Wartość, w zleżności od typu.\nDostarcza klient API. \nWartość  wymagana.")]
        [DataMember]
        public virtual string Value { get; set; }

        /// <summary>
        /// Nullable, unlike AdviceLine.Qty, so a restriction can leave the quantity empty.
        /// </summary>
        [Description("Ilosć, w zależności od typu. \nDostarcza klient API. \nOpcjonalnie.")]
        [DataMember]
        public virtual decimal? Qty { get; set; }

        [Description("Ilosć pierwotna. \nWartość systemowa.")]
        [DataMember]
        public virtual decimal? QtyOrg { get; set; }

        [Description("Typ pierwotny. \nWartość systemowa.")]
        [DataMember]
        public virtual string TypeOrg { get; set; }

        [Description("Wartość pierwotna. \nWartość systemowa.")]
        [DataMember]
        public virtual string ValueOrg { get; set; }
    }
}
