/*
 * Batch status codes, each tagged with a Polish label and a key string naming the member; None is
 * 0 and every other value is a distinct power of two, so each takes its own bit.
 */
using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Because the bits never overlap, an OR of two values can be split back into its parts, e.g. Lock
/// | Damaged gives 1 + 8 = 9.
/// </summary>
public enum EBatchStatus
{
	[Description("Dostępny", "EBatchStatus.None")]
	None = 0,
	[Description("Blokada", "EBatchStatus.Lock")]
	Lock = 1,
	[Description("Do weryfikacji", "EBatchStatus.ToCheck")]
	ToCheck = 2,
	[Description("Niezgodne", "EBatchStatus.Quarantine")]
	Quarantine = 4,
	[Description("Zgłoszone uszkodzenie", "EBatchStatus.Damaged")]
	Damaged = 8,
	[Description("Przeterminowane", "EBatchStatus.Outdated")]
	Outdated = 16,
	[Description("Zgłoszona niezgodność ilościowa", "EBatchStatus.Lack")]
	Lack = 32,
	[Description("Kwarantanna", "EBatchStatus.KJ")]
	KJ = 64,
	[Description("Sezonowanie", "EBatchStatus.Ripening")]
	Ripening = 128,
	[Description("Błąd danych", "EBatchStatus.DataError")]
	DataError = 256,
	[Description("Zgłoszona nadwyżka", "EBatchStatus.Surplus")]
	Surplus = 512,
}
