/*
 * Validated non-negative decimal with a limit on decimal places. Create applies the same presence,
 * sign, maxValue and bound checks as the plain decimal object. It then asks
 * ValidationsHelper.ValidatePrecision whether the digits after the point fit, and stores the value
 * rounded to precision places. Restore wraps any decimal unchecked and unrounded.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Helpers;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

public class PositiveDecimalWithPrecision : INorradorValueObject
{
    private PositiveDecimalWithPrecision(decimal value) => Value = value;

    [UsedImplicitly]
    public decimal Value { get; }

    [UsedImplicitly]
    public static PositiveDecimalWithPrecision? Create(decimal? value, string propertyName, int precision = 5, decimal? maxValue = 999999999999.99M, bool isRequired = true)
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

        if (maxValue is <= 0)
        {
            throw ExceptionExtensions.CreateValidationException($"Максимальное значение поля \"{propertyName}\" должно быть больше нуля", null, null);
        }
        // With a null maxValue the lifted comparison is false, so there is no upper bound.
        if (value.Value > maxValue)
        {
            throw ExceptionExtensions.CreateValidationException($"Значение '{value}' поля \"{propertyName}\" не может быть больше {maxValue}", null, null);
        }

        if (!ValidationsHelper.ValidatePrecision(value.Value, precision))
        {
            throw ExceptionExtensions.CreateValidationException($"Значение '{value}' поля \"{propertyName}\" не может превышать {precision} знаков после запятой", null, null);
        }

        // Math.Round with a digits argument uses to-even midpoint rounding. It throws
        // ArgumentOutOfRangeException unless precision is between 0 and 28.
        return new PositiveDecimalWithPrecision(Math.Round(value.Value, precision));
    }

    [UsedImplicitly]
    public static PositiveDecimalWithPrecision Restore(decimal value) => new(value);
}
