/*
 * Truck visit search filter values; Visited = 0 is the default.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum MnoTruckVisitStateSearch
{
    Visited = 0,
    NotVisited = 1,
    VisitedWithPhoto = 2,
    VisitedWithoutPhoto = 3
}
