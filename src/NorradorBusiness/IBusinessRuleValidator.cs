/*
 * Collects business rules into a chainable validator: each add method returns the validator, async
 * ones after awaiting, and Errors exposes results as FluentValidation ValidationFailure items.
 */
using FluentValidation.Results;

namespace Norrador.Core.BaseDomainModels.NorradorBusiness;

public interface IBusinessRuleValidator
{
    IBusinessRuleValidator AddRule(INorradorBusinessRule rule);

    Task<IBusinessRuleValidator> AddRulesAsync(
        IEnumerable<INorradorBusinessRuleAsync> rules,
        CancellationToken token);

    Task<IBusinessRuleValidator> AddRuleAsync(
        INorradorBusinessRuleAsync rule,
        CancellationToken token);

    IReadOnlyCollection<ValidationFailure> Errors { get; }
    
    void Validate();
}
