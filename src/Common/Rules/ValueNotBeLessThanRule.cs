/*
 * Business rule that flags a value below a minimum. Both sides are held as object and compared as
 * decimals through Convert.ToDecimal when IsBroken runs.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Common.Rules;

[UsedImplicitly]
public class ValueNotBeLessThanRule : INorradorBusinessRule, INorradorBusinessInfo
{
    public ValueNotBeLessThanRule(object value, object minValue, string property, string propertyName)
    {
        _value = value;
        _minValue = minValue;
        _propertyName = propertyName;
        Property = property;
    }

    public bool IsBroken()
    {
        // The value is checked before minValue, so when both are invalid the exception names
        // value.
        if (_value is not IConvertible)
        {
            throw new ArgumentException(null, "value");
        }

        // Equality passes: a value of 5 with a minimum of 5 is not broken, while 4 is.
        return _minValue is not IConvertible ? throw new ArgumentException(null, "minValue") : Convert.ToDecimal(_value) < Convert.ToDecimal(_minValue);
    }

    public string Message => $"Свойство '{_propertyName}' не должно быть меньше чем {_minValue}.";
    public string Property { get; }

    private readonly object _value;
    private readonly object _minValue;
    private readonly string _propertyName;
}
