/*
 * Special parameter codes 0 to 10, each tagged with a display label and a key string of the form
 * "ESpecialParameter.<member>"; UNKNOW, labelled in Polish, is 0.
 */
using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Componet attribute value meaning (last digit).
/// </summary>
public enum ESpecialParameter
{
	/// <summary>
	/// Nieznany
	/// </summary>
	[Description("Nieznany", "ESpecialParameter.UNKNOW")]
	UNKNOW = 0,

	/// <summary>
	/// Parameter1 to Parameter10 have an empty label, so the key string is their only text; each
	/// value equals the number in its name, e.g. Parameter7 = 7.
	/// </summary>
	[Description("", "ESpecialParameter.Parameter1")]
	Parameter1 = 1,
	[Description("", "ESpecialParameter.Parameter2")]
	Parameter2 = 2,
	[Description("", "ESpecialParameter.Parameter3")]
	Parameter3 = 3,
	[Description("", "ESpecialParameter.Parameter4")]
	Parameter4 = 4,
	[Description("", "ESpecialParameter.Parameter5")]
	Parameter5 = 5,
	[Description("", "ESpecialParameter.Parameter6")]
	Parameter6 = 6,
	[Description("", "ESpecialParameter.Parameter7")]
	Parameter7 = 7,
	[Description("", "ESpecialParameter.Parameter8")]
	Parameter8 = 8,
	[Description("", "ESpecialParameter.Parameter9")]
	Parameter9 = 9,
	[Description("", "ESpecialParameter.Parameter10")]
	Parameter10 = 10
}
