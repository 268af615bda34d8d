/*
 * Base aggregate root that queues domain events, plain commands and commands with result callbacks
 * in private lists. Derived classes fill these lists through the protected Add, Insert and Prepend
 * methods. The Execute methods send the queued items through MediatR and empty the lists in
 * finally blocks, so a throwing handler still leaves that list empty. ExecuteDomainCommandsAsync
 * sends the plain commands in order and then runs the commands with results.
 */
using JetBrains.Annotations;
using MediatR;
using Norrador.Core.BaseDomainModels.Comparers;
using Norrador.Core.BaseDomainModels.Interfaces;
using Norrador.Core.Extensions.EnumerableExtensions;

namespace Norrador.Core.BaseDomainModels.Base;

[UsedImplicitly]
public abstract class NorradorAggregateRoot<TId> : INorradorAggregateRoot<TId>
{
    /// <summary>
    /// Commands are sent in list order, so Insert and Prepend decide which command goes first.
    /// </summary>
    private readonly List<INorradorDomainCommand> _domainCommands = new();

    /// <summary>
    /// Each entry holds a command, a gate checked before sending, and the callbacks for a true or
    /// false result from Send.
    /// </summary>
    private readonly List<(INorradorDomainCommandWithResult domainCommand, Func<bool> condition, Action success, Action failure)>
        _domainCommandsWithResults = new();

    private readonly List<INorradorDomainEvent> _domainEvents = new();

    /// <summary>
    /// Each read builds a new array without duplicates, as judged by the comparer. Distinct keeps
    /// the first occurrence and the original order.
    /// </summary>
    public IReadOnlyList<INorradorDomainEvent> DomainEvents => _domainEvents.Distinct(new DomainEventsComparer()).ToArray();
    public IReadOnlyList<INorradorDomainCommand> DomainCommands => _domainCommands.Distinct(new DomainCommandsComparer()).ToArray();

    /// <summary>
    /// This wraps the live list with no deduplication, so the same command added twice runs twice.
    /// </summary>
    public IReadOnlyList<(INorradorDomainCommandWithResult domainCommand, Func<bool> condition, Action success, Action failure)>
        DomainCommandsWithResults => _domainCommandsWithResults.AsReadOnly();

    [UsedImplicitly]
    public TId Id { get; protected set; }

    /// <summary>
    /// All publish tasks are started before any is awaited. Any event added to the list before the
    /// finally runs is cleared without being published.
    /// </summary>
    [UsedImplicitly]
    public virtual async Task ExecuteDomainEventsAsync(IMediator mediator, CancellationToken token)
    {
        try
        {
            // Каждое событие публикуется параллельно
            await DomainEvents
                .Select(domainEvent => mediator.Publish(domainEvent, token))
                .ToList()
                .WhenAllAsync()
                .ConfigureAwait(false);
        }
        finally
        {
            ClearDomainEvents();
        }
    }

    /// <summary>
    /// Events are published one at a time. If one handler throws, the later events are not
    /// published, but they are still cleared.
    /// </summary>
    [UsedImplicitly]
    public async Task SequentialExecuteDomainEventsAsync(IMediator mediator, CancellationToken token)
    {
        try
        {
            foreach (var @event in DomainEvents) await mediator.Publish(@event, token).ConfigureAwait(false);
        }
        finally
        {
            ClearDomainEvents();
        }
    }

    [UsedImplicitly]
    public virtual async Task ExecuteDomainCommandsAsync(IMediator mediator, CancellationToken token)
    {
        try
        {
            foreach (var command in DomainCommands)
                await mediator.Send(command, token).ConfigureAwait(false);

            // If a plain command above throws, this call is skipped, and the commands with results
            // stay queued, because the finally below clears only the plain list.
            await ExecuteDomainCommandsWithResultsAsync(mediator, token).ConfigureAwait(false);
        }
        finally
        {
            ClearDomainCommands();
        }
    }

    public async Task ExecuteDomainCommandsWithResultsAsync(IMediator mediator, CancellationToken token)
    {
        try
        {
            // The condition is checked lazily, just before each send, so it can see changes made
            // by earlier commands. A null condition skips the command. The list is copied first, so a
            // callback may queue another command; the finally clears it with the rest.
            foreach (var (domainCommand, condition, success, failure)
                     in DomainCommandsWithResults.ToArray().Where(commandWithResult => commandWithResult.condition?.Invoke()
                                                                             is true))
                if (await mediator.Send(domainCommand, token).ConfigureAwait(false))
                    success?.Invoke();
                else
                    failure?.Invoke();
        }
        finally
        {
            ClearDomainCommandsWithResults();
        }
    }

    /// <summary>
    /// Duplicates are accepted here and are filtered out only when DomainEvents is read.
    /// </summary>
    [UsedImplicitly]
    protected void AddDomainEvent(INorradorDomainEvent domainEvent)
    {
        _domainEvents.Add(domainEvent);
    }

    [UsedImplicitly]
    protected void AddDomainCommand(INorradorDomainCommand domainCommand)
    {
        _domainCommands.Add(domainCommand);
    }

    [UsedImplicitly]
    protected void AddDomainCommand(INorradorDomainCommandWithResult domainCommand, Func<bool> condition, Action success, Action failure)
    {
        _domainCommandsWithResults.Add((domainCommand, condition, success, failure));
    }

    /// <summary>
    /// The index must lie between 0 and the current count, or List.Insert throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [UsedImplicitly]
    protected void InsertDomainCommand(INorradorDomainCommand domainCommand, int index)
    {
        _domainCommands.Insert(index, domainCommand);
    }

    /// <summary>
    /// A prepended command is sent before all commands added earlier.
    /// </summary>
    [UsedImplicitly]
    protected void PrependDomainCommand(INorradorDomainCommand domainCommand)
    {
        InsertDomainCommand(domainCommand, 0);
    }

    [UsedImplicitly]
    protected void InsertDomainCommand(INorradorDomainCommandWithResult domainCommand, int index, Func<bool> condition, Action success, Action failure)
    {
        _domainCommandsWithResults.Insert(index, (domainCommand, condition, success, failure));
    }

    [UsedImplicitly]
    protected void PrependDomainCommand(INorradorDomainCommandWithResult domainCommand, Func<bool> condition, Action success, Action failure)
    {
        InsertDomainCommand(domainCommand, 0, condition, success, failure);
    }

    [UsedImplicitly]
    protected void ClearDomainEvents()
    {
        _domainEvents.Clear();
    }

    [UsedImplicitly]
    protected void ClearDomainCommands()
    {
        _domainCommands.Clear();
    }

    [UsedImplicitly]
    protected void ClearDomainCommandsWithResults()
    {
        _domainCommandsWithResults.Clear();
    }
}
