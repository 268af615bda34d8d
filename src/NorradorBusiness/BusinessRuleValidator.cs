using FluentValidation;
using FluentValidation.Results;
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.NorradorBusiness;

/// <summary>
/// Each add checks its rule at once and keeps a failure for a broken one, in the order added.
/// </summary>
[UsedImplicitly]
public class BusinessRuleValidator : IBusinessRuleValidator
{
    private readonly List<ValidationFailure> _errors = new();

    public IReadOnlyCollection<ValidationFailure> Errors => _errors.AsReadOnly();

    public IBusinessRuleValidator AddRule(INorradorBusinessRule rule)
    {
        if (rule.IsBroken()) AddError(rule);
        return this;
    }

    public async Task<IBusinessRuleValidator> AddRulesAsync(IEnumerable<INorradorBusinessRuleAsync> rules, CancellationToken token)
    {
        foreach (var rule in rules) await AddRuleAsync(rule, token).ConfigureAwait(false);
        return this;
    }

    public async Task<IBusinessRuleValidator> AddRuleAsync(INorradorBusinessRuleAsync rule, CancellationToken token)
    {
        if (await rule.IsBrokenAsync(token).ConfigureAwait(false)) AddError(rule);
        return this;
    }

    /// <summary>
    /// Throws a ValidationException carrying every failure kept, and does nothing when there is none.
    /// </summary>
    public void Validate()
    {
        if (_errors.Count > 0) throw new ValidationException(_errors);
    }

    private void AddError(INorradorBusinessInfo rule) => _errors.Add(new ValidationFailure(rule.Property, rule.Message));
}
