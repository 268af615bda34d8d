/*
 * Tests the business rules, CheckRule and BusinessRuleValidator. A table pairs rule instances with
 * whether each must report broken, using values on and just past each boundary. Other tests check
 * the messages a rule builds, that non-numeric inputs throw, how CheckRule picks its exception,
 * and that the validator keeps failures from synchronous and asynchronous rules in the order
 * added.
 */
using FluentValidation;
using Norrador.Core.BaseDomainModels.Common;
using Norrador.Core.BaseDomainModels.Common.Rules;
using Norrador.Core.BaseDomainModels.Companies.Rules;
using Norrador.Core.BaseDomainModels.Coordinates.Rules;
using Norrador.Core.BaseDomainModels.Extensions;
using Norrador.Core.BaseDomainModels.NorradorBusiness;

namespace Norrador.Core.BaseDomainModels.Tests;

/// <summary>
/// An asynchronous rule whose answer is fixed by the constructor; Task.Yield makes IsBrokenAsync
/// finish after a real asynchronous step rather than synchronously.
/// </summary>
public class InnIsTaken(bool taken) : INorradorBusinessRuleAsync
{
    public string Message => "ИНН уже занят";
    public string Property => "Company.Inn";

    public async Task<bool> IsBrokenAsync(CancellationToken token)
    {
        await Task.Yield();
        return taken;
    }
}

public class BusinessRulesTests
{
    /// <summary>
    /// Boundaries are inclusive: a range of 0 to 10 holds at 0 and breaks at 10.5, a minimum of 5
    /// holds at 5, and latitude -90 and longitude 180 both hold. A blank string counts as empty,
    /// and a null value under a limit of 9 does not break the decimal rule.
    /// </summary>
    public static TheoryData<INorradorBusinessRule, bool> Rules => new()
    {
        { new NameShouldNotBeEmpty(null, "Name"), true },
        { new NameShouldNotBeEmpty("ООО Ромашка", "Name"), false },
        { new InnShouldNotBeEmpty(" ", "Inn"), true },
        { new InnShouldNotBeEmpty("7707083893", "Inn"), false },
        { new DecimalInputRestrictionRule(1000000000000M, "Sum"), true },
        { new DecimalInputRestrictionRule(10M, "Sum", 9M), true },
        { new DecimalInputRestrictionRule(null, "Sum", 9M), false },
        { new ValueMustBeInRangeRule(0, 0, 10, "Value", "Значение"), false },
        { new ValueMustBeInRangeRule(10.5, 0, 10, "Value", "Значение"), true },
        { new ValueNotBeLessThanRule(5, 5, "Value", "Значение"), false },
        { new ValueNotBeLessThanRule(4.9, 5, "Value", "Значение"), true },
        { new LatitudeShouldNotBeMore90OrLessNegative90(-90), false },
        { new LatitudeShouldNotBeMore90OrLessNegative90(-90.1), true },
        { new LongitudeShouldNotBeMore180OrLessNegative180(180), false },
        { new LongitudeShouldNotBeMore180OrLessNegative180(180.1), true },
    };

    [Theory]
    [MemberData(nameof(Rules))]
    public void A_rule_is_broken_exactly_when_violated(INorradorBusinessRule rule, bool broken)
    {
        Assert.Equal(broken, rule.IsBroken());
    }

    [Fact]
    public void A_rule_names_its_limit_and_property_in_its_failure()
    {
        var rule = new ValueMustBeInRangeRule(11, 1, 10, "Order.Count", "Количество");

        // The display name and both bounds go into the message, as 1-10, while Property reports
        // the first string argument.
        Assert.Equal(("Свойство 'Количество' не входит в разрешенный диапазон: 1-10.", "Order.Count"), (rule.Message, rule.Property));
        Assert.Equal("Значение в поле \"Sum\" не может быть больше 9", new DecimalInputRestrictionRule(10, "Sum", 9).Message);
        Assert.Equal("Свойство 'Значение' не должно быть меньше чем 5.", new ValueNotBeLessThanRule(4, 5, "Value", "Значение").Message);
    }

    [Fact]
    public void A_rule_over_a_value_that_is_no_number_throws()
    {
        // A plain object as the value or as the limit makes the rule throw ArgumentException
        // rather than answer.
        Assert.Throws<ArgumentException>(() => new ValueMustBeInRangeRule(new object(), 0, 1, "Value", "Значение").IsBroken());
        Assert.Throws<ArgumentException>(() => new ValueNotBeLessThanRule(1, new object(), "Value", "Значение").IsBroken());
    }

    [Fact]
    public void Check_rule_throws_for_a_broken_rule_and_passes_a_holding_one()
    {
        var broken = new NameShouldNotBeEmpty("", "Company.Name");

        // With true, the exception's Message is the rule's text and its single failure carries the
        // rule's property; with false, a DomainException carries the same text.
        var validation = Assert.Throws<ValidationException>(() => broken.CheckRule(true));
        Assert.Equal(("Нельзя добавить пустое наименование", "Company.Name"), (validation.Message, validation.Errors.Single().PropertyName));
        Assert.Equal("Нельзя добавить пустое наименование", Assert.Throws<DomainException>(() => broken.CheckRule(false)).Message);
        new NameShouldNotBeEmpty("ООО Ромашка", "Company.Name").CheckRule(true);
    }

    [Fact]
    public async Task The_validator_collects_broken_sync_and_async_rules_and_throws_them()
    {
        IBusinessRuleValidator validator = new BusinessRuleValidator();

        // Trace: the blank name breaks, the INN holds, the first async rule breaks, only the
        // second of the pair breaks, and 11 lies outside 1-10. That gives four failures in add
        // order.
        validator.AddRule(new NameShouldNotBeEmpty(" ", "Company.Name")).AddRule(new InnShouldNotBeEmpty("7707083893", "Company.Inn"));
        await validator.AddRuleAsync(new InnIsTaken(true), CancellationToken.None);
        await validator.AddRulesAsync([new InnIsTaken(false), new InnIsTaken(true)], CancellationToken.None);
        validator.AddRule(new ValueMustBeInRangeRule(11, 1, 10, "Order.Count", "Количество"));

        var expected = new[]
        {
            ("Company.Name", "Нельзя добавить пустое наименование"),
            ("Company.Inn", "ИНН уже занят"),
            ("Company.Inn", "ИНН уже занят"),
            ("Order.Count", "Свойство 'Количество' не входит в разрешенный диапазон: 1-10."),
        };
        Assert.Equal(expected, validator.Errors.Select(error => (error.PropertyName, error.ErrorMessage)));
        Assert.Equal(validator.Errors, Assert.Throws<ValidationException>(validator.Validate).Errors);
    }

    [Fact]
    public void The_validator_with_no_broken_rule_does_nothing()
    {
        var validator = new BusinessRuleValidator().AddRule(new NameShouldNotBeEmpty("ООО Ромашка", "Company.Name"));

        validator.Validate();
        Assert.Empty(validator.Errors);
    }
}
