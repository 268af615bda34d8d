namespace Norrador.Core.BaseDomainModels.Interfaces;

/// <summary>
/// Marks a type as a value object of the domain.
/// </summary>
public interface INorradorValueObject
{
}
