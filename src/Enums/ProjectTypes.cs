/*
 * Project kinds numbered 1 to 4; no member has value 0.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum ProjectTypes
{
    Market = 1,
    AdminOffice = 2,
    FederalScheme = 3,
    RegionRate = 4
}
