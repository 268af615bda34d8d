/*
 * Measurement units for quantities: Ton = 1, CubeMeter = 2.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum Unit
{
    Ton =1,
    CubeMeter = 2
}
