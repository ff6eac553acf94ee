using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Member values are sent over the contract, so TrayRequired must stay 0 and StockEntryBarcode 1.
/// The text in each Description is what partners see, so it has to match the value they are told to
/// put in the Value field.
/// </summary>
[Description("Obsługiwane rodzaje restrykcji", nameof(ERestrictionType))]
public enum ERestrictionType
{
	/// <summary>
	/// Ta restrykcja wskazuje na nośnik/palatę jaka musi zostać wydana. 
	/// W polu 'Value' podajemy kod nośnika/palety. 
	/// Ilość na palecie musi być zgodna z ilością na lini.
	/// </summary>
	[Description("Ta restrykcja wskazuje na nośnik/palatę jaka musi zostać wydana. \nW polu 'Value' podajemy kod nośnika/palety. \nIlość na palecie musi być zgodna z ilością na lini.")]
	TrayRequired = 0,

	/// <summary>
	/// Ta restrykcja wskazuje na kod kreskowy etykiety jaka musi zostać wydana. 
	/// W polu 'Value' podajemy MOM.External.API.Objects.StockEntry->Barcode
	/// .
	/// </summary>
	[Description("Ta restrykcja wskazuje na kod kreskowy etykiety jaka musi zostać wydana. \nW polu 'Value' podajemy MOM.External.API.Objects.StockEntry->Barcode\r\n.")]
	StockEntryBarcode = 1
}
