/*
 * Contract for an object that exposes its queued domain events and publishes them, either all at
 * once or one by one.
 */
using JetBrains.Annotations;

using MediatR;

namespace Norrador.Core.BaseDomainModels.Interfaces;

public interface INorradorDomainEventsExecutor
{
    IReadOnlyList<INorradorDomainEvent> DomainEvents { get; }

    Task ExecuteDomainEventsAsync(IMediator mediator, CancellationToken token);

    Task SequentialExecuteDomainEventsAsync(IMediator mediator, CancellationToken token);
}
