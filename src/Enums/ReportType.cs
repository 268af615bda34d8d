/*
 * Values come in pairs per report kind: odd for yearly, even for monthly.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum ReportType
{
    RegOperatorBalanceYear = 1,
    RegOperatorBalanceMonth = 2,
    ObjectBalanceYear = 3,
    ObjectBalanceMonth = 4,
    BalanceFactReportYear = 5,
    BalanceFactReportMonth = 6,
}
