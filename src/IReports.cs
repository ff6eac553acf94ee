/*
 * Declares a WCF contract that returns reports as System.Data.DataTable, so the result columns are
 * not fixed by the contract and depend on the EReport value chosen.
 */
using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;
[ServiceContract(Name = "api.external.reports.json")]
[Description("")]
public interface IReports
{
    [OperationContract]
    [Description("Get selected report.")]
    [return: Description("Return DataTable of selected report.")]
    System.Data.DataTable Get([Description("API Key.")] System.Guid key, EReport report, System.DateTime? dateFrom, System.DateTime? dateTo);

    [OperationContract]
    [Description("Get selected report.")]
    [return: Description("Return DataTable of selected report.")]
    System.Data.DataTable GetSpecial([Description("API Key.")] System.Guid key, [Description("One of the CustomReportSP*")] EReport report, [Description("Look at the Enum description.")] params SpecialParameter[] specialParams);
}
