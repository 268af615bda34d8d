/*
 * Split repository contracts: one loads an aggregate by Id, and the other saves an aggregate and
 * returns its Id. The write side is contravariant in the aggregate, so a saver of a base type can
 * stand in for a derived type.
 */
using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Interfaces;

public interface
    INorradorDomainReadOnlyBaseRepository<TAggregateRoot, in TId> where TAggregateRoot : INorradorAggregateRoot<TId>
{
    [UsedImplicitly]
    Task<TAggregateRoot> GetAsync(TId id, CancellationToken token);
}

public interface
    INorradorDomainWriteOnlyBaseRepository<in TAggregateRoot, TId> where TAggregateRoot : INorradorAggregateRoot<TId>
{
    [UsedImplicitly]
    Task<TId> SaveAsync(TAggregateRoot domain, CancellationToken token);
}
