using FluentValidation;
using FluentValidation.Results;

namespace Norrador.Core.Extensions;

public static class ExceptionExtensions
{
    /// <summary>
    /// The exception's text is the message itself, and its one failure names the property and the
    /// value given. Callers throw what it returns.
    /// </summary>
    public static ValidationException CreateValidationException(string message, string? propertyName, object? attemptedValue) =>
        new(message, [new ValidationFailure(propertyName, message, attemptedValue)]);
}
