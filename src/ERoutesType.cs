using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Enum z definicjami możliwych rodzajów tragnsportu
/// </summary>
public enum ERoutesType
{
	/// <summary>
	/// Wyjazdowa (WZ)
	/// </summary>
	[Description("Wyjazd (WZ)")]
	Out = 1,

	/// <summary>
	/// Przyjazdowa(PZ)
	/// </summary>
	[Description("Przyjazd(PZ)")]
	In = 2,

	/// <summary>
	/// Zwrot(PZ)
	/// </summary>
	[Description("Zwrot(PZ)")]
	InReturn = 3

}
