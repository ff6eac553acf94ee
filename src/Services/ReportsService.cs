/*
 * Runs the SQL configured for each report against the store's database with @owner bound to the
 * caller's partner, returning the rows as a DataTable.
 */
using System.Data;
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

/// <summary>
/// Runs the SQL that the settings' Reports give each report on the store's database.
/// </summary>
public class ReportsService(Store store, Partners partners, IDictionary<string, string> reports) : IReports
{
    DataTable Run(Guid key, EReport report, Dictionary<string, object> parameters)
    {
        // Set after the caller's values, so @owner is always the key's partner. An unknown key
        // throws before any SQL runs.
        parameters["@owner"] = partners[key].Name;
        // A report with no configured SQL gives LogicException 6001.
        if (!reports.TryGetValue(report.ToString(), out var sql))
            throw new LogicException(6001, $"Report {report} is not defined.", new Dictionary<string, object> { ["Report"] = report.ToString() });
        var table = new DataTable(report.ToString());
        // DataTable.Load consumes the open reader before the connection closes.
        store.Run(sql, table.Load, parameters);
        return table;
    }

    public DataTable Get(Guid key, EReport report, DateTime? dateFrom, DateTime? dateTo) =>
        Run(key, report, new() { ["@dateFrom"] = dateFrom, ["@dateTo"] = dateTo });

    /// <summary>
    /// Every ESpecialParameter is bound, as null when not supplied. When a parameter is sent twice,
    /// the last value wins.
    /// </summary>
    public DataTable GetSpecial(Guid key, EReport report, params SpecialParameter[] specialParams) =>
        Run(key, report, Enum.GetValues<ESpecialParameter>().ToDictionary(p => "@" + p, p => (object)specialParams?.LastOrDefault(s => s.Parameter == p)?.Value));
}
