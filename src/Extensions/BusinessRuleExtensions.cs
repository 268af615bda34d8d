using Norrador.Core.BaseDomainModels.Common;
using Norrador.Core.BaseDomainModels.NorradorBusiness;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Extensions;

public static class BusinessRuleExtensions
{
    /// <summary>
    /// A broken rule throws a ValidationException for its Property when isValidationException is
    /// true, and a DomainException otherwise; a rule that holds does nothing.
    /// </summary>
    public static void CheckRule(this INorradorBusinessRule rule, bool isValidationException)
    {
        if (!rule.IsBroken())
        {
            return;
        }

        if (isValidationException)
        {
            throw ExceptionExtensions.CreateValidationException(rule.Message, rule.Property, null);
        }

        throw new DomainException(rule.Message);
    }
}
