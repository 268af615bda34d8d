/*
 * Tests the value objects' two ways in: Create checks the value and throws a ValidationException
 * naming the field, while Restore takes any value as is. One test reads back accepted and restored
 * values. A theory runs a table of failing Create calls, each deferred in a lambda, against the
 * exact message expected.
 */
using FluentValidation;
using Norrador.Core.BaseDomainModels.Common.ValueObjects;

namespace Norrador.Core.BaseDomainModels.Tests;

public class ValueObjectsTests
{
    [Fact]
    public void Create_returns_the_value_or_null_for_an_optional_null_and_restore_skips_the_checks()
    {
        Assert.Equal(12.5M, PercentageValueObject.Create(12.5M, "Доля")!.Value);
        // 1.50 passes precision 1 because a trailing zero is not an extra decimal place.
        Assert.Equal(1.50M, PositiveDecimalWithPrecision.Create(1.50M, "Масса", precision: 1)!.Value);
        Assert.Equal(3M, PositiveDecimalValueObject.Create(3M, "Сумма")!.Value);
        Assert.Equal(99, PositiveIntValueObject.Create(99, "Количество")!.Value);
        Assert.Equal("Москва", StringValueObject.Create("Москва", "Город")!.Value);
        // With isRequired false, a blank string or null gives null instead of throwing.
        Assert.Null(StringValueObject.Create(" ", "Город", isRequired: false));
        Assert.Null(PositiveIntValueObject.Create(null, "Количество", isRequired: false));

        // Restore skips every check: 150 percent, negatives and an empty string all come back
        // unchanged.
        Assert.Equal(150M, PercentageValueObject.Restore(150M).Value);
        Assert.Equal(-1.123456M, PositiveDecimalWithPrecision.Restore(-1.123456M).Value);
        Assert.Equal(-3M, PositiveDecimalValueObject.Restore(-3M).Value);
        Assert.Equal(-1, PositiveIntValueObject.Restore(-1).Value);
        Assert.Equal("", StringValueObject.Restore("").Value);
    }

    /// <summary>
    /// Worked cases: with no maximum given, 100 fails against 99, so 99 is the default cap for the
    /// int. Without a precision, six decimal places fail against 5. A string limit of 2000 still
    /// refuses 1001 characters, with a message lacking the field name, so a fixed cap of 1000
    /// applies as well.
    /// </summary>
    public static TheoryData<Func<object?>, string> Rejections => new()
    {
        { () => PercentageValueObject.Create(null, "Доля"), "Значение поля \"Доля\" не может быть пустым" },
        { () => PercentageValueObject.Create(-0.1M, "Доля"), "Значение поля \"Доля\" не может быть отрицательным" },
        { () => PercentageValueObject.Create(100.1M, "Доля"), "Значение поля \"Доля\" не может быть больше чем 100" },
        { () => PercentageValueObject.Create(1.55M, "Доля", precision: 1), "Значение '1.55' поля \"Доля\" не может превышать 1 знаков после запятой" },
        { () => PositiveDecimalValueObject.Create(-1M, "Сумма"), "Значение поля \"Сумма\" не может быть отрицательным" },
        { () => PositiveDecimalValueObject.Create(1M, "Сумма", 0M), "Максимальное значение поля \"Сумма\" должно быть больше нуля" },
        { () => PositiveDecimalValueObject.Create(6M, "Сумма", 5M), "Значение '6' у поля \"Сумма\" не может быть больше 5" },
        { () => PositiveDecimalWithPrecision.Create(null, "Масса"), "Значение поля \"Масса\" не может быть пустым" },
        { () => PositiveDecimalWithPrecision.Create(-1M, "Масса"), "Значение поля \"Масса\" не может быть отрицательным" },
        { () => PositiveDecimalWithPrecision.Create(1M, "Масса", maxValue: -1M), "Максимальное значение поля \"Масса\" должно быть больше нуля" },
        { () => PositiveDecimalWithPrecision.Create(6M, "Масса", maxValue: 5M), "Значение '6' поля \"Масса\" не может быть больше 5" },
        { () => PositiveDecimalWithPrecision.Create(0.123456M, "Масса"), "Значение '0.123456' поля \"Масса\" не может превышать 5 знаков после запятой" },
        { () => PositiveIntValueObject.Create(null, "Количество"), "Значение поля \"Количество\" не может быть пустым" },
        { () => PositiveIntValueObject.Create(-1, "Количество"), "Значение поля \"Количество\" не может быть отрицательным" },
        { () => PositiveIntValueObject.Create(1, "Количество", 0), "Максимальное значение поля \"Количество\" должно быть больше нуля" },
        { () => PositiveIntValueObject.Create(100, "Количество"), "Значение '100' у поля \"Количество\" не может быть больше 99" },
        { () => StringValueObject.Create(null, "Город"), "Значение поля \"Город\" не может быть пустым" },
        { () => StringValueObject.Create(new string('а', 11), "Город", 10), "Длина строки поля \"Город\" должна быть не больше 10" },
        { () => StringValueObject.Create(new string('а', 1001), "Город", 2000), "Длина строки должна быть не больше 1000" },
    };

    [Theory]
    [MemberData(nameof(Rejections))]
    public void Create_refuses_a_value_with_the_field_message(Func<object?> create, string message)
    {
        // Each lambda runs only inside Assert.Throws, and the message must match exactly, so the
        // exception adds nothing to the failure text.
        Assert.Equal(message, Assert.Throws<ValidationException>(create).Message);
    }
}
