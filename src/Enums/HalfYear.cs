/*
 * Half of a year, numbered 1 and 2 rather than from 0.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum HalfYear
{
    First = 1,
    Second = 2
}
