/*
 * Company kind: juridical person or individual entrepreneur, numbered from 1.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum CompanyType
{
    JuridicalPerson = 1,
    IndividualEntrepreneur = 2
}
