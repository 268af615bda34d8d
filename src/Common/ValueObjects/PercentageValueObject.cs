/*
 * Validated decimal percentage. Create runs its checks in order (presence, sign, upper bound,
 * decimal places) and throws a validation exception built by ExceptionExtensions at the first
 * failure. Restore wraps any decimal with no checks.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Helpers;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

[UsedImplicitly]
public class PercentageValueObject : INorradorValueObject
{
    private PercentageValueObject(decimal value)
    {
        Value = value;
    }

    public decimal Value { get; }

    public static PercentageValueObject? Create(decimal? value, string propertyName, int precision = 4, decimal? maxValue = 100M, bool isRequired = true)
    {
        if (value is null)
        {
            // A missing value throws only when isRequired is set; otherwise Create returns null.
            if (isRequired)
            {
                throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть пустым", null, null);
            }

            return null;
        }
        if (value.Value < 0)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть отрицательным", null, null);
        }
        // A null maxValue disables the upper bound. With the default of 100, a value of 100 passes
        // and 100.5 fails.
        if (maxValue is not null && value.Value > maxValue.Value)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть больше чем {maxValue.Value}", null, null);
        }

        if (!ValidationsHelper.ValidatePrecision(value.Value, precision))
        {
            throw ExceptionExtensions.CreateValidationException($"Значение '{value}' поля \"{propertyName}\" не может превышать {precision} знаков после запятой", null, null);
        }

        // The value is stored as given, not rounded.
        return new PercentageValueObject(value.Value);
    }

    [UsedImplicitly]
    public static PercentageValueObject Restore(decimal value) => new(value);
}
