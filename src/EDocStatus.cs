using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Values are spaced in steps of five with gaps, so new states can be slotted in between without
/// renumbering stored documents. Stored and exchanged values depend on these numbers, not on the
/// member names.
/// </summary>
public enum EDocStatus
{
	/// <summary>
	/// Otwarty
	/// </summary>
	[Description("Otwarty")]
	Open = 0,
	/// <summary>
	/// W trakcie tworzenia
	/// </summary>
	[Description("W trakcie tworzenia")]
	Edited = 5,
	/// <summary>
	/// Zamknięty na skanerze
	/// </summary>
	[Description("Zamknięty na skanerze")]
	ClosedOnScanner = 7,
	/// <summary>
	/// Zapisany
	/// </summary>
	[Description("Zapisany")]
	Saved = 10,
	/// <summary>
	/// Wyeksportowany
	/// </summary>
	[Description("Wyeksportowany")]
	Exported = 15,
	/// <summary>
	/// Błąd eksportu
	/// </summary>
	[Description("Błąd eksportu")]
	Error = 20,
	/// <summary>
	/// Potwierdzony
	/// </summary>
	[Description("Potwierdzony")]
	Confirmed = 25,
	/// <summary>
	/// Błąd potwierdzenia
	/// </summary>
	[Description("Błąd potwierdzenia")]
	ConfirmError = 30,
	/// <summary>
	/// Pominięty
	/// </summary>
	[Description("Pominięty")]
	Skipped = 35,
	/// <summary>
	/// Eksport ręczny
	/// </summary>
	[Description("Eksport ręczny")]
	Manual = 40,
	/// <summary>
	/// Usunięty
	/// </summary>
	[Description("Usunięty")]
	Deleted = 50,
}
