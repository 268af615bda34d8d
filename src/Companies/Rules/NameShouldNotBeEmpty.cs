/*
 * Business rule that is broken when the name is null or whitespace according to the
 * IsNullOrWhiteSpace extension. Company.AddName runs it before storing the name.
 */
using Norrador.Core.BaseDomainModels.NorradorBusiness;
using Norrador.Core.Extensions.StringExtensions;

namespace Norrador.Core.BaseDomainModels.Companies.Rules;

public class NameShouldNotBeEmpty : INorradorBusinessRule, INorradorBusinessInfo
{
    public NameShouldNotBeEmpty(string? name, string property)
    {
        _name = name;
        Property = property;
    }

    public string Message => "Нельзя добавить пустое наименование";
    public string Property { get; }
    public bool IsBroken() => _name.IsNullOrWhiteSpace();

    private readonly string? _name;
}
