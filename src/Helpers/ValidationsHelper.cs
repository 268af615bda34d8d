namespace Norrador.Core.BaseDomainModels.Helpers;

public static class ValidationsHelper
{
    /// <summary>
    /// True when the value has at most precision decimal places; trailing zeros do not count, so
    /// 1.50 passes with precision 1 and 1.55 does not.
    /// </summary>
    public static bool ValidatePrecision(decimal value, int precision) => Math.Round(value, precision) == value;
}
