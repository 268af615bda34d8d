/*
 * Agreement kinds, with Tko = 1 as the only defined member.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum AgreementType
{
    Tko = 1,
}
