/*
 * Validated non-negative int. Create checks presence, sign, that maxValue is positive, and the
 * upper bound, in that order, and throws a validation exception at the first failure. Restore
 * skips the checks.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

public class PositiveIntValueObject : INorradorValueObject
{
    private PositiveIntValueObject(int value) => Value = value;

    [UsedImplicitly]
    public int Value { get; }

    [UsedImplicitly]
    public static PositiveIntValueObject? Create(int? value, string propertyName, int? maxValue = 99, bool isRequired = true)
    {
        if (value is null)
        {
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

        // This runs after the sign check, so a negative value reports that error first even when
        // maxValue is also invalid.
        if (maxValue is <= 0)
        {
            throw ExceptionExtensions.CreateValidationException($"Максимальное значение поля \"{propertyName}\" должно быть больше нуля", null, null);
        }
        if (value.Value > maxValue)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение '{value}' у поля \"{propertyName}\" не может быть больше {maxValue}", null, null);
        }

        return new PositiveIntValueObject(value.Value);
    }

    [UsedImplicitly]
    public static PositiveIntValueObject Restore(int value) => new(value);
}
