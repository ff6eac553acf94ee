using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// The numbers rise roughly in the order an order moves through its lifecycle, in steps of five.
/// They are persisted and exchanged, so existing values must never be renumbered. The member
/// Conifrmed keeps its spelling because renaming it changes the serialized name.
/// </summary>
public enum EOrderStatus
{
	/// <summary>
	/// Otwarty
	/// </summary>
	[Description("Otwarty")]
	Open = 0,
	/// <summary>
	/// Zapisany
	/// </summary>
	[Description("Zapisany")]
	Saved = 5,
	/// <summary>
	/// Oczekuje na akceptację
	/// </summary>
	[Description("Oczekuje na akceptację")]
	Wait = 10,
	/// <summary>
	/// Zaakceptowany
	/// </summary>
	[Description("Zaakceptowany")]
	Accepted = 15,
	/// <summary>
	/// Potwierdzony
	/// </summary>
	[Description("Potwierdzony")]
	Conifrmed = 20,
	/// <summary>
	/// W trakcie realizacji
	/// </summary>
	[Description("W trakcie realizacji")]
	Work = 25,
	/// <summary>
	/// Skompletowany
	/// </summary>
	[Description("Skompletowany")]
	Collected = 30,
	/// <summary>
	/// Rozpoczęto załadunek
	/// </summary>
	[Description("Rozpoczęto załadunek")]
	LadingStart = 35,
	/// <summary>
	/// Zakończono załadunek
	/// </summary>
	[Description("Zakończono załadunek")]
	LadingCompleted = 40,
	/// <summary>
	/// Anulowany
	/// </summary>
	[Description("Anulowany")]
	Cancelled = 45,
	/// <summary>
	/// Usunięty
	/// </summary>
	[Description("Usunięty")]
	Deleted = 50,
	/// <summary>
	/// Zamknięty
	/// </summary>
	[Description("Zamknięty")]
	Closed = 55,
	/// <summary>
	/// Do przyjęcia zwrotu
	/// </summary>
	[Description("Do przyjęcia zwrotu")]
	ToReturn = 60,
	/// <summary>
	/// Realizacja zewn.
	/// </summary>
	[Description("Realizacja zewn.")]
	External = 65,
	/// <summary>
	/// Przyjęto zwrot
	/// </summary>
	[Description("Przyjęto zwrot")]
	Returned = 70,
}
