/*
 * Company built through Create and then filled by chained methods, each of which sets one property
 * on the same instance and returns it. AddName and AddInn pass the value through a blank-value
 * business rule via CheckRule before assigning it. AddKpp and SetHasLicense assign without checks,
 * and properties left unset stay null.
 */
using JetBrains.Annotations;
using Norrador.Core.BaseDomainModels.Companies.Rules;
using Norrador.Core.BaseDomainModels.Extensions;

namespace Norrador.Core.BaseDomainModels.Companies;

[UsedImplicitly]
public class Company
{
    protected Company(Guid id) => Id = id;

    public Guid Id { get; }
    public string? Name { get; protected set; }
    public string? Inn { get; protected set; }
    public string? Kpp { get; protected set; }
    public bool? HasLicense { get; protected set; }

    #region Реализация подхода Immutability

    [UsedImplicitly]
    public static Company Create(Guid id) => new(id);

    [UsedImplicitly]
    public Company AddName(string name)
    {
        new NameShouldNotBeEmpty(name, $"{nameof(Company)}.{nameof(Name)}").CheckRule(true);
        Name = name;
        return this;
    }

    [UsedImplicitly]
    public Company AddInn(string inn)
    {
        new InnShouldNotBeEmpty(inn, $"{nameof(Company)}.{nameof(Inn)}").CheckRule(true);
        Inn = inn;
        return this;
    }

    [UsedImplicitly]
    public Company AddKpp(string? kpp)
    {
        Kpp = kpp;
        return this;
    }

    [UsedImplicitly]
    public Company SetHasLicense(bool hasLicense)
    {
        HasLicense = hasLicense;
        return this;
    }

    #endregion
}
