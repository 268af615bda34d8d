/*
 * Business rule that flags a value outside an inclusive decimal range. The value is kept as object
 * and converted with Convert.ToDecimal only when IsBroken runs. The message uses propertyName,
 * while Property holds the separate property argument.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Common.Rules;

[UsedImplicitly]
public class ValueMustBeInRangeRule : INorradorBusinessRule, INorradorBusinessInfo
{
    public ValueMustBeInRangeRule(object value, decimal startRange, decimal endRange, string property, string propertyName)
    {
        _value = value;
        _startRange = startRange;
        _endRange = endRange;
        _propertyName = propertyName;
        Property = property;
    }

    /// <summary>
    /// A null or non-IConvertible value throws ArgumentException instead of returning a result.
    /// Both bounds are inclusive, so for the range 1-10 a value of 10 passes and 11 is broken.
    /// </summary>
    public bool IsBroken() => _value is not IConvertible ? throw new ArgumentException(null, "value") : !(Convert.ToDecimal(_value) >= _startRange) || !(Convert.ToDecimal(_value) <= _endRange);

    public string Message => $"Свойство '{_propertyName}' не входит в разрешенный диапазон: {_startRange}-{_endRange}.";
    public string Property { get; }

    private readonly object _value;
    private readonly decimal _startRange;
    private readonly decimal _endRange;
    private readonly string _propertyName;
}
