/*
 * Business rule that flags a decimal above a ceiling. Its message names Property and the ceiling
 * actually in use.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Common.Rules;

[UsedImplicitly]
public class DecimalInputRestrictionRule : INorradorBusinessRule, INorradorBusinessInfo
{
    public DecimalInputRestrictionRule(decimal? value, string property, decimal? maxValue = default)
    {
        _value = value;
        // A null maxValue falls back to DefaultMaxValue.
        _maxValue = maxValue ?? DefaultMaxValue;
        Property = property;
    }

    public string Message => $"Значение в поле \"{Property}\" не может быть больше {_maxValue}";
    public string Property { get; }
    /// <summary>
    /// The comparison is lifted over the nullable, so a null _value is never broken. For example,
    /// 1000000000000 against the default 999999999999.99 is broken.
    /// </summary>
    public bool IsBroken() => _value > _maxValue;

    private readonly decimal? _value;
    private readonly decimal _maxValue;

    private const decimal DefaultMaxValue = 999999999999.99M;
}
