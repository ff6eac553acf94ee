using System.ComponentModel;

namespace MOM.External.API;

/// <summary>
/// Definicje nazw zestawu raportów zlecenia tranzytowego.
/// </summary>
public enum EReport
{
	/// <summary>
	/// Raport niestandardowy 1
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport1")]
	CustomReport1 = 101,
	/// <summary>
	/// Raport niestandardowy 2
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport2")]
	CustomReport2 = 102,
	/// <summary>
	/// Raport niestandardowy 3
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport3")]
	CustomReport3 = 103,
	/// <summary>
	/// Raport niestandardowy 4
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport4")]
	CustomReport4 = 104,
	/// <summary>
	/// Raport niestandardowy 5
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport5")]
	CustomReport5 = 105,
	/// <summary>
	/// Raport niestandardowy 6
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport6")]
	CustomReport6 = 106,
	/// <summary>
	/// Raport niestandardowy 7
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport7")]
	CustomReport7 = 107,
	/// <summary>
	/// Raport niestandardowy 8
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport8")]
	CustomReport8 = 108,
	/// <summary>
	/// Raport niestandardowy 9
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReport9")]
	CustomReport9 = 109,

	/// <summary>
	/// Raport niestandardowy Stawianie 1
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP1")]
	CustomReportSP1 = 201,
	/// <summary>
	/// Raport niestandardowy Stawianie 2
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP2")]
	CustomReportSP2 = 202,
	/// <summary>
	/// Raport niestandardowy Stawianie 3
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP3")]
	CustomReportSP3 = 203,
	/// <summary>
	/// Raport niestandardowy Stawianie 4
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP4")]
	CustomReportSP4 = 204,
	/// <summary>
	/// Raport niestandardowy Stawianie 5
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP5")]
	CustomReportSP5 = 205,
	/// <summary>
	/// Raport niestandardowy Stawianie 6
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP6")]
	CustomReportSP6 = 206,
	/// <summary>
	/// Raport niestandardowy Stawianie 7
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP7")]
	CustomReportSP7 = 207,
	/// <summary>
	/// Raport niestandardowy Stawianie 8
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP8")]
	CustomReportSP8 = 208,
	/// <summary>
	/// Raport niestandardowy Stawianie 9
	/// </summary>
	[Description("Undefined in this implementation", "EReport.CustomReportSP9")]
	CustomReportSP9 = 209

}
