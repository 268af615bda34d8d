/*
 * Aggregate contract that combines an Id with the roles of command executor and event executor.
 */
namespace Norrador.Core.BaseDomainModels.Interfaces;

public interface INorradorAggregateRoot<out TId> : INorradorDomainModel, INorradorDomainCommandsExecutor, INorradorDomainEventsExecutor
{
    TId Id { get; }
}
