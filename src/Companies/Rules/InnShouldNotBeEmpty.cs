/*
 * Business rule that is broken when the INN string is null or whitespace according to the
 * IsNullOrWhiteSpace extension. Company.AddInn runs it before storing the INN.
 */
using Norrador.Core.BaseDomainModels.NorradorBusiness;
using Norrador.Core.Extensions.StringExtensions;

namespace Norrador.Core.BaseDomainModels.Companies.Rules;

public class InnShouldNotBeEmpty : INorradorBusinessRule, INorradorBusinessInfo
{
    public InnShouldNotBeEmpty(string? inn, string property)
    {
        _inn = inn;
        Property = property;
    }

    public string Message => "Нельзя добавить пустой ИНН";
    public string Property { get; }
    public bool IsBroken() => _inn.IsNullOrWhiteSpace();

    private readonly string? _inn;
}
