/*
 * NoData = 0 is the default value, distinct from Empty = 1.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum MnoViolationsWasteRemovalType
{
    NoData = 0,
    Empty = 1,
    HasViolations = 2
}
