/*
 * Validated non-negative decimal. Create checks presence, then sign, then that maxValue is
 * positive, then the upper bound, and throws a validation exception at the first failure. Restore
 * skips all checks.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

[UsedImplicitly]
public class PositiveDecimalValueObject : INorradorValueObject
{
    private PositiveDecimalValueObject(decimal value) => Value = value;

    [UsedImplicitly]
    public decimal Value { get; }

    [UsedImplicitly]
    public static PositiveDecimalValueObject? Create(decimal? value, string propertyName, decimal? maxValue = 999999999999.99M, bool isRequired = true)
    {
        if (value is null)
        {
            if (isRequired)
            {
                throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть пустым", null, null);
            }

            return null;
        }

        // Zero passes; only values below zero fail.
        if (value.Value < 0)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть отрицательным", null, null);
        }

        // A null maxValue doesn't match this pattern, and the lifted comparison below is then
        // false, so no upper bound applies. A maxValue of 0 fails here even for a value of 0.
        if (maxValue is <= 0)
        {
            throw ExceptionExtensions.CreateValidationException($"Максимальное значение поля \"{propertyName}\" должно быть больше нуля", null, null);
        }
        if (value.Value > maxValue)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение '{value}' у поля \"{propertyName}\" не может быть больше {maxValue}", null, null);
        }

        return new PositiveDecimalValueObject(value.Value);
    }

    [UsedImplicitly]
    public static PositiveDecimalValueObject Restore(decimal value) => new(value);
}
