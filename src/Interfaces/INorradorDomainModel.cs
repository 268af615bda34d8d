namespace Norrador.Core.BaseDomainModels.Interfaces;

/// <summary>
/// Marks a type as a model of the domain; aggregate roots carry it.
/// </summary>
public interface INorradorDomainModel
{
}
