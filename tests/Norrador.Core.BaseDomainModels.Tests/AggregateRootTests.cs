/*
 * Tests how NorradorAggregateRoot queues domain events, commands and commands with results, and
 * how its execute methods drain them through a real MediatR pipeline. TestRoot republishes the
 * protected queueing methods, and the handlers write what they receive into one shared Recorder
 * that each test reads afterwards. Handlers that throw cover the failure paths. The assertions pin
 * down duplicate dropping, list order, when each condition is read, and that every queue ends
 * empty whether or not a handler throws.
 */
using System.Collections.Concurrent;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Norrador.Core.BaseDomainModels.Base;
using Norrador.Core.BaseDomainModels.Interfaces;

namespace Norrador.Core.BaseDomainModels.Tests;

public sealed class Recorder
{
    /// <summary>
    /// A ConcurrentQueue keeps arrival order, which the sequential assertions compare, and accepts
    /// enqueues from handlers that may run at the same time.
    /// </summary>
    public ConcurrentQueue<object> Received { get; } = new();
}

public record Noted(string Text) : INorradorDomainEvent;

public record Failing : INorradorDomainEvent;

public record Do(string Text) : INorradorDomainCommand;

public record Ask(bool Reply) : INorradorDomainCommandWithResult;

public record Broken : INorradorDomainCommandWithResult;

public class NotedHandler(Recorder recorder) : INotificationHandler<Noted>
{
    public Task Handle(Noted notification, CancellationToken token)
    {
        recorder.Received.Enqueue(notification);
        return Task.CompletedTask;
    }
}

public class FailingHandler : INotificationHandler<Failing>
{
    public Task Handle(Failing notification, CancellationToken token) => throw new InvalidOperationException();
}

public class DoHandler(Recorder recorder) : IRequestHandler<Do>
{
    public Task Handle(Do request, CancellationToken token)
    {
        recorder.Received.Enqueue(request);
        return Task.CompletedTask;
    }
}

public class AskHandler(Recorder recorder) : IRequestHandler<Ask, bool>
{
    public Task<bool> Handle(Ask request, CancellationToken token)
    {
        recorder.Received.Enqueue(request);
        return Task.FromResult(request.Reply);
    }
}

public class BrokenHandler : IRequestHandler<Broken, bool>
{
    public Task<bool> Handle(Broken request, CancellationToken token) => throw new InvalidOperationException();
}

/// <summary>
/// Opens the queueing methods, which the base class keeps protected for its subclasses.
/// </summary>
public class TestRoot : NorradorAggregateRoot<Guid>
{
    public new void AddDomainEvent(INorradorDomainEvent domainEvent) => base.AddDomainEvent(domainEvent);
    public new void AddDomainCommand(INorradorDomainCommand command) => base.AddDomainCommand(command);
    public new void InsertDomainCommand(INorradorDomainCommand command, int index) => base.InsertDomainCommand(command, index);
    public new void PrependDomainCommand(INorradorDomainCommand command) => base.PrependDomainCommand(command);

    public new void AddDomainCommand(INorradorDomainCommandWithResult command, Func<bool> condition, Action success, Action failure) =>
        base.AddDomainCommand(command, condition, success, failure);

    public new void InsertDomainCommand(INorradorDomainCommandWithResult command, int index, Func<bool> condition, Action success, Action failure) =>
        base.InsertDomainCommand(command, index, condition, success, failure);

    public new void PrependDomainCommand(INorradorDomainCommandWithResult command, Func<bool> condition, Action success, Action failure) =>
        base.PrependDomainCommand(command, condition, success, failure);
}

public class AggregateRootTests
{
    /// <summary>
    /// xUnit builds a fresh instance for each test, so every test starts with an empty recorder and
    /// an empty root.
    /// </summary>
    private readonly Recorder _recorder = new();
    private readonly IMediator _mediator;
    private readonly TestRoot _root = new();

    public AggregateRootTests()
    {
        // Registering the recorder as a singleton gives the handlers MediatR creates the same
        // instance the tests read. Scanning the test assembly picks up every handler, the throwing
        // ones included.
        _mediator = new ServiceCollection()
            .AddSingleton(_recorder)
            .AddMediatR(config => config.RegisterServicesFromAssemblyContaining<AggregateRootTests>())
            .BuildServiceProvider()
            .GetRequiredService<IMediator>();
    }

    [Fact]
    public async Task Events_reach_their_handler_once_each_and_leave_the_queue_empty()
    {
        _root.AddDomainEvent(new Noted("a"));
        _root.AddDomainEvent(new Noted("b"));
        _root.AddDomainEvent(new Noted("a"));
        // Three adds keep two entries: the records compare by value, so the second Noted("a") is
        // dropped.
        Assert.Equal(2, _root.DomainEvents.Count);

        await _root.ExecuteDomainEventsAsync(_mediator, CancellationToken.None);

        // The results are sorted by text because the non-sequential run's delivery order is not
        // asserted; each distinct event arrives once.
        Assert.Equal(new object[] { new Noted("a"), new Noted("b") }, _recorder.Received.OrderBy(x => ((Noted)x).Text));
        Assert.Empty(_root.DomainEvents);
    }

    [Fact]
    public async Task Sequential_execution_publishes_events_in_the_order_added()
    {
        foreach (var text in new[] { "c", "a", "b" }) _root.AddDomainEvent(new Noted(text));

        await _root.SequentialExecuteDomainEventsAsync(_mediator, CancellationToken.None);

        // Here arrival order must match add order: c, a, b.
        Assert.Equal(new object[] { new Noted("c"), new Noted("a"), new Noted("b") }, _recorder.Received);
        Assert.Empty(_root.DomainEvents);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task A_throwing_event_handler_still_leaves_the_queue_empty(bool sequential)
    {
        _root.AddDomainEvent(new Failing());
        _root.AddDomainEvent(new Noted("a"));

        // Either way the handler's exception reaches the caller, and the queue is still cleared.
        await Assert.ThrowsAsync<InvalidOperationException>(() => sequential
            ? _root.SequentialExecuteDomainEventsAsync(_mediator, CancellationToken.None)
            : _root.ExecuteDomainEventsAsync(_mediator, CancellationToken.None));

        Assert.Empty(_root.DomainEvents);
    }

    [Fact]
    public async Task Commands_are_sent_in_list_order_once_each_then_the_commands_with_results()
    {
        _root.AddDomainCommand(new Do("b"));
        _root.AddDomainCommand(new Do("c"));
        _root.AddDomainCommand(new Do("b"));
        _root.PrependDomainCommand(new Do("a"));
        // Trace: the adds give b, c, since the repeated b is dropped; prepending gives a, b, c;
        // inserting at index 2 gives a, b, x, c. The command with a result is sent after all of
        // these.
        _root.InsertDomainCommand(new Do("x"), 2);
        _root.AddDomainCommand(new Ask(true), () => true, () => { }, () => { });

        await _root.ExecuteDomainCommandsAsync(_mediator, CancellationToken.None);

        Assert.Equal(new object[] { new Do("a"), new Do("b"), new Do("x"), new Do("c"), new Ask(true) }, _recorder.Received);
        Assert.Empty(_root.DomainCommands);
        Assert.Empty(_root.DomainCommandsWithResults);
    }

    [Fact]
    public async Task Commands_with_results_read_each_condition_just_before_sending()
    {
        var calls = new List<string>();
        _root.AddDomainCommand(new Ask(false), () => calls.Contains("first"), () => calls.Add("second"), () => calls.Add("second failed"));
        // A success callback that queues another command must not break the run of the others.
        _root.PrependDomainCommand(new Ask(true), () => true, () =>
        {
            calls.Add("first");
            _root.AddDomainCommand(new Ask(true), () => true, () => calls.Add("queued"), () => { });
        }, () => calls.Add("first failed"));
        _root.InsertDomainCommand(new Ask(true), 1, () => calls.Contains("second failed"), () => calls.Add("third"), () => { });

        // The queue holds the prepended Ask(true), the inserted one, then Ask(false). The first is
        // sent, replies true and adds "first". The inserted one's condition is false at that
        // moment, so it is skipped. Ask(false)'s condition now holds, so it is sent and its
        // failure adds "second failed". The command queued from the success callback is neither
        // sent nor left in the queue.
        await _root.ExecuteDomainCommandsWithResultsAsync(_mediator, CancellationToken.None);

        Assert.Equal(new[] { "first", "second failed" }, calls);
        Assert.Equal(new object[] { new Ask(true), new Ask(false) }, _recorder.Received);
        Assert.Empty(_root.DomainCommandsWithResults);
    }

    [Fact]
    public async Task A_null_or_false_condition_skips_its_command()
    {
        var calls = 0;
        // The null condition is passed with null! to get past nullable checks; the test asserts it
        // skips the command just like a false one, with neither callback run.
        _root.AddDomainCommand(new Ask(true), null!, () => calls++, () => calls++);
        _root.AddDomainCommand(new Ask(true), () => false, () => calls++, () => calls++);

        await _root.ExecuteDomainCommandsWithResultsAsync(_mediator, CancellationToken.None);

        Assert.Equal(0, calls);
        Assert.Empty(_recorder.Received);
    }

    [Fact]
    public async Task A_throwing_send_still_leaves_the_commands_with_results_empty()
    {
        // Broken comes first and its handler throws, so Ask is never sent, yet the queue still
        // ends empty.
        _root.AddDomainCommand(new Broken(), () => true, () => { }, () => { });
        _root.AddDomainCommand(new Ask(true), () => true, () => { }, () => { });

        await Assert.ThrowsAsync<InvalidOperationException>(() => _root.ExecuteDomainCommandsWithResultsAsync(_mediator, CancellationToken.None));

        Assert.Empty(_root.DomainCommandsWithResults);
        Assert.Empty(_recorder.Received);
    }
}
