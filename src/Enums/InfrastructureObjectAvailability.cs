/*
 * Three-way availability answer: No = 1, Planning = 2, Yes = 3.
 */
namespace Norrador.Core.BaseDomainModels.Enums;

public enum InfrastructureObjectAvailability
{
    No = 1,
    Planning = 2,
    Yes = 3
}
