/*
 * Binds the shared comparer base to events, so the aggregate root can drop duplicate events.
 */
using Norrador.Core.BaseDomainModels.Comparers.Base;
using Norrador.Core.BaseDomainModels.Interfaces;

namespace Norrador.Core.BaseDomainModels.Comparers;

public sealed class DomainEventsComparer : DomainComparerBase<INorradorDomainEvent>
{
    public DomainEventsComparer()
    {
    }
}
