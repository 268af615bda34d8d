/*
 * Validated string wrapper. Create rejects blank input, or returns null when the value is
 * optional, and checks the caller's maxLength. The constructor then enforces its own
 * 1000-character cap on every instance, including those from Restore.
 */
using FluentValidation;
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions;
using Norrador.Core.Extensions.StringExtensions;

namespace Norrador.Core.BaseDomainModels.Common.ValueObjects;

[UsedImplicitly]
public class StringValueObject : INorradorValueObject
{
    private StringValueObject(string value, int maxLength = 1000)
    {
        // This throws FluentValidation's ValidationException directly, not the one built by
        // ExceptionExtensions.
        if (value.Length > maxLength)
        {
            throw new ValidationException($"Длина строки должна быть не больше {maxLength}");
        }

        Value = value;
    }

    [UsedImplicitly]
    public string Value { get; }

    [UsedImplicitly]
    public static StringValueObject? Create(string? value, string propertyName, int? maxLength = 1000, bool isRequired = true)
    {
        if (value.IsNullOrWhiteSpace())
        {
            if (isRequired)
            {
                throw ExceptionExtensions.CreateValidationException($"Значение поля \"{propertyName}\" не может быть пустым", null, null);
            }

            return null;
        }

        if (value!.Length > maxLength)
        {
            throw ExceptionExtensions.CreateValidationException($"Длина строки поля \"{propertyName}\" должна быть не больше {maxLength}", null, null);
        }

        // maxLength isn't forwarded here. A limit above 1000 lets a 1500-character value pass the
        // check above and then fail in the constructor, and a null maxLength skips the check
        // above.
        return new StringValueObject(value);
    }

    [UsedImplicitly]
    public static StringValueObject Restore(string value) => new(value);
}
